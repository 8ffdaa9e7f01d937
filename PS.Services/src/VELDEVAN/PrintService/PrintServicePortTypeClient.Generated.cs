// Part of the print service's contract, in the generated (svcutil) style of the client beside it: written
// from the client's own calls, each operation once, with the fields that the services read and set.
#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    
    public partial class PrintServicePortTypeClient {
        
        /// <summary>
        /// First slot of the three-field set that repeats for every operation below: a
        /// BeginOperationDelegate, an EndOperationDelegate and a SendOrPostCallback. Like every
        /// field in this list it has no initializer, so it stays null until assigned. The Async
        /// methods at the end show that assignment happening lazily on the first call.
        /// </summary>
        private BeginOperationDelegate onBeginaddConsoleLogDelegate;
        
        /// <summary>
        /// End-side slot. An EndOperationDelegate takes the IAsyncResult of a finished call and
        /// returns its results as an object[], the shape the OnEnd adapters below produce with a
        /// single element.
        /// </summary>
        private EndOperationDelegate onEndaddConsoleLogDelegate;
        
        /// <summary>
        /// Completion slot. A SendOrPostCallback receives one object, which the On…Completed
        /// handlers below cast to InvokeAsyncCompletedEventArgs before raising the public event.
        /// These are instance fields, so each client object builds and keeps its own delegates.
        /// </summary>
        private System.Threading.SendOrPostCallback onaddConsoleLogCompletedDelegate;
        
        /// <summary>
        /// The Ex variant has its own three fields, separate from addConsoleLog's. The names share
        /// a prefix, but filling one set leaves the other null.
        /// </summary>
        private BeginOperationDelegate onBeginaddConsoleLogExDelegate;
        
        private EndOperationDelegate onEndaddConsoleLogExDelegate;
        
        private System.Threading.SendOrPostCallback onaddConsoleLogExCompletedDelegate;
        
        /// <summary>
        /// Field names wrap the operation name in fixed parts: onBegin…Delegate, onEnd…Delegate and
        /// on…CompletedDelegate. An operation's Async method refers to exactly these three names,
        /// so renaming an operation means renaming all three fields and every reference to them.
        /// </summary>
        private BeginOperationDelegate onBeginaddConsoleLogForDuplexDelegate;
        
        private EndOperationDelegate onEndaddConsoleLogForDuplexDelegate;
        
        private System.Threading.SendOrPostCallback onaddConsoleLogForDuplexCompletedDelegate;
        
        /// <summary>
        /// The add… operations from here to addWinShareFolder each own a separate set. Adding a new
        /// operation takes all three fields with matching names, because its Async method tests and
        /// assigns each one by name.
        /// </summary>
        private BeginOperationDelegate onBeginaddFontDiskDelegate;
        
        private EndOperationDelegate onEndaddFontDiskDelegate;
        
        private System.Threading.SendOrPostCallback onaddFontDiskCompletedDelegate;
        
        private BeginOperationDelegate onBeginaddFtpServerDelegate;
        
        private EndOperationDelegate onEndaddFtpServerDelegate;
        
        private System.Threading.SendOrPostCallback onaddFtpServerCompletedDelegate;
        
        private BeginOperationDelegate onBeginaddIpdsSettingsInfoDelegate;
        
        private EndOperationDelegate onEndaddIpdsSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onaddIpdsSettingsInfoCompletedDelegate;
        
        /// <summary>
        /// addJobFolder and addJobTag are related only by name to deleteJobFolder, renameJobFolder
        /// and the tag triples further down. Each is a separate operation, and none of these fields
        /// is shared between them.
        /// </summary>
        private BeginOperationDelegate onBeginaddJobFolderDelegate;
        
        private EndOperationDelegate onEndaddJobFolderDelegate;
        
        private System.Threading.SendOrPostCallback onaddJobFolderCompletedDelegate;
        
        private BeginOperationDelegate onBeginaddJobTagDelegate;
        
        private EndOperationDelegate onEndaddJobTagDelegate;
        
        private System.Threading.SendOrPostCallback onaddJobTagCompletedDelegate;
        
        /// <summary>
        /// addJointJobMember and addJointJobMemberWithSpPages are two operations with two sets. The
        /// WithSpPages suffix appears again on canCreateJointJob and createJointJob further down,
        /// each time with a set of its own.
        /// </summary>
        private BeginOperationDelegate onBeginaddJointJobMemberDelegate;
        
        private EndOperationDelegate onEndaddJointJobMemberDelegate;
        
        private System.Threading.SendOrPostCallback onaddJointJobMemberCompletedDelegate;
        
        private BeginOperationDelegate onBeginaddJointJobMemberWithSpPagesDelegate;
        
        private EndOperationDelegate onEndaddJointJobMemberWithSpPagesDelegate;
        
        private System.Threading.SendOrPostCallback onaddJointJobMemberWithSpPagesCompletedDelegate;
        
        /// <summary>
        /// addMailAddress and addMailGroup have edit and delete counterparts later in the list.
        /// Declaration order has no effect on behaviour; it only decides where a reader finds a
        /// field.
        /// </summary>
        private BeginOperationDelegate onBeginaddMailAddressDelegate;
        
        private EndOperationDelegate onEndaddMailAddressDelegate;
        
        private System.Threading.SendOrPostCallback onaddMailAddressCompletedDelegate;
        
        private BeginOperationDelegate onBeginaddMailGroupDelegate;
        
        private EndOperationDelegate onEndaddMailGroupDelegate;
        
        private System.Threading.SendOrPostCallback onaddMailGroupCompletedDelegate;
        
        private BeginOperationDelegate onBeginaddPatliteDelegate;
        
        private EndOperationDelegate onEndaddPatliteDelegate;
        
        private System.Threading.SendOrPostCallback onaddPatliteCompletedDelegate;
        
        /// <summary>
        /// addUser has no Ex form here, while removeUser and removeUserEx further down each have
        /// one. Every suffix variant in this list gets its own three fields.
        /// </summary>
        private BeginOperationDelegate onBeginaddUserDelegate;
        
        private EndOperationDelegate onEndaddUserDelegate;
        
        private System.Threading.SendOrPostCallback onaddUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginaddWinShareFolderDelegate;
        
        private EndOperationDelegate onEndaddWinShareFolderDelegate;
        
        private System.Threading.SendOrPostCallback onaddWinShareFolderCompletedDelegate;
        
        /// <summary>
        /// These two operations differ only in their last word, ByCMYK and ByGrid, and each has an
        /// independent set of slots.
        /// </summary>
        private BeginOperationDelegate onBeginadjustDeviceLinkProfileByCMYKDelegate;
        
        private EndOperationDelegate onEndadjustDeviceLinkProfileByCMYKDelegate;
        
        private System.Threading.SendOrPostCallback onadjustDeviceLinkProfileByCMYKCompletedDelegate;
        
        private BeginOperationDelegate onBeginadjustDeviceLinkProfileByGridDelegate;
        
        private EndOperationDelegate onEndadjustDeviceLinkProfileByGridDelegate;
        
        private System.Threading.SendOrPostCallback onadjustDeviceLinkProfileByGridCompletedDelegate;
        
        /// <summary>
        /// Three assignCalib… operations. The List form has its own set, separate from the
        /// single-media form.
        /// </summary>
        private BeginOperationDelegate onBeginassignCalibToMediaDelegate;
        
        private EndOperationDelegate onEndassignCalibToMediaDelegate;
        
        private System.Threading.SendOrPostCallback onassignCalibToMediaCompletedDelegate;
        
        private BeginOperationDelegate onBeginassignCalibToMediaListDelegate;
        
        private EndOperationDelegate onEndassignCalibToMediaListDelegate;
        
        private System.Threading.SendOrPostCallback onassignCalibToMediaListCompletedDelegate;
        
        private BeginOperationDelegate onBeginassignCalibToTrayDelegate;
        
        private EndOperationDelegate onEndassignCalibToTrayDelegate;
        
        private System.Threading.SendOrPostCallback onassignCalibToTrayCompletedDelegate;
        
        /// <summary>
        /// autoLogon is declared apart from logon and logoff, which appear further down at their
        /// alphabetical place with their own sets.
        /// </summary>
        private BeginOperationDelegate onBeginautoLogonDelegate;
        
        private EndOperationDelegate onEndautoLogonDelegate;
        
        private System.Threading.SendOrPostCallback onautoLogonCompletedDelegate;
        
        /// <summary>
        /// Start of the calc… and calib… operations. Names follow alphabetical order with case
        /// ignored, which is why calibrationCheckPrint sits between calibPrintChartStart and
        /// calibSaveLutFile.
        /// </summary>
        private BeginOperationDelegate onBegincalcInputOutputCMYKDelegate;
        
        private EndOperationDelegate onEndcalcInputOutputCMYKDelegate;
        
        private System.Threading.SendOrPostCallback oncalcInputOutputCMYKCompletedDelegate;
        
        private BeginOperationDelegate onBegincalcOutputCMYKDelegate;
        
        private EndOperationDelegate onEndcalcOutputCMYKDelegate;
        
        private System.Threading.SendOrPostCallback oncalcOutputCMYKCompletedDelegate;
        
        private BeginOperationDelegate onBegincalcUICalibLutPreCheckDelegate;
        
        private EndOperationDelegate onEndcalcUICalibLutPreCheckDelegate;
        
        private System.Threading.SendOrPostCallback oncalcUICalibLutPreCheckCompletedDelegate;
        
        private BeginOperationDelegate onBegincalcUIScanAdjustDelegate;
        
        private EndOperationDelegate onEndcalcUIScanAdjustDelegate;
        
        private System.Threading.SendOrPostCallback oncalcUIScanAdjustCompletedDelegate;
        
        private BeginOperationDelegate onBegincalcUIScannerAdjustParamDelegate;
        
        private EndOperationDelegate onEndcalcUIScannerAdjustParamDelegate;
        
        private System.Threading.SendOrPostCallback oncalcUIScannerAdjustParamCompletedDelegate;
        
        /// <summary>
        /// Four print-chart-start operations that differ by a middle word. Their cancelCalib… and
        /// endCalib… counterparts are declared separately further down with their own sets.
        /// </summary>
        private BeginOperationDelegate onBegincalibACQSPrintChartStartDelegate;
        
        private EndOperationDelegate onEndcalibACQSPrintChartStartDelegate;
        
        private System.Threading.SendOrPostCallback oncalibACQSPrintChartStartCompletedDelegate;
        
        private BeginOperationDelegate onBegincalibILSPrintChartStartDelegate;
        
        private EndOperationDelegate onEndcalibILSPrintChartStartDelegate;
        
        private System.Threading.SendOrPostCallback oncalibILSPrintChartStartCompletedDelegate;
        
        private BeginOperationDelegate onBegincalibPlatenPrintChartStartDelegate;
        
        private EndOperationDelegate onEndcalibPlatenPrintChartStartDelegate;
        
        private System.Threading.SendOrPostCallback oncalibPlatenPrintChartStartCompletedDelegate;
        
        private BeginOperationDelegate onBegincalibPrintChartStartDelegate;
        
        private EndOperationDelegate onEndcalibPrintChartStartDelegate;
        
        private System.Threading.SendOrPostCallback oncalibPrintChartStartCompletedDelegate;
        
        private BeginOperationDelegate onBegincalibrationCheckPrintDelegate;
        
        private EndOperationDelegate onEndcalibrationCheckPrintDelegate;
        
        private System.Threading.SendOrPostCallback oncalibrationCheckPrintCompletedDelegate;
        
        private BeginOperationDelegate onBegincalibSaveLutFileDelegate;
        
        private EndOperationDelegate onEndcalibSaveLutFileDelegate;
        
        private System.Threading.SendOrPostCallback oncalibSaveLutFileCompletedDelegate;
        
        private BeginOperationDelegate onBegincalibSaveTargetFileDelegate;
        
        private EndOperationDelegate onEndcalibSaveTargetFileDelegate;
        
        private System.Threading.SendOrPostCallback oncalibSaveTargetFileCompletedDelegate;
        
        private BeginOperationDelegate onBegincalibStartCalcDelegate;
        
        private EndOperationDelegate onEndcalibStartCalcDelegate;
        
        private System.Threading.SendOrPostCallback oncalibStartCalcCompletedDelegate;
        
        /// <summary>
        /// canAddJointJobMember is the first can… operation. The other can… sets come after the
        /// cancel… block because the order ignores case and compares letter by letter.
        /// </summary>
        private BeginOperationDelegate onBegincanAddJointJobMemberDelegate;
        
        private EndOperationDelegate onEndcanAddJointJobMemberDelegate;
        
        private System.Threading.SendOrPostCallback oncanAddJointJobMemberCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelAdjustCMYKTargetDelegate;
        
        private EndOperationDelegate onEndcancelAdjustCMYKTargetDelegate;
        
        private System.Threading.SendOrPostCallback oncancelAdjustCMYKTargetCompletedDelegate;
        
        /// <summary>
        /// cancelBackup is followed directly by continueBackup, endBackup, continueRestore and
        /// endRestore rather than at their alphabetical places. The position of a declaration does
        /// not change how any of them works.
        /// </summary>
        private BeginOperationDelegate onBegincancelBackupDelegate;
        
        private EndOperationDelegate onEndcancelBackupDelegate;
        
        private System.Threading.SendOrPostCallback oncancelBackupCompletedDelegate;
        
        private BeginOperationDelegate onBegincontinueBackupDelegate;
        
        private EndOperationDelegate onEndcontinueBackupDelegate;
        
        private System.Threading.SendOrPostCallback oncontinueBackupCompletedDelegate;
        
        private BeginOperationDelegate onBeginendBackupDelegate;
        
        private EndOperationDelegate onEndendBackupDelegate;
        
        private System.Threading.SendOrPostCallback onendBackupCompletedDelegate;
        
        /// <summary>
        /// The restore pair here has counterparts cancelRestore, startRestore and skipRestore at
        /// their alphabetical places further down, each with its own set.
        /// </summary>
        private BeginOperationDelegate onBegincontinueRestoreDelegate;
        
        private EndOperationDelegate onEndcontinueRestoreDelegate;
        
        private System.Threading.SendOrPostCallback oncontinueRestoreCompletedDelegate;
        
        private BeginOperationDelegate onBeginendRestoreDelegate;
        
        private EndOperationDelegate onEndendRestoreDelegate;
        
        private System.Threading.SendOrPostCallback onendRestoreCompletedDelegate;
        
        /// <summary>
        /// Three cancelCalib… operations, matching the chart-start and endCalib… families by their
        /// middle word.
        /// </summary>
        private BeginOperationDelegate onBegincancelCalibACQSDelegate;
        
        private EndOperationDelegate onEndcancelCalibACQSDelegate;
        
        private System.Threading.SendOrPostCallback oncancelCalibACQSCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelCalibILSDelegate;
        
        private EndOperationDelegate onEndcancelCalibILSDelegate;
        
        private System.Threading.SendOrPostCallback oncancelCalibILSCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelCalibPlatenDelegate;
        
        private EndOperationDelegate onEndcancelCalibPlatenDelegate;
        
        private System.Threading.SendOrPostCallback oncancelCalibPlatenCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelCollectJobInkEstimationDelegate;
        
        private EndOperationDelegate onEndcancelCollectJobInkEstimationDelegate;
        
        private System.Threading.SendOrPostCallback oncancelCollectJobInkEstimationCompletedDelegate;
        
        /// <summary>
        /// This operation's name starts with a capital C, so its fields are
        /// onBeginCancelCreateJobResourceDelegate and onCancelCreateJobResourceCompletedDelegate.
        /// In C#, a name that differs only in case is a different identifier, so the lower-case
        /// cancel… fields around it belong to other operations.
        /// </summary>
        private BeginOperationDelegate onBeginCancelCreateJobResourceDelegate;
        
        private EndOperationDelegate onEndCancelCreateJobResourceDelegate;
        
        private System.Threading.SendOrPostCallback onCancelCreateJobResourceCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelCreateOutputProfileDelegate;
        
        private EndOperationDelegate onEndcancelCreateOutputProfileDelegate;
        
        private System.Threading.SendOrPostCallback oncancelCreateOutputProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelCreateThumbnailImageDelegate;
        
        private EndOperationDelegate onEndcancelCreateThumbnailImageDelegate;
        
        private System.Threading.SendOrPostCallback oncancelCreateThumbnailImageCompletedDelegate;
        
        /// <summary>
        /// cancelJob, cancelJobLoad, cancelJobSave and cancelPrintJob are four operations with four
        /// independent sets.
        /// </summary>
        private BeginOperationDelegate onBegincancelJobDelegate;
        
        private EndOperationDelegate onEndcancelJobDelegate;
        
        private System.Threading.SendOrPostCallback oncancelJobCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelJobLoadDelegate;
        
        private EndOperationDelegate onEndcancelJobLoadDelegate;
        
        private System.Threading.SendOrPostCallback oncancelJobLoadCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelJobSaveDelegate;
        
        private EndOperationDelegate onEndcancelJobSaveDelegate;
        
        private System.Threading.SendOrPostCallback oncancelJobSaveCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelMakeCMYKDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndcancelMakeCMYKDeviceLinkProfileDelegate;
        
        private System.Threading.SendOrPostCallback oncancelMakeCMYKDeviceLinkProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelMakeFormThumbnailDelegate;
        
        private EndOperationDelegate onEndcancelMakeFormThumbnailDelegate;
        
        private System.Threading.SendOrPostCallback oncancelMakeFormThumbnailCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelPrintCalibChartDelegate;
        
        private EndOperationDelegate onEndcancelPrintCalibChartDelegate;
        
        private System.Threading.SendOrPostCallback oncancelPrintCalibChartCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelPrintDiagChartDelegate;
        
        private EndOperationDelegate onEndcancelPrintDiagChartDelegate;
        
        private System.Threading.SendOrPostCallback oncancelPrintDiagChartCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelPrinterDelegate;
        
        private EndOperationDelegate onEndcancelPrinterDelegate;
        
        private System.Threading.SendOrPostCallback oncancelPrinterCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelPrintJobDelegate;
        
        private EndOperationDelegate onEndcancelPrintJobDelegate;
        
        private System.Threading.SendOrPostCallback oncancelPrintJobCompletedDelegate;
        
        /// <summary>
        /// Another capitalised name. It pairs by name with ResourceSetCopy, declared much further
        /// down.
        /// </summary>
        private BeginOperationDelegate onBeginCancelResourceSetCopyDelegate;
        
        private EndOperationDelegate onEndCancelResourceSetCopyDelegate;
        
        private System.Threading.SendOrPostCallback onCancelResourceSetCopyCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelRestoreDelegate;
        
        private EndOperationDelegate onEndcancelRestoreDelegate;
        
        private System.Threading.SendOrPostCallback oncancelRestoreCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelSaveErrorInfoDelegate;
        
        private EndOperationDelegate onEndcancelSaveErrorInfoDelegate;
        
        private System.Threading.SendOrPostCallback oncancelSaveErrorInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelSaveJobAnalysisDataDelegate;
        
        private EndOperationDelegate onEndcancelSaveJobAnalysisDataDelegate;
        
        private System.Threading.SendOrPostCallback oncancelSaveJobAnalysisDataCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelScannerProfileDelegate;
        
        private EndOperationDelegate onEndcancelScannerProfileDelegate;
        
        private System.Threading.SendOrPostCallback oncancelScannerProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelSendErrorInfoToCloudDelegate;
        
        private EndOperationDelegate onEndcancelSendErrorInfoToCloudDelegate;
        
        private System.Threading.SendOrPostCallback oncancelSendErrorInfoToCloudCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelUicmScanDelegate;
        
        private EndOperationDelegate onEndcancelUicmScanDelegate;
        
        private System.Threading.SendOrPostCallback oncancelUicmScanCompletedDelegate;
        
        private BeginOperationDelegate onBegincancelUploadDiagChartDelegate;
        
        private EndOperationDelegate onEndcancelUploadDiagChartDelegate;
        
        private System.Threading.SendOrPostCallback oncancelUploadDiagChartCompletedDelegate;
        
        /// <summary>
        /// The remaining can… operations. canCreateJointJob and canCreateJointJobWithSpPages again
        /// form a suffix pair with separate fields.
        /// </summary>
        private BeginOperationDelegate onBegincanCopyJointJobMemberDelegate;
        
        private EndOperationDelegate onEndcanCopyJointJobMemberDelegate;
        
        private System.Threading.SendOrPostCallback oncanCopyJointJobMemberCompletedDelegate;
        
        private BeginOperationDelegate onBegincanCreateJointJobDelegate;
        
        private EndOperationDelegate onEndcanCreateJointJobDelegate;
        
        private System.Threading.SendOrPostCallback oncanCreateJointJobCompletedDelegate;
        
        private BeginOperationDelegate onBegincanCreateJointJobWithSpPagesDelegate;
        
        private EndOperationDelegate onEndcanCreateJointJobWithSpPagesDelegate;
        
        private System.Threading.SendOrPostCallback oncanCreateJointJobWithSpPagesCompletedDelegate;
        
        private BeginOperationDelegate onBegincanMoveJointJobMemberDelegate;
        
        private EndOperationDelegate onEndcanMoveJointJobMemberDelegate;
        
        private System.Threading.SendOrPostCallback oncanMoveJointJobMemberCompletedDelegate;
        
        /// <summary>
        /// Five certificates… operations, each with its own set. Their order here is alphabetical,
        /// not an order in which they must be called.
        /// </summary>
        private BeginOperationDelegate onBegincertificatesDeleteDelegate;
        
        private EndOperationDelegate onEndcertificatesDeleteDelegate;
        
        private System.Threading.SendOrPostCallback oncertificatesDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBegincertificatesExportDelegate;
        
        private EndOperationDelegate onEndcertificatesExportDelegate;
        
        private System.Threading.SendOrPostCallback oncertificatesExportCompletedDelegate;
        
        private BeginOperationDelegate onBegincertificatesGenerateDelegate;
        
        private EndOperationDelegate onEndcertificatesGenerateDelegate;
        
        private System.Threading.SendOrPostCallback oncertificatesGenerateCompletedDelegate;
        
        private BeginOperationDelegate onBegincertificatesGenerateCsrDelegate;
        
        private EndOperationDelegate onEndcertificatesGenerateCsrDelegate;
        
        private System.Threading.SendOrPostCallback oncertificatesGenerateCsrCompletedDelegate;
        
        private BeginOperationDelegate onBegincertificatesImportDelegate;
        
        private EndOperationDelegate onEndcertificatesImportDelegate;
        
        private System.Threading.SendOrPostCallback oncertificatesImportCompletedDelegate;
        
        private BeginOperationDelegate onBeginchangeFontDiskDelegate;
        
        private EndOperationDelegate onEndchangeFontDiskDelegate;
        
        private System.Threading.SendOrPostCallback onchangeFontDiskCompletedDelegate;
        
        private BeginOperationDelegate onBeginchangeUnitConfigDelegate;
        
        private EndOperationDelegate onEndchangeUnitConfigDelegate;
        
        private System.Threading.SendOrPostCallback onchangeUnitConfigCompletedDelegate;
        
        private BeginOperationDelegate onBeginchangeUserPasswordDelegate;
        
        private EndOperationDelegate onEndchangeUserPasswordDelegate;
        
        private System.Threading.SendOrPostCallback onchangeUserPasswordCompletedDelegate;
        
        /// <summary>
        /// ChartPrintCancelReq and CheckDBCSLeadByteEx start with capitals but sit among the
        /// lower-case check… names, another sign that the order ignores case.
        /// </summary>
        private BeginOperationDelegate onBeginChartPrintCancelReqDelegate;
        
        private EndOperationDelegate onEndChartPrintCancelReqDelegate;
        
        private System.Threading.SendOrPostCallback onChartPrintCancelReqCompletedDelegate;
        
        private BeginOperationDelegate onBeginCheckDBCSLeadByteExDelegate;
        
        private EndOperationDelegate onEndCheckDBCSLeadByteExDelegate;
        
        private System.Threading.SendOrPostCallback onCheckDBCSLeadByteExCompletedDelegate;
        
        private BeginOperationDelegate onBegincheckFileIsExistDelegate;
        
        private EndOperationDelegate onEndcheckFileIsExistDelegate;
        
        private System.Threading.SendOrPostCallback oncheckFileIsExistCompletedDelegate;
        
        private BeginOperationDelegate onBegincheckRscPasswordDelegate;
        
        private EndOperationDelegate onEndcheckRscPasswordDelegate;
        
        private System.Threading.SendOrPostCallback oncheckRscPasswordCompletedDelegate;
        
        private BeginOperationDelegate onBegincheckSelectedFileTypeDelegate;
        
        private EndOperationDelegate onEndcheckSelectedFileTypeDelegate;
        
        private System.Threading.SendOrPostCallback oncheckSelectedFileTypeCompletedDelegate;
        
        private BeginOperationDelegate onBeginclearImpositionSpecialPageSettingDelegate;
        
        private EndOperationDelegate onEndclearImpositionSpecialPageSettingDelegate;
        
        private System.Threading.SendOrPostCallback onclearImpositionSpecialPageSettingCompletedDelegate;
        
        /// <summary>
        /// ClusterListExport and ClusterListImport are capitalised operations. GetClusterList and
        /// SetClusterAssign further down complete the Cluster names, each with its own fields.
        /// </summary>
        private BeginOperationDelegate onBeginClusterListExportDelegate;
        
        private EndOperationDelegate onEndClusterListExportDelegate;
        
        private System.Threading.SendOrPostCallback onClusterListExportCompletedDelegate;
        
        private BeginOperationDelegate onBeginClusterListImportDelegate;
        
        private EndOperationDelegate onEndClusterListImportDelegate;
        
        private System.Threading.SendOrPostCallback onClusterListImportCompletedDelegate;
        
        /// <summary>
        /// collectJobInkEstimation shares part of its name with cancelCollectJobInkEstimation and
        /// removeCollectJobInkEstimationImage. Each is a separate operation with a separate set.
        /// </summary>
        private BeginOperationDelegate onBegincollectJobInkEstimationDelegate;
        
        private EndOperationDelegate onEndcollectJobInkEstimationDelegate;
        
        private System.Threading.SendOrPostCallback oncollectJobInkEstimationCompletedDelegate;
        
        private BeginOperationDelegate onBegincollectPageInfoDelegate;
        
        private EndOperationDelegate onEndcollectPageInfoDelegate;
        
        private System.Threading.SendOrPostCallback oncollectPageInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegincollectUnitConfigDelegate;
        
        private EndOperationDelegate onEndcollectUnitConfigDelegate;
        
        private System.Threading.SendOrPostCallback oncollectUnitConfigCompletedDelegate;
        
        private BeginOperationDelegate onBegincompositeUserAdjustmentCurveDelegate;
        
        private EndOperationDelegate onEndcompositeUserAdjustmentCurveDelegate;
        
        private System.Threading.SendOrPostCallback oncompositeUserAdjustmentCurveCompletedDelegate;
        
        /// <summary>
        /// Three confirm… operations with independent slots.
        /// </summary>
        private BeginOperationDelegate onBeginconfirmJobHistoryPasswordDelegate;
        
        private EndOperationDelegate onEndconfirmJobHistoryPasswordDelegate;
        
        private System.Threading.SendOrPostCallback onconfirmJobHistoryPasswordCompletedDelegate;
        
        private BeginOperationDelegate onBeginconfirmJobPasswordDelegate;
        
        private EndOperationDelegate onEndconfirmJobPasswordDelegate;
        
        private System.Threading.SendOrPostCallback onconfirmJobPasswordCompletedDelegate;
        
        private BeginOperationDelegate onBeginconfirmPrintCalibStartDelegate;
        
        private EndOperationDelegate onEndconfirmPrintCalibStartDelegate;
        
        private System.Threading.SendOrPostCallback onconfirmPrintCalibStartCompletedDelegate;
        
        /// <summary>
        /// connectNetworkFolder is paired by name with disconnectNetworkFolder and
        /// getNetworkFolderList further down.
        /// </summary>
        private BeginOperationDelegate onBeginconnectNetworkFolderDelegate;
        
        private EndOperationDelegate onEndconnectNetworkFolderDelegate;
        
        private System.Threading.SendOrPostCallback onconnectNetworkFolderCompletedDelegate;
        
        private BeginOperationDelegate onBeginconvertTextIntoUtfDelegate;
        
        private EndOperationDelegate onEndconvertTextIntoUtfDelegate;
        
        private System.Threading.SendOrPostCallback onconvertTextIntoUtfCompletedDelegate;
        
        /// <summary>
        /// Start of the copy… block. CopyPrintResourceProfile, with a capital, falls in the middle
        /// of it because the order ignores case.
        /// </summary>
        private BeginOperationDelegate onBegincopyColorSubstDataDelegate;
        
        private EndOperationDelegate onEndcopyColorSubstDataDelegate;
        
        private System.Threading.SendOrPostCallback oncopyColorSubstDataCompletedDelegate;
        
        private BeginOperationDelegate onBegincopyDensityAdjustProfileDelegate;
        
        private EndOperationDelegate onEndcopyDensityAdjustProfileDelegate;
        
        private System.Threading.SendOrPostCallback oncopyDensityAdjustProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegincopyDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndcopyDeviceLinkProfileDelegate;
        
        private System.Threading.SendOrPostCallback oncopyDeviceLinkProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegincopyFeatureCategoryDelegate;
        
        private EndOperationDelegate onEndcopyFeatureCategoryDelegate;
        
        private System.Threading.SendOrPostCallback oncopyFeatureCategoryCompletedDelegate;
        
        private BeginOperationDelegate onBegincopyJobDelegate;
        
        private EndOperationDelegate onEndcopyJobDelegate;
        
        private System.Threading.SendOrPostCallback oncopyJobCompletedDelegate;
        
        private BeginOperationDelegate onBegincopyJointJobMemberDelegate;
        
        private EndOperationDelegate onEndcopyJointJobMemberDelegate;
        
        private System.Threading.SendOrPostCallback oncopyJointJobMemberCompletedDelegate;
        
        private BeginOperationDelegate onBeginCopyPrintResourceProfileDelegate;
        
        private EndOperationDelegate onEndCopyPrintResourceProfileDelegate;
        
        private System.Threading.SendOrPostCallback onCopyPrintResourceProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegincopySpecialPagesDelegate;
        
        private EndOperationDelegate onEndcopySpecialPagesDelegate;
        
        private System.Threading.SendOrPostCallback oncopySpecialPagesCompletedDelegate;
        
        private BeginOperationDelegate onBegincopySpotColorUserTintDelegate;
        
        private EndOperationDelegate onEndcopySpotColorUserTintDelegate;
        
        private System.Threading.SendOrPostCallback oncopySpotColorUserTintCompletedDelegate;
        
        private BeginOperationDelegate onBegincopyUserTrcProfileDelegate;
        
        private EndOperationDelegate onEndcopyUserTrcProfileDelegate;
        
        private System.Threading.SendOrPostCallback oncopyUserTrcProfileCompletedDelegate;
        
        /// <summary>
        /// Start of the create… block, from createAdjustCMYKTarget to createThumbnailImage.
        /// </summary>
        private BeginOperationDelegate onBegincreateAdjustCMYKTargetDelegate;
        
        private EndOperationDelegate onEndcreateAdjustCMYKTargetDelegate;
        
        private System.Threading.SendOrPostCallback oncreateAdjustCMYKTargetCompletedDelegate;
        
        private BeginOperationDelegate onBegincreateCmsSpotDataDelegate;
        
        private EndOperationDelegate onEndcreateCmsSpotDataDelegate;
        
        private System.Threading.SendOrPostCallback oncreateCmsSpotDataCompletedDelegate;
        
        private BeginOperationDelegate onBegincreateCMYKDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndcreateCMYKDeviceLinkProfileDelegate;
        
        private System.Threading.SendOrPostCallback oncreateCMYKDeviceLinkProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegincreateColorSubstDataDelegate;
        
        private EndOperationDelegate onEndcreateColorSubstDataDelegate;
        
        private System.Threading.SendOrPostCallback oncreateColorSubstDataCompletedDelegate;
        
        /// <summary>
        /// createJointJob and its WithSpPages form mirror canCreateJointJob and
        /// canCreateJointJobWithSpPages. There are four operations across the two names.
        /// </summary>
        private BeginOperationDelegate onBegincreateJointJobDelegate;
        
        private EndOperationDelegate onEndcreateJointJobDelegate;
        
        private System.Threading.SendOrPostCallback oncreateJointJobCompletedDelegate;
        
        private BeginOperationDelegate onBegincreateJointJobWithSpPagesDelegate;
        
        private EndOperationDelegate onEndcreateJointJobWithSpPagesDelegate;
        
        private System.Threading.SendOrPostCallback oncreateJointJobWithSpPagesCompletedDelegate;
        
        private BeginOperationDelegate onBegincreateOutputProfileDelegate;
        
        private EndOperationDelegate onEndcreateOutputProfileDelegate;
        
        private System.Threading.SendOrPostCallback oncreateOutputProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegincreatePaletteDataDelegate;
        
        private EndOperationDelegate onEndcreatePaletteDataDelegate;
        
        private System.Threading.SendOrPostCallback oncreatePaletteDataCompletedDelegate;
        
        private BeginOperationDelegate onBegincreatePaletteDataSpDelegate;
        
        private EndOperationDelegate onEndcreatePaletteDataSpDelegate;
        
        private System.Threading.SendOrPostCallback oncreatePaletteDataSpCompletedDelegate;
        
        private BeginOperationDelegate onBegincreateRipDataDelegate;
        
        private EndOperationDelegate onEndcreateRipDataDelegate;
        
        private System.Threading.SendOrPostCallback oncreateRipDataCompletedDelegate;
        
        private BeginOperationDelegate onBegincreateRippedTiffDataDelegate;
        
        private EndOperationDelegate onEndcreateRippedTiffDataDelegate;
        
        private System.Threading.SendOrPostCallback oncreateRippedTiffDataCompletedDelegate;
        
        private BeginOperationDelegate onBegincreateRivRipDataDelegate;
        
        private EndOperationDelegate onEndcreateRivRipDataDelegate;
        
        private System.Threading.SendOrPostCallback oncreateRivRipDataCompletedDelegate;
        
        private BeginOperationDelegate onBegincreateScannerProfileDelegate;
        
        private EndOperationDelegate onEndcreateScannerProfileDelegate;
        
        private System.Threading.SendOrPostCallback oncreateScannerProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegincreateSpotColorUserTintDelegate;
        
        private EndOperationDelegate onEndcreateSpotColorUserTintDelegate;
        
        private System.Threading.SendOrPostCallback oncreateSpotColorUserTintCompletedDelegate;
        
        private BeginOperationDelegate onBegincreateThumbnailImageDelegate;
        
        private EndOperationDelegate onEndcreateThumbnailImageDelegate;
        
        private System.Threading.SendOrPostCallback oncreateThumbnailImageCompletedDelegate;
        
        /// <summary>
        /// del… and delete… are different prefixes naming different operations. delCalibLutInfo and
        /// deleteAccountLog are unrelated sets despite how their names begin.
        /// </summary>
        private BeginOperationDelegate onBegindelCalibLutInfoDelegate;
        
        private EndOperationDelegate onEnddelCalibLutInfoDelegate;
        
        private System.Threading.SendOrPostCallback ondelCalibLutInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegindelCalScannerAdjustDelegate;
        
        private EndOperationDelegate onEnddelCalScannerAdjustDelegate;
        
        private System.Threading.SendOrPostCallback ondelCalScannerAdjustCompletedDelegate;
        
        /// <summary>
        /// Start of the delete… block, the second-largest family in the list.
        /// </summary>
        private BeginOperationDelegate onBegindeleteAccountLogDelegate;
        
        private EndOperationDelegate onEnddeleteAccountLogDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteAccountLogCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteAllPlatformResponseInfoDelegate;
        
        private EndOperationDelegate onEnddeleteAllPlatformResponseInfoDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteAllPlatformResponseInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteCmsSpotDataDelegate;
        
        private EndOperationDelegate onEnddeleteCmsSpotDataDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteCmsSpotDataCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteCMYKInputProfileDelegate;
        
        private EndOperationDelegate onEnddeleteCMYKInputProfileDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteCMYKInputProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteColorSubstDataDelegate;
        
        private EndOperationDelegate onEnddeleteColorSubstDataDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteColorSubstDataCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteDensityAdjustProfileDelegate;
        
        private EndOperationDelegate onEnddeleteDensityAdjustProfileDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteDensityAdjustProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEnddeleteDeviceLinkProfileDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteDeviceLinkProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteFeatureCategoryDelegate;
        
        private EndOperationDelegate onEnddeleteFeatureCategoryDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteFeatureCategoryCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteFontDiskDelegate;
        
        private EndOperationDelegate onEnddeleteFontDiskDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteFontDiskCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteFtpServerDelegate;
        
        private EndOperationDelegate onEnddeleteFtpServerDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteFtpServerCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteImpositionSpecialPagesDelegate;
        
        private EndOperationDelegate onEnddeleteImpositionSpecialPagesDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteImpositionSpecialPagesCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteIpdsSettingsInfoDelegate;
        
        private EndOperationDelegate onEnddeleteIpdsSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteIpdsSettingsInfoCompletedDelegate;
        
        /// <summary>
        /// deleteJob, deletePrintJob and the later rivDeletePrintJob are three distinct operations
        /// with three distinct sets.
        /// </summary>
        private BeginOperationDelegate onBegindeleteJobDelegate;
        
        private EndOperationDelegate onEnddeleteJobDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteJobCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteJobFolderDelegate;
        
        private EndOperationDelegate onEnddeleteJobFolderDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteJobFolderCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteJobOptionDataDelegate;
        
        private EndOperationDelegate onEnddeleteJobOptionDataDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteJobOptionDataCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteJobTagDelegate;
        
        private EndOperationDelegate onEnddeleteJobTagDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteJobTagCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteJointJobMemberDelegate;
        
        private EndOperationDelegate onEnddeleteJointJobMemberDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteJointJobMemberCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteLcdsHeaderDelegate;
        
        private EndOperationDelegate onEnddeleteLcdsHeaderDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteLcdsHeaderCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteMailAddressDelegate;
        
        private EndOperationDelegate onEnddeleteMailAddressDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteMailAddressCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteMailGroupDelegate;
        
        private EndOperationDelegate onEnddeleteMailGroupDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteMailGroupCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteOutputProfileDelegate;
        
        private EndOperationDelegate onEnddeleteOutputProfileDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteOutputProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegindeletePrintJobDelegate;
        
        private EndOperationDelegate onEnddeletePrintJobDelegate;
        
        private System.Threading.SendOrPostCallback ondeletePrintJobCompletedDelegate;
        
        /// <summary>
        /// A capitalised name inside the lower-case delete… block.
        /// </summary>
        private BeginOperationDelegate onBeginDeletePrintResourceProfileDelegate;
        
        private EndOperationDelegate onEndDeletePrintResourceProfileDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePrintResourceProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteReceiveMailDelegate;
        
        private EndOperationDelegate onEnddeleteReceiveMailDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteReceiveMailCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteRGBInputProfileDelegate;
        
        private EndOperationDelegate onEnddeleteRGBInputProfileDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteRGBInputProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteRipDataDelegate;
        
        private EndOperationDelegate onEnddeleteRipDataDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteRipDataCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteScannerProfileDelegate;
        
        private EndOperationDelegate onEnddeleteScannerProfileDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteScannerProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteSendMailDelegate;
        
        private EndOperationDelegate onEnddeleteSendMailDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteSendMailCompletedDelegate;
        
        /// <summary>
        /// The deleteSingle… operations are separate from the plain delete… forms of the same
        /// profile names, such as deleteCMYKInputProfile at the top of this block.
        /// </summary>
        private BeginOperationDelegate onBegindeleteSingleCMYKInputProfileDelegate;
        
        private EndOperationDelegate onEnddeleteSingleCMYKInputProfileDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteSingleCMYKInputProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteSingleDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEnddeleteSingleDeviceLinkProfileDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteSingleDeviceLinkProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteSingleOutputProfileDelegate;
        
        private EndOperationDelegate onEnddeleteSingleOutputProfileDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteSingleOutputProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteSingleRgbInputProfileDelegate;
        
        private EndOperationDelegate onEnddeleteSingleRgbInputProfileDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteSingleRgbInputProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteSpotColorUserTintDelegate;
        
        private EndOperationDelegate onEnddeleteSpotColorUserTintDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteSpotColorUserTintCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteUserTrcProfileDelegate;
        
        private EndOperationDelegate onEnddeleteUserTrcProfileDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteUserTrcProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegindeleteWinShareFolderDelegate;
        
        private EndOperationDelegate onEnddeleteWinShareFolderDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteWinShareFolderCompletedDelegate;
        
        /// <summary>
        /// Three delUICalib… operations.
        /// </summary>
        private BeginOperationDelegate onBegindelUICalibLutFileDelegate;
        
        private EndOperationDelegate onEnddelUICalibLutFileDelegate;
        
        private System.Threading.SendOrPostCallback ondelUICalibLutFileCompletedDelegate;
        
        private BeginOperationDelegate onBegindelUICalibScanAdjustFileDelegate;
        
        private EndOperationDelegate onEnddelUICalibScanAdjustFileDelegate;
        
        private System.Threading.SendOrPostCallback ondelUICalibScanAdjustFileCompletedDelegate;
        
        private BeginOperationDelegate onBegindelUICalibTargetFileDelegate;
        
        private EndOperationDelegate onEnddelUICalibTargetFileDelegate;
        
        private System.Threading.SendOrPostCallback ondelUICalibTargetFileCompletedDelegate;
        
        private BeginOperationDelegate onBegindischargeDelegate;
        
        private EndOperationDelegate onEnddischargeDelegate;
        
        private System.Threading.SendOrPostCallback ondischargeCompletedDelegate;
        
        private BeginOperationDelegate onBegindisconnectNetworkFolderDelegate;
        
        private EndOperationDelegate onEnddisconnectNetworkFolderDelegate;
        
        private System.Threading.SendOrPostCallback ondisconnectNetworkFolderCompletedDelegate;
        
        private BeginOperationDelegate onBegindrainPrinterDelegate;
        
        private EndOperationDelegate onEnddrainPrinterDelegate;
        
        private System.Threading.SendOrPostCallback ondrainPrinterCompletedDelegate;
        
        /// <summary>
        /// dummyEnumFunc, echoArray and echoDict carry the same three-field set as every other
        /// operation. The fields themselves say nothing more about these operations.
        /// </summary>
        private BeginOperationDelegate onBegindummyEnumFuncDelegate;
        
        private EndOperationDelegate onEnddummyEnumFuncDelegate;
        
        private System.Threading.SendOrPostCallback ondummyEnumFuncCompletedDelegate;
        
        private BeginOperationDelegate onBeginechoArrayDelegate;
        
        private EndOperationDelegate onEndechoArrayDelegate;
        
        private System.Threading.SendOrPostCallback onechoArrayCompletedDelegate;
        
        private BeginOperationDelegate onBeginechoDictDelegate;
        
        private EndOperationDelegate onEndechoDictDelegate;
        
        private System.Threading.SendOrPostCallback onechoDictCompletedDelegate;
        
        /// <summary>
        /// Start of the edit… block. EditJobResourceList, EditJobResourceSet, EditPaperSizeList,
        /// EditResourceSet and EditStkCfResourceList are capitalised within it.
        /// </summary>
        private BeginOperationDelegate onBegineditConsumeExchangedCommentDelegate;
        
        private EndOperationDelegate onEndeditConsumeExchangedCommentDelegate;
        
        private System.Threading.SendOrPostCallback oneditConsumeExchangedCommentCompletedDelegate;
        
        private BeginOperationDelegate onBegineditDeviceLinkProfilePropertyDelegate;
        
        private EndOperationDelegate onEndeditDeviceLinkProfilePropertyDelegate;
        
        private System.Threading.SendOrPostCallback oneditDeviceLinkProfilePropertyCompletedDelegate;
        
        private BeginOperationDelegate onBegineditFeatureCategoryDelegate;
        
        private EndOperationDelegate onEndeditFeatureCategoryDelegate;
        
        private System.Threading.SendOrPostCallback oneditFeatureCategoryCompletedDelegate;
        
        private BeginOperationDelegate onBegineditFtpServerDelegate;
        
        private EndOperationDelegate onEndeditFtpServerDelegate;
        
        private System.Threading.SendOrPostCallback oneditFtpServerCompletedDelegate;
        
        private BeginOperationDelegate onBegineditIpdsSettingsInfoDelegate;
        
        private EndOperationDelegate onEndeditIpdsSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback oneditIpdsSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginEditJobResourceListDelegate;
        
        private EndOperationDelegate onEndEditJobResourceListDelegate;
        
        private System.Threading.SendOrPostCallback onEditJobResourceListCompletedDelegate;
        
        private BeginOperationDelegate onBeginEditJobResourceSetDelegate;
        
        private EndOperationDelegate onEndEditJobResourceSetDelegate;
        
        private System.Threading.SendOrPostCallback onEditJobResourceSetCompletedDelegate;
        
        private BeginOperationDelegate onBegineditMailAddressDelegate;
        
        private EndOperationDelegate onEndeditMailAddressDelegate;
        
        private System.Threading.SendOrPostCallback oneditMailAddressCompletedDelegate;
        
        private BeginOperationDelegate onBegineditMailGroupDelegate;
        
        private EndOperationDelegate onEndeditMailGroupDelegate;
        
        private System.Threading.SendOrPostCallback oneditMailGroupCompletedDelegate;
        
        private BeginOperationDelegate onBegineditOutputPropertiesDelegate;
        
        private EndOperationDelegate onEndeditOutputPropertiesDelegate;
        
        private System.Threading.SendOrPostCallback oneditOutputPropertiesCompletedDelegate;
        
        private BeginOperationDelegate onBeginEditPaperSizeListDelegate;
        
        private EndOperationDelegate onEndEditPaperSizeListDelegate;
        
        private System.Threading.SendOrPostCallback onEditPaperSizeListCompletedDelegate;
        
        private BeginOperationDelegate onBegineditPatliteDelegate;
        
        private EndOperationDelegate onEndeditPatliteDelegate;
        
        private System.Threading.SendOrPostCallback oneditPatliteCompletedDelegate;
        
        private BeginOperationDelegate onBeginEditResourceSetDelegate;
        
        private EndOperationDelegate onEndEditResourceSetDelegate;
        
        private System.Threading.SendOrPostCallback onEditResourceSetCompletedDelegate;
        
        private BeginOperationDelegate onBeginEditStkCfResourceListDelegate;
        
        private EndOperationDelegate onEndEditStkCfResourceListDelegate;
        
        private System.Threading.SendOrPostCallback onEditStkCfResourceListCompletedDelegate;
        
        private BeginOperationDelegate onBegineditUserDelegate;
        
        private EndOperationDelegate onEndeditUserDelegate;
        
        private System.Threading.SendOrPostCallback oneditUserCompletedDelegate;
        
        private BeginOperationDelegate onBegineditWinShareFolderDelegate;
        
        private EndOperationDelegate onEndeditWinShareFolderDelegate;
        
        private System.Threading.SendOrPostCallback oneditWinShareFolderCompletedDelegate;
        
        /// <summary>
        /// ejectPrinter and ejectPrinterPageNo, a pair with separate sets.
        /// </summary>
        private BeginOperationDelegate onBeginejectPrinterDelegate;
        
        private EndOperationDelegate onEndejectPrinterDelegate;
        
        private System.Threading.SendOrPostCallback onejectPrinterCompletedDelegate;
        
        private BeginOperationDelegate onBeginejectPrinterPageNoDelegate;
        
        private EndOperationDelegate onEndejectPrinterPageNoDelegate;
        
        private System.Threading.SendOrPostCallback onejectPrinterPageNoCompletedDelegate;
        
        /// <summary>
        /// The endCalib… trio matches the chart-start and cancelCalib… trios by middle word.
        /// </summary>
        private BeginOperationDelegate onBeginendCalibACQSDelegate;
        
        private EndOperationDelegate onEndendCalibACQSDelegate;
        
        private System.Threading.SendOrPostCallback onendCalibACQSCompletedDelegate;
        
        private BeginOperationDelegate onBeginendCalibILSDelegate;
        
        private EndOperationDelegate onEndendCalibILSDelegate;
        
        private System.Threading.SendOrPostCallback onendCalibILSCompletedDelegate;
        
        private BeginOperationDelegate onBeginendCalibPlatenDelegate;
        
        private EndOperationDelegate onEndendCalibPlatenDelegate;
        
        private System.Threading.SendOrPostCallback onendCalibPlatenCompletedDelegate;
        
        private BeginOperationDelegate onBeginendModifierDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndendModifierDeviceLinkProfileDelegate;
        
        private System.Threading.SendOrPostCallback onendModifierDeviceLinkProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginendPageInfoDelegate;
        
        private EndOperationDelegate onEndendPageInfoDelegate;
        
        private System.Threading.SendOrPostCallback onendPageInfoCompletedDelegate;
        
        /// <summary>
        /// exitImposer and exitUI.
        /// </summary>
        private BeginOperationDelegate onBeginexitImposerDelegate;
        
        private EndOperationDelegate onEndexitImposerDelegate;
        
        private System.Threading.SendOrPostCallback onexitImposerCompletedDelegate;
        
        private BeginOperationDelegate onBeginexitUIDelegate;
        
        private EndOperationDelegate onEndexitUIDelegate;
        
        private System.Threading.SendOrPostCallback onexitUICompletedDelegate;
        
        /// <summary>
        /// Start of the export… block. exportCalibTaget has a counterpart, importCalibTaget, with
        /// the same spelling further down.
        /// </summary>
        private BeginOperationDelegate onBeginexportCalibTagetDelegate;
        
        private EndOperationDelegate onEndexportCalibTagetDelegate;
        
        private System.Threading.SendOrPostCallback onexportCalibTagetCompletedDelegate;
        
        private BeginOperationDelegate onBeginexportColorSubstProfileDelegate;
        
        private EndOperationDelegate onEndexportColorSubstProfileDelegate;
        
        private System.Threading.SendOrPostCallback onexportColorSubstProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginexportDensityAdjustProfileDelegate;
        
        private EndOperationDelegate onEndexportDensityAdjustProfileDelegate;
        
        private System.Threading.SendOrPostCallback onexportDensityAdjustProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginexportOutputProfileDelegate;
        
        private EndOperationDelegate onEndexportOutputProfileDelegate;
        
        private System.Threading.SendOrPostCallback onexportOutputProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginExportPrintResourceProfileDelegate;
        
        private EndOperationDelegate onEndExportPrintResourceProfileDelegate;
        
        private System.Threading.SendOrPostCallback onExportPrintResourceProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginexportScannerProfileDelegate;
        
        private EndOperationDelegate onEndexportScannerProfileDelegate;
        
        private System.Threading.SendOrPostCallback onexportScannerProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginexportSpotColorDelegate;
        
        private EndOperationDelegate onEndexportSpotColorDelegate;
        
        private System.Threading.SendOrPostCallback onexportSpotColorCompletedDelegate;
        
        /// <summary>
        /// exportTemplate, exportTemplateJDF and exportTemplateWithType are three operations with
        /// three sets.
        /// </summary>
        private BeginOperationDelegate onBeginexportTemplateDelegate;
        
        private EndOperationDelegate onEndexportTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onexportTemplateCompletedDelegate;
        
        private BeginOperationDelegate onBeginexportTemplateJDFDelegate;
        
        private EndOperationDelegate onEndexportTemplateJDFDelegate;
        
        private System.Threading.SendOrPostCallback onexportTemplateJDFCompletedDelegate;
        
        private BeginOperationDelegate onBeginexportTemplateWithTypeDelegate;
        
        private EndOperationDelegate onEndexportTemplateWithTypeDelegate;
        
        private System.Threading.SendOrPostCallback onexportTemplateWithTypeCompletedDelegate;
        
        private BeginOperationDelegate onBeginexportUserTrcProfileDelegate;
        
        private EndOperationDelegate onEndexportUserTrcProfileDelegate;
        
        private System.Threading.SendOrPostCallback onexportUserTrcProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginextractSpotColorAllDelegate;
        
        private EndOperationDelegate onEndextractSpotColorAllDelegate;
        
        private System.Threading.SendOrPostCallback onextractSpotColorAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginfaultJobRecoveryDelegate;
        
        private EndOperationDelegate onEndfaultJobRecoveryDelegate;
        
        private System.Threading.SendOrPostCallback onfaultJobRecoveryCompletedDelegate;
        
        private BeginOperationDelegate onBeginforcePrintDelegate;
        
        private EndOperationDelegate onEndforcePrintDelegate;
        
        private System.Threading.SendOrPostCallback onforcePrintCompletedDelegate;
        
        /// <summary>
        /// Start of the get… block, the largest family in the list. The
        /// getCurrentPrinterConfTemplateName, getDeviceStructure, getPlaInfo and getSavedIotMemory
        /// sets inside it are the ones whose wiring appears in the methods at the end.
        /// </summary>
        private BeginOperationDelegate onBegingetAccountLogDelegate;
        
        private EndOperationDelegate onEndgetAccountLogDelegate;
        
        private System.Threading.SendOrPostCallback ongetAccountLogCompletedDelegate;
        
        private BeginOperationDelegate onBegingetAccountSettingInfoDelegate;
        
        private EndOperationDelegate onEndgetAccountSettingInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetAccountSettingInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetAddressBookItemListDelegate;
        
        private EndOperationDelegate onEndgetAddressBookItemListDelegate;
        
        private System.Threading.SendOrPostCallback ongetAddressBookItemListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetAdjustNumOfPrtCheckDelegate;
        
        private EndOperationDelegate onEndgetAdjustNumOfPrtCheckDelegate;
        
        private System.Threading.SendOrPostCallback ongetAdjustNumOfPrtCheckCompletedDelegate;
        
        private BeginOperationDelegate onBegingetAlignmentAdjustmentDelegate;
        
        private EndOperationDelegate onEndgetAlignmentAdjustmentDelegate;
        
        private System.Threading.SendOrPostCallback ongetAlignmentAdjustmentCompletedDelegate;
        
        private BeginOperationDelegate onBegingetAllFeederInfoListDelegate;
        
        private EndOperationDelegate onEndgetAllFeederInfoListDelegate;
        
        private System.Threading.SendOrPostCallback ongetAllFeederInfoListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetAllPlatformInfoDelegate;
        
        private EndOperationDelegate onEndgetAllPlatformInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetAllPlatformInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetAllStackerInfoListDelegate;
        
        private EndOperationDelegate onEndgetAllStackerInfoListDelegate;
        
        private System.Threading.SendOrPostCallback ongetAllStackerInfoListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetAppleTalkSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetAppleTalkSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetAppleTalkSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetAssignedQueueListDelegate;
        
        private EndOperationDelegate onEndgetAssignedQueueListDelegate;
        
        private System.Threading.SendOrPostCallback ongetAssignedQueueListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetAssignedQueueListWithTypeDelegate;
        
        private EndOperationDelegate onEndgetAssignedQueueListWithTypeDelegate;
        
        private System.Threading.SendOrPostCallback ongetAssignedQueueListWithTypeCompletedDelegate;
        
        /// <summary>
        /// GetAssignedTrayList is capitalised and follows the lower-case getAssignedQueueList pair.
        /// </summary>
        private BeginOperationDelegate onBeginGetAssignedTrayListDelegate;
        
        private EndOperationDelegate onEndGetAssignedTrayListDelegate;
        
        private System.Threading.SendOrPostCallback onGetAssignedTrayListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetAuthenticationInfoDelegate;
        
        private EndOperationDelegate onEndgetAuthenticationInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetAuthenticationInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetAuthentificationModeDelegate;
        
        private EndOperationDelegate onEndgetAuthentificationModeDelegate;
        
        private System.Threading.SendOrPostCallback ongetAuthentificationModeCompletedDelegate;
        
        private BeginOperationDelegate onBegingetBadNozzleInfoDelegate;
        
        private EndOperationDelegate onEndgetBadNozzleInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetBadNozzleInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetBlankSheetInsertAndEditDataDelegate;
        
        private EndOperationDelegate onEndgetBlankSheetInsertAndEditDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetBlankSheetInsertAndEditDataCompletedDelegate;
        
        private BeginOperationDelegate onBegingetBonjourSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetBonjourSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetBonjourSettingsInfoCompletedDelegate;
        
        /// <summary>
        /// Calibration-related get… operations, several of which share names with the calib… and
        /// cal… operations elsewhere.
        /// </summary>
        private BeginOperationDelegate onBegingetCalibFileListDelegate;
        
        private EndOperationDelegate onEndgetCalibFileListDelegate;
        
        private System.Threading.SendOrPostCallback ongetCalibFileListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetCalibInitDataDelegate;
        
        private EndOperationDelegate onEndgetCalibInitDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetCalibInitDataCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCalibrationListDelegate;
        
        private EndOperationDelegate onEndGetCalibrationListDelegate;
        
        private System.Threading.SendOrPostCallback onGetCalibrationListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetCalibScanAttributeDelegate;
        
        private EndOperationDelegate onEndgetCalibScanAttributeDelegate;
        
        private System.Threading.SendOrPostCallback ongetCalibScanAttributeCompletedDelegate;
        
        private BeginOperationDelegate onBegingetCalibScannerAttributeDelegate;
        
        private EndOperationDelegate onEndgetCalibScannerAttributeDelegate;
        
        private System.Threading.SendOrPostCallback ongetCalibScannerAttributeCompletedDelegate;
        
        private BeginOperationDelegate onBegingetCalScanAdjustListDelegate;
        
        private EndOperationDelegate onEndgetCalScanAdjustListDelegate;
        
        private System.Threading.SendOrPostCallback ongetCalScanAdjustListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetCalScannerAdjustListDelegate;
        
        private EndOperationDelegate onEndgetCalScannerAdjustListDelegate;
        
        private System.Threading.SendOrPostCallback ongetCalScannerAdjustListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetCalTargetAttributeDelegate;
        
        private EndOperationDelegate onEndgetCalTargetAttributeDelegate;
        
        private System.Threading.SendOrPostCallback ongetCalTargetAttributeCompletedDelegate;
        
        private BeginOperationDelegate onBegingetCalTargetListDelegate;
        
        private EndOperationDelegate onEndgetCalTargetListDelegate;
        
        private System.Threading.SendOrPostCallback ongetCalTargetListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetCertificateListDelegate;
        
        private EndOperationDelegate onEndgetCertificateListDelegate;
        
        private System.Threading.SendOrPostCallback ongetCertificateListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetClientListIPDSDelegate;
        
        private EndOperationDelegate onEndgetClientListIPDSDelegate;
        
        private System.Threading.SendOrPostCallback ongetClientListIPDSCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetClusterListDelegate;
        
        private EndOperationDelegate onEndGetClusterListDelegate;
        
        private System.Threading.SendOrPostCallback onGetClusterListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetCMSChartFileNameDelegate;
        
        private EndOperationDelegate onEndgetCMSChartFileNameDelegate;
        
        private System.Threading.SendOrPostCallback ongetCMSChartFileNameCompletedDelegate;
        
        private BeginOperationDelegate onBegingetCmsSpotGetAllListDataDelegate;
        
        private EndOperationDelegate onEndgetCmsSpotGetAllListDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetCmsSpotGetAllListDataCompletedDelegate;
        
        private BeginOperationDelegate onBegingetCmsSpotSingleDataDelegate;
        
        private EndOperationDelegate onEndgetCmsSpotSingleDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetCmsSpotSingleDataCompletedDelegate;
        
        private BeginOperationDelegate onBegingetCMYKDLPDataFormatDelegate;
        
        private EndOperationDelegate onEndgetCMYKDLPDataFormatDelegate;
        
        private System.Threading.SendOrPostCallback ongetCMYKDLPDataFormatCompletedDelegate;
        
        private BeginOperationDelegate onBegingetCMYKInputProfileAttributeDelegate;
        
        private EndOperationDelegate onEndgetCMYKInputProfileAttributeDelegate;
        
        private System.Threading.SendOrPostCallback ongetCMYKInputProfileAttributeCompletedDelegate;
        
        private BeginOperationDelegate onBegingetCMYKInputProfileListDelegate;
        
        private EndOperationDelegate onEndgetCMYKInputProfileListDelegate;
        
        private System.Threading.SendOrPostCallback ongetCMYKInputProfileListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetColorSubstListDataDelegate;
        
        private EndOperationDelegate onEndgetColorSubstListDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetColorSubstListDataCompletedDelegate;
        
        private BeginOperationDelegate onBegingetColorSubstLoadDataDelegate;
        
        private EndOperationDelegate onEndgetColorSubstLoadDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetColorSubstLoadDataCompletedDelegate;
        
        private BeginOperationDelegate onBegingetComLogsSettingDelegate;
        
        private EndOperationDelegate onEndgetComLogsSettingDelegate;
        
        private System.Threading.SendOrPostCallback ongetComLogsSettingCompletedDelegate;
        
        private BeginOperationDelegate onBegingetConsumeExchangedHistoryDelegate;
        
        private EndOperationDelegate onEndgetConsumeExchangedHistoryDelegate;
        
        private System.Threading.SendOrPostCallback ongetConsumeExchangedHistoryCompletedDelegate;
        
        private BeginOperationDelegate onBegingetCoverageEstimationResultDelegate;
        
        private EndOperationDelegate onEndgetCoverageEstimationResultDelegate;
        
        private System.Threading.SendOrPostCallback ongetCoverageEstimationResultCompletedDelegate;
        
        private BeginOperationDelegate onBegingetCreationSettingInfoDelegate;
        
        private EndOperationDelegate onEndgetCreationSettingInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetCreationSettingInfoCompletedDelegate;
        
        /// <summary>
        /// Filled by getCurrentPrinterConfTemplateNameAsync on its first call with a delegate bound
        /// to OnBegingetCurrentPrinterConfTemplateName, then reused by every later call from the
        /// same client.
        /// </summary>
        private BeginOperationDelegate onBegingetCurrentPrinterConfTemplateNameDelegate;
        
        /// <summary>
        /// Filled on that same first call with a delegate bound to
        /// OnEndgetCurrentPrinterConfTemplateName.
        /// </summary>
        private EndOperationDelegate onEndgetCurrentPrinterConfTemplateNameDelegate;
        
        /// <summary>
        /// Filled on that same first call with a callback bound to
        /// OngetCurrentPrinterConfTemplateNameCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback ongetCurrentPrinterConfTemplateNameCompletedDelegate;
        
        /// <summary>
        /// Many getDefault… operations share a name with a plain get… operation, for example
        /// getDefaultJobSettingInfo and getJobSettingInfo. Each such pair is two operations with
        /// two sets.
        /// </summary>
        private BeginOperationDelegate onBegingetDefaultAccountSettingInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultAccountSettingInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultAccountSettingInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDefaultInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDefaultInkEstimationSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultInkEstimationSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultInkEstimationSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDefaultJobLogSettingInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultJobLogSettingInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultJobLogSettingInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDefaultJobResourceListDelegate;
        
        private EndOperationDelegate onEndGetDefaultJobResourceListDelegate;
        
        private System.Threading.SendOrPostCallback onGetDefaultJobResourceListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDefaultJobSettingInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultJobSettingInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultJobSettingInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDefaultPrinterPreferenceInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultPrinterPreferenceInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultPrinterPreferenceInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDefaultPrinterResourceListDelegate;
        
        private EndOperationDelegate onEndGetDefaultPrinterResourceListDelegate;
        
        private System.Threading.SendOrPostCallback onGetDefaultPrinterResourceListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDefaultReceiveMailInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultReceiveMailInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultReceiveMailInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDefaultScanSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultScanSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultScanSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDefaultScreenSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultScreenSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultScreenSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDefaultSendMailInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultSendMailInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultSendMailInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDeltaEDelegate;
        
        private EndOperationDelegate onEndgetDeltaEDelegate;
        
        private System.Threading.SendOrPostCallback ongetDeltaECompletedDelegate;
        
        private BeginOperationDelegate onBegingetDensityAdjustProfileDelegate;
        
        private EndOperationDelegate onEndgetDensityAdjustProfileDelegate;
        
        private System.Threading.SendOrPostCallback ongetDensityAdjustProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDensityAdjustProfileListDelegate;
        
        private EndOperationDelegate onEndgetDensityAdjustProfileListDelegate;
        
        private System.Threading.SendOrPostCallback ongetDensityAdjustProfileListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDestinationListDelegate;
        
        private EndOperationDelegate onEndgetDestinationListDelegate;
        
        private System.Threading.SendOrPostCallback ongetDestinationListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDetectingDischargeDelegate;
        
        private EndOperationDelegate onEndgetDetectingDischargeDelegate;
        
        private System.Threading.SendOrPostCallback ongetDetectingDischargeCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDeviceInfoDelegate;
        
        private EndOperationDelegate onEndgetDeviceInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetDeviceInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDeviceLinkFileListDelegate;
        
        private EndOperationDelegate onEndgetDeviceLinkFileListDelegate;
        
        private System.Threading.SendOrPostCallback ongetDeviceLinkFileListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndgetDeviceLinkProfileDelegate;
        
        private System.Threading.SendOrPostCallback ongetDeviceLinkProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDeviceLinkProfileAttributeDelegate;
        
        private EndOperationDelegate onEndgetDeviceLinkProfileAttributeDelegate;
        
        private System.Threading.SendOrPostCallback ongetDeviceLinkProfileAttributeCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDeviceLinkProfileDefaultDataDelegate;
        
        private EndOperationDelegate onEndgetDeviceLinkProfileDefaultDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetDeviceLinkProfileDefaultDataCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDeviceLinkProfileInitDataDelegate;
        
        private EndOperationDelegate onEndgetDeviceLinkProfileInitDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetDeviceLinkProfileInitDataCompletedDelegate;
        
        /// <summary>
        /// OnBegingetDeviceStructure below has the shape this field's type requires: an object[],
        /// an AsyncCallback and an object, returning an IAsyncResult.
        /// </summary>
        private BeginOperationDelegate onBegingetDeviceStructureDelegate;
        
        /// <summary>
        /// OnEndgetDeviceStructure below matches this field's type: it takes an IAsyncResult and
        /// returns an object[].
        /// </summary>
        private EndOperationDelegate onEndgetDeviceStructureDelegate;
        
        /// <summary>
        /// OngetDeviceStructureCompleted below takes a single object, the shape a
        /// SendOrPostCallback requires.
        /// </summary>
        private System.Threading.SendOrPostCallback ongetDeviceStructureCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDirDelegate;
        
        private EndOperationDelegate onEndgetDirDelegate;
        
        private System.Threading.SendOrPostCallback ongetDirCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDiskUsageInfoDelegate;
        
        private EndOperationDelegate onEndgetDiskUsageInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetDiskUsageInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetDustboxInfoListDelegate;
        
        private EndOperationDelegate onEndgetDustboxInfoListDelegate;
        
        private System.Threading.SendOrPostCallback ongetDustboxInfoListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetExistingConsoleLogEventsDelegate;
        
        private EndOperationDelegate onEndgetExistingConsoleLogEventsDelegate;
        
        private System.Threading.SendOrPostCallback ongetExistingConsoleLogEventsCompletedDelegate;
        
        private BeginOperationDelegate onBegingetFaultJobRecoveryListDelegate;
        
        private EndOperationDelegate onEndgetFaultJobRecoveryListDelegate;
        
        private System.Threading.SendOrPostCallback ongetFaultJobRecoveryListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetFeatureCategoryDelegate;
        
        private EndOperationDelegate onEndgetFeatureCategoryDelegate;
        
        private System.Threading.SendOrPostCallback ongetFeatureCategoryCompletedDelegate;
        
        private BeginOperationDelegate onBegingetFeatureSelectionDelegate;
        
        private EndOperationDelegate onEndgetFeatureSelectionDelegate;
        
        private System.Threading.SendOrPostCallback ongetFeatureSelectionCompletedDelegate;
        
        private BeginOperationDelegate onBegingetFeedBackInfoDataDelegate;
        
        private EndOperationDelegate onEndgetFeedBackInfoDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetFeedBackInfoDataCompletedDelegate;
        
        private BeginOperationDelegate onBegingetFeedBackProfileListDelegate;
        
        private EndOperationDelegate onEndgetFeedBackProfileListDelegate;
        
        private System.Threading.SendOrPostCallback ongetFeedBackProfileListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetFeederInfoListDelegate;
        
        private EndOperationDelegate onEndgetFeederInfoListDelegate;
        
        private System.Threading.SendOrPostCallback ongetFeederInfoListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetFileListDelegate;
        
        private EndOperationDelegate onEndgetFileListDelegate;
        
        private System.Threading.SendOrPostCallback ongetFileListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetFolderListDelegate;
        
        private EndOperationDelegate onEndgetFolderListDelegate;
        
        private System.Threading.SendOrPostCallback ongetFolderListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetFontDiskListDelegate;
        
        private EndOperationDelegate onEndgetFontDiskListDelegate;
        
        private System.Threading.SendOrPostCallback ongetFontDiskListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetFontDownloadModeDelegate;
        
        private EndOperationDelegate onEndgetFontDownloadModeDelegate;
        
        private System.Threading.SendOrPostCallback ongetFontDownloadModeCompletedDelegate;
        
        private BeginOperationDelegate onBegingetFontListDelegate;
        
        private EndOperationDelegate onEndgetFontListDelegate;
        
        private System.Threading.SendOrPostCallback ongetFontListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetFormThumbnailInfoDelegate;
        
        private EndOperationDelegate onEndgetFormThumbnailInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetFormThumbnailInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetFormThumbnailPathListSpecifyPagesByIndexDelegate;
        
        private EndOperationDelegate onEndgetFormThumbnailPathListSpecifyPagesByIndexDelegate;
        
        private System.Threading.SendOrPostCallback ongetFormThumbnailPathListSpecifyPagesByIndexCompletedDelegate;
        
        private BeginOperationDelegate onBegingetFtnLastModifiedDelegate;
        
        private EndOperationDelegate onEndgetFtnLastModifiedDelegate;
        
        private System.Threading.SendOrPostCallback ongetFtnLastModifiedCompletedDelegate;
        
        private BeginOperationDelegate onBegingetFtpClientSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetFtpClientSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetFtpClientSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetFtpClnConnectStatusDelegate;
        
        private EndOperationDelegate onEndgetFtpClnConnectStatusDelegate;
        
        private System.Threading.SendOrPostCallback ongetFtpClnConnectStatusCompletedDelegate;
        
        private BeginOperationDelegate onBegingetFtpSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetFtpSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetFtpSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetFuserStatusDelegate;
        
        private EndOperationDelegate onEndgetFuserStatusDelegate;
        
        private System.Threading.SendOrPostCallback ongetFuserStatusCompletedDelegate;
        
        private BeginOperationDelegate onBegingetGatewayStatusDelegate;
        
        private EndOperationDelegate onEndgetGatewayStatusDelegate;
        
        private System.Threading.SendOrPostCallback ongetGatewayStatusCompletedDelegate;
        
        private BeginOperationDelegate onBegingetGroupListDelegate;
        
        private EndOperationDelegate onEndgetGroupListDelegate;
        
        private System.Threading.SendOrPostCallback ongetGroupListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetHaveSheetBreakPageDelegate;
        
        private EndOperationDelegate onEndgetHaveSheetBreakPageDelegate;
        
        private System.Threading.SendOrPostCallback ongetHaveSheetBreakPageCompletedDelegate;
        
        private BeginOperationDelegate onBegingetHistorySpecialPagesDelegate;
        
        private EndOperationDelegate onEndgetHistorySpecialPagesDelegate;
        
        private System.Threading.SendOrPostCallback ongetHistorySpecialPagesCompletedDelegate;
        
        private BeginOperationDelegate onBegingetHostIDDelegate;
        
        private EndOperationDelegate onEndgetHostIDDelegate;
        
        private System.Threading.SendOrPostCallback ongetHostIDCompletedDelegate;
        
        private BeginOperationDelegate onBegingetImageDecodePixelSizeDelegate;
        
        private EndOperationDelegate onEndgetImageDecodePixelSizeDelegate;
        
        private System.Threading.SendOrPostCallback ongetImageDecodePixelSizeCompletedDelegate;
        
        private BeginOperationDelegate onBegingetImpositionSheetLayoutDelegate;
        
        private EndOperationDelegate onEndgetImpositionSheetLayoutDelegate;
        
        private System.Threading.SendOrPostCallback ongetImpositionSheetLayoutCompletedDelegate;
        
        private BeginOperationDelegate onBegingetImpositionSpecialPageListDelegate;
        
        private EndOperationDelegate onEndgetImpositionSpecialPageListDelegate;
        
        private System.Threading.SendOrPostCallback ongetImpositionSpecialPageListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetImpositionSpecialPagesDelegate;
        
        private EndOperationDelegate onEndgetImpositionSpecialPagesDelegate;
        
        private System.Threading.SendOrPostCallback ongetImpositionSpecialPagesCompletedDelegate;
        
        private BeginOperationDelegate onBegingetImpositionTemplateJobIdDelegate;
        
        private EndOperationDelegate onEndgetImpositionTemplateJobIdDelegate;
        
        private System.Threading.SendOrPostCallback ongetImpositionTemplateJobIdCompletedDelegate;
        
        private BeginOperationDelegate onBegingetInkEstimationJobInfoDelegate;
        
        private EndOperationDelegate onEndgetInkEstimationJobInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetInkEstimationJobInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetInkEstimationSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetInkEstimationSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetInkEstimationSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetInkUsageInfoListDelegate;
        
        private EndOperationDelegate onEndgetInkUsageInfoListDelegate;
        
        private System.Threading.SendOrPostCallback ongetInkUsageInfoListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetInspectionDataDelegate;
        
        private EndOperationDelegate onEndgetInspectionDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetInspectionDataCompletedDelegate;
        
        private BeginOperationDelegate onBegingetInspectionSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetInspectionSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetInspectionSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetInspectionSummaryDelegate;
        
        private EndOperationDelegate onEndgetInspectionSummaryDelegate;
        
        private System.Threading.SendOrPostCallback ongetInspectionSummaryCompletedDelegate;
        
        private BeginOperationDelegate onBegingetInspectionTemplateDelegate;
        
        private EndOperationDelegate onEndgetInspectionTemplateDelegate;
        
        private System.Threading.SendOrPostCallback ongetInspectionTemplateCompletedDelegate;
        
        /// <summary>
        /// GetIotCommInfo is capitalised, and SetIotCommInfo further down is its name pair.
        /// </summary>
        private BeginOperationDelegate onBeginGetIotCommInfoDelegate;
        
        private EndOperationDelegate onEndGetIotCommInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetIotCommInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetIotTrcModeDelegate;
        
        private EndOperationDelegate onEndgetIotTrcModeDelegate;
        
        private System.Threading.SendOrPostCallback ongetIotTrcModeCompletedDelegate;
        
        private BeginOperationDelegate onBegingetIpdsExPageDelegate;
        
        private EndOperationDelegate onEndgetIpdsExPageDelegate;
        
        private System.Threading.SendOrPostCallback ongetIpdsExPageCompletedDelegate;
        
        private BeginOperationDelegate onBegingetIpdsExPageHistoryDelegate;
        
        private EndOperationDelegate onEndgetIpdsExPageHistoryDelegate;
        
        private System.Threading.SendOrPostCallback ongetIpdsExPageHistoryCompletedDelegate;
        
        private BeginOperationDelegate onBegingetIpdsReportListDelegate;
        
        private EndOperationDelegate onEndgetIpdsReportListDelegate;
        
        private System.Threading.SendOrPostCallback ongetIpdsReportListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetIpdsSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetIpdsSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetIpdsSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetIppSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetIppSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetIppSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetJDENameListDelegate;
        
        private EndOperationDelegate onEndGetJDENameListDelegate;
        
        private System.Threading.SendOrPostCallback onGetJDENameListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJdfJobInfoDelegate;
        
        private EndOperationDelegate onEndgetJdfJobInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetJdfJobInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJdfNetworkSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetJdfNetworkSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetJdfNetworkSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetJDLResourceListDelegate;
        
        private EndOperationDelegate onEndGetJDLResourceListDelegate;
        
        private System.Threading.SendOrPostCallback onGetJDLResourceListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobBasicInfoDelegate;
        
        private EndOperationDelegate onEndgetJobBasicInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobBasicInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobCalibInfoDelegate;
        
        private EndOperationDelegate onEndgetJobCalibInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobCalibInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobConfirmSettingDelegate;
        
        private EndOperationDelegate onEndgetJobConfirmSettingDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobConfirmSettingCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobConsumptionHistoryDelegate;
        
        private EndOperationDelegate onEndgetJobConsumptionHistoryDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobConsumptionHistoryCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobCountDelegate;
        
        private EndOperationDelegate onEndgetJobCountDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobCountCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobErrorInfoDelegate;
        
        private EndOperationDelegate onEndgetJobErrorInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobErrorInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobErrorInfoExDelegate;
        
        private EndOperationDelegate onEndgetJobErrorInfoExDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobErrorInfoExCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobEstimationResultDelegate;
        
        private EndOperationDelegate onEndgetJobEstimationResultDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobEstimationResultCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobFolderListDelegate;
        
        private EndOperationDelegate onEndgetJobFolderListDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobFolderListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobHistoryDelegate;
        
        private EndOperationDelegate onEndgetJobHistoryDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobHistoryCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobHistoryErrorInfoDelegate;
        
        private EndOperationDelegate onEndgetJobHistoryErrorInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobHistoryErrorInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobHistoryErrorInfoExDelegate;
        
        private EndOperationDelegate onEndgetJobHistoryErrorInfoExDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobHistoryErrorInfoExCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobHistoryPropsDelegate;
        
        private EndOperationDelegate onEndgetJobHistoryPropsDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobHistoryPropsCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobListDelegate;
        
        private EndOperationDelegate onEndgetJobListDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobListDragDropSettingDelegate;
        
        private EndOperationDelegate onEndgetJobListDragDropSettingDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobListDragDropSettingCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobLogSettingInfoDelegate;
        
        private EndOperationDelegate onEndgetJobLogSettingInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobLogSettingInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobMediaCalibInfoDelegate;
        
        private EndOperationDelegate onEndgetJobMediaCalibInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobMediaCalibInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobPropatyInfoDelegate;
        
        private EndOperationDelegate onEndgetJobPropatyInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobPropatyInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobPropsDelegate;
        
        private EndOperationDelegate onEndgetJobPropsDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobPropsCompletedDelegate;
        
        /// <summary>
        /// Six capitalised GetJobResource… operations, each with its own set.
        /// </summary>
        private BeginOperationDelegate onBeginGetJobResourceInkListDelegate;
        
        private EndOperationDelegate onEndGetJobResourceInkListDelegate;
        
        private System.Threading.SendOrPostCallback onGetJobResourceInkListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetJobResourceJobListDelegate;
        
        private EndOperationDelegate onEndGetJobResourceJobListDelegate;
        
        private System.Threading.SendOrPostCallback onGetJobResourceJobListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetJobResourceListDelegate;
        
        private EndOperationDelegate onEndGetJobResourceListDelegate;
        
        private System.Threading.SendOrPostCallback onGetJobResourceListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetJobResourcePageCountDelegate;
        
        private EndOperationDelegate onEndGetJobResourcePageCountDelegate;
        
        private System.Threading.SendOrPostCallback onGetJobResourcePageCountCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetJobResourceSetListDelegate;
        
        private EndOperationDelegate onEndGetJobResourceSetListDelegate;
        
        private System.Threading.SendOrPostCallback onGetJobResourceSetListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetJobResourceThumbImageCountDelegate;
        
        private EndOperationDelegate onEndGetJobResourceThumbImageCountDelegate;
        
        private System.Threading.SendOrPostCallback onGetJobResourceThumbImageCountCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobSettingInfoDelegate;
        
        private EndOperationDelegate onEndgetJobSettingInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobSettingInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobTagListDelegate;
        
        private EndOperationDelegate onEndgetJobTagListDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobTagListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobTagListWithColorDelegate;
        
        private EndOperationDelegate onEndgetJobTagListWithColorDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobTagListWithColorCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJobThumbImageCountDelegate;
        
        private EndOperationDelegate onEndgetJobThumbImageCountDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobThumbImageCountCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJointJobDelegate;
        
        private EndOperationDelegate onEndgetJointJobDelegate;
        
        private System.Threading.SendOrPostCallback ongetJointJobCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJointJobPrintDataDelegate;
        
        private EndOperationDelegate onEndgetJointJobPrintDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetJointJobPrintDataCompletedDelegate;
        
        private BeginOperationDelegate onBegingetJointMemberListInfoDelegate;
        
        private EndOperationDelegate onEndgetJointMemberListInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetJointMemberListInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetLargePreviewInfoDelegate;
        
        private EndOperationDelegate onEndgetLargePreviewInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetLargePreviewInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetLcdsOpeInfoDelegate;
        
        private EndOperationDelegate onEndgetLcdsOpeInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetLcdsOpeInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetLcdsOpeInfoHistoryDelegate;
        
        private EndOperationDelegate onEndgetLcdsOpeInfoHistoryDelegate;
        
        private System.Threading.SendOrPostCallback ongetLcdsOpeInfoHistoryCompletedDelegate;
        
        private BeginOperationDelegate onBegingetLcdsReportListDelegate;
        
        private EndOperationDelegate onEndgetLcdsReportListDelegate;
        
        private System.Threading.SendOrPostCallback ongetLcdsReportListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetLicenseFileListDelegate;
        
        private EndOperationDelegate onEndgetLicenseFileListDelegate;
        
        private System.Threading.SendOrPostCallback ongetLicenseFileListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetLogicalPrinterIgnoreSettingDelegate;
        
        private EndOperationDelegate onEndgetLogicalPrinterIgnoreSettingDelegate;
        
        private System.Threading.SendOrPostCallback ongetLogicalPrinterIgnoreSettingCompletedDelegate;
        
        private BeginOperationDelegate onBegingetLogonModeSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetLogonModeSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetLogonModeSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetLprSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetLprSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetLprSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetMailServerInfoDelegate;
        
        private EndOperationDelegate onEndgetMailServerInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetMailServerInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetMaintenanceInfoDelegate;
        
        private EndOperationDelegate onEndgetMaintenanceInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetMaintenanceInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetMediaCalibInfoDelegate;
        
        private EndOperationDelegate onEndgetMediaCalibInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetMediaCalibInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetMessageSettingListDelegate;
        
        private EndOperationDelegate onEndgetMessageSettingListDelegate;
        
        private System.Threading.SendOrPostCallback ongetMessageSettingListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetMountDestListDelegate;
        
        private EndOperationDelegate onEndgetMountDestListDelegate;
        
        private System.Threading.SendOrPostCallback ongetMountDestListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetMsgLogDelegate;
        
        private EndOperationDelegate onEndgetMsgLogDelegate;
        
        private System.Threading.SendOrPostCallback ongetMsgLogCompletedDelegate;
        
        private BeginOperationDelegate onBegingetNetworkFolderListDelegate;
        
        private EndOperationDelegate onEndgetNetworkFolderListDelegate;
        
        private System.Threading.SendOrPostCallback ongetNetworkFolderListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetNoFontDiskDriveListDelegate;
        
        private EndOperationDelegate onEndgetNoFontDiskDriveListDelegate;
        
        private System.Threading.SendOrPostCallback ongetNoFontDiskDriveListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetNotifyCalibrationMasterDelegate;
        
        private EndOperationDelegate onEndgetNotifyCalibrationMasterDelegate;
        
        private System.Threading.SendOrPostCallback ongetNotifyCalibrationMasterCompletedDelegate;
        
        private BeginOperationDelegate onBegingetOptionListDelegate;
        
        private EndOperationDelegate onEndgetOptionListDelegate;
        
        private System.Threading.SendOrPostCallback ongetOptionListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetOutputProfCreationParamDelegate;
        
        private EndOperationDelegate onEndgetOutputProfCreationParamDelegate;
        
        private System.Threading.SendOrPostCallback ongetOutputProfCreationParamCompletedDelegate;
        
        private BeginOperationDelegate onBegingetOutputProfileAttributeDelegate;
        
        private EndOperationDelegate onEndgetOutputProfileAttributeDelegate;
        
        private System.Threading.SendOrPostCallback ongetOutputProfileAttributeCompletedDelegate;
        
        private BeginOperationDelegate onBegingetOutputProfileListDelegate;
        
        private EndOperationDelegate onEndgetOutputProfileListDelegate;
        
        private System.Threading.SendOrPostCallback ongetOutputProfileListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetOutputProfilePathDelegate;
        
        private EndOperationDelegate onEndgetOutputProfilePathDelegate;
        
        private System.Threading.SendOrPostCallback ongetOutputProfilePathCompletedDelegate;
        
        private BeginOperationDelegate onBegingetOutputProfilePCFPathDelegate;
        
        private EndOperationDelegate onEndgetOutputProfilePCFPathDelegate;
        
        private System.Threading.SendOrPostCallback ongetOutputProfilePCFPathCompletedDelegate;
        
        private BeginOperationDelegate onBegingetOutputPropertiesDelegate;
        
        private EndOperationDelegate onEndgetOutputPropertiesDelegate;
        
        private System.Threading.SendOrPostCallback ongetOutputPropertiesCompletedDelegate;
        
        private BeginOperationDelegate onBegingetOutputTrayInfoDelegate;
        
        private EndOperationDelegate onEndgetOutputTrayInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetOutputTrayInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetPackageListDelegate;
        
        private EndOperationDelegate onEndgetPackageListDelegate;
        
        private System.Threading.SendOrPostCallback ongetPackageListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetPageTrcExistDelegate;
        
        private EndOperationDelegate onEndgetPageTrcExistDelegate;
        
        private System.Threading.SendOrPostCallback ongetPageTrcExistCompletedDelegate;
        
        /// <summary>
        /// GetPaperSizeInfoList sits at its case-insensitive alphabetical place among lower-case
        /// names.
        /// </summary>
        private BeginOperationDelegate onBeginGetPaperSizeInfoListDelegate;
        
        private EndOperationDelegate onEndGetPaperSizeInfoListDelegate;
        
        private System.Threading.SendOrPostCallback onGetPaperSizeInfoListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetPatliteListDelegate;
        
        private EndOperationDelegate onEndgetPatliteListDelegate;
        
        private System.Threading.SendOrPostCallback ongetPatliteListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetPdfReportDelegate;
        
        private EndOperationDelegate onEndgetPdfReportDelegate;
        
        private System.Threading.SendOrPostCallback ongetPdfReportCompletedDelegate;
        
        /// <summary>
        /// Assigned by getPlaInfoAsync on its first call, wrapping OnBegingetPlaInfo.
        /// </summary>
        private BeginOperationDelegate onBegingetPlaInfoDelegate;
        
        /// <summary>
        /// Assigned by getPlaInfoAsync on its first call, wrapping OnEndgetPlaInfo.
        /// </summary>
        private EndOperationDelegate onEndgetPlaInfoDelegate;
        
        /// <summary>
        /// Assigned by getPlaInfoAsync on its first call, wrapping OngetPlaInfoCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback ongetPlaInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetPlatformInfoDelegate;
        
        private EndOperationDelegate onEndgetPlatformInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetPlatformInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetPrePostDeviceListDelegate;
        
        private EndOperationDelegate onEndgetPrePostDeviceListDelegate;
        
        private System.Threading.SendOrPostCallback ongetPrePostDeviceListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetPrintCalibChartInfoDelegate;
        
        private EndOperationDelegate onEndgetPrintCalibChartInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetPrintCalibChartInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetPrinterAddressInfoDelegate;
        
        private EndOperationDelegate onEndgetPrinterAddressInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetPrinterAddressInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetPrinterConfTemplateDefaultDelegate;
        
        private EndOperationDelegate onEndgetPrinterConfTemplateDefaultDelegate;
        
        private System.Threading.SendOrPostCallback ongetPrinterConfTemplateDefaultCompletedDelegate;
        
        private BeginOperationDelegate onBegingetPrinterConfTemplateListDelegate;
        
        private EndOperationDelegate onEndgetPrinterConfTemplateListDelegate;
        
        private System.Threading.SendOrPostCallback ongetPrinterConfTemplateListCompletedDelegate;
        
        /// <summary>
        /// GetPrinterInfo and GetPrinterMesTonerInfo are capitalised, while the getPrinter… names
        /// around them are lower-case. They are separate operations.
        /// </summary>
        private BeginOperationDelegate onBeginGetPrinterInfoDelegate;
        
        private EndOperationDelegate onEndGetPrinterInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrinterInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPrinterMesTonerInfoDelegate;
        
        private EndOperationDelegate onEndGetPrinterMesTonerInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrinterMesTonerInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetPrinterPreferenceInfoDelegate;
        
        private EndOperationDelegate onEndgetPrinterPreferenceInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetPrinterPreferenceInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPrinterResourceListDelegate;
        
        private EndOperationDelegate onEndGetPrinterResourceListDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrinterResourceListCompletedDelegate;
        
        /// <summary>
        /// getPrinterStatus and getPrinterStatusDuplex are two operations, like addConsoleLog and
        /// addConsoleLogForDuplex at the top of the list.
        /// </summary>
        private BeginOperationDelegate onBegingetPrinterStatusDelegate;
        
        private EndOperationDelegate onEndgetPrinterStatusDelegate;
        
        private System.Threading.SendOrPostCallback ongetPrinterStatusCompletedDelegate;
        
        private BeginOperationDelegate onBegingetPrinterStatusDuplexDelegate;
        
        private EndOperationDelegate onEndgetPrinterStatusDuplexDelegate;
        
        private System.Threading.SendOrPostCallback ongetPrinterStatusDuplexCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPrintMarkPropertyDelegate;
        
        private EndOperationDelegate onEndGetPrintMarkPropertyDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrintMarkPropertyCompletedDelegate;
        
        private BeginOperationDelegate onBegingetPrintProfileDataDelegate;
        
        private EndOperationDelegate onEndgetPrintProfileDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetPrintProfileDataCompletedDelegate;
        
        private BeginOperationDelegate onBegingetPrintServerNetworkSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetPrintServerNetworkSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetPrintServerNetworkSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetPrintServerSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetPrintServerSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetPrintServerSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetProfilePathInfoDelegate;
        
        private EndOperationDelegate onEndgetProfilePathInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetProfilePathInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetPSPreflightReportDelegate;
        
        private EndOperationDelegate onEndgetPSPreflightReportDelegate;
        
        private System.Threading.SendOrPostCallback ongetPSPreflightReportCompletedDelegate;
        
        private BeginOperationDelegate onBegingetQueueListDelegate;
        
        private EndOperationDelegate onEndgetQueueListDelegate;
        
        private System.Threading.SendOrPostCallback ongetQueueListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetRawSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetRawSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetRawSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetReadTintCurveListDelegate;
        
        private EndOperationDelegate onEndgetReadTintCurveListDelegate;
        
        private System.Threading.SendOrPostCallback ongetReadTintCurveListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetRealtimeCorrectionLogDelegate;
        
        private EndOperationDelegate onEndgetRealtimeCorrectionLogDelegate;
        
        private System.Threading.SendOrPostCallback ongetRealtimeCorrectionLogCompletedDelegate;
        
        private BeginOperationDelegate onBegingetReceiveLogsDelegate;
        
        private EndOperationDelegate onEndgetReceiveLogsDelegate;
        
        private System.Threading.SendOrPostCallback ongetReceiveLogsCompletedDelegate;
        
        private BeginOperationDelegate onBegingetReceiveMailInfoDelegate;
        
        private EndOperationDelegate onEndgetReceiveMailInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetReceiveMailInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetReceiveMailListDelegate;
        
        private EndOperationDelegate onEndgetReceiveMailListDelegate;
        
        private System.Threading.SendOrPostCallback ongetReceiveMailListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetReceiveMailPropsDelegate;
        
        private EndOperationDelegate onEndgetReceiveMailPropsDelegate;
        
        private System.Threading.SendOrPostCallback ongetReceiveMailPropsCompletedDelegate;
        
        private BeginOperationDelegate onBegingetRemotePlatformInfoDelegate;
        
        private EndOperationDelegate onEndgetRemotePlatformInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetRemotePlatformInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetResourcePrintOptionDelegate;
        
        private EndOperationDelegate onEndgetResourcePrintOptionDelegate;
        
        private System.Threading.SendOrPostCallback ongetResourcePrintOptionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetResourceSetListDelegate;
        
        private EndOperationDelegate onEndGetResourceSetListDelegate;
        
        private System.Threading.SendOrPostCallback onGetResourceSetListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetRestoreFilesDelegate;
        
        private EndOperationDelegate onEndgetRestoreFilesDelegate;
        
        private System.Threading.SendOrPostCallback ongetRestoreFilesCompletedDelegate;
        
        private BeginOperationDelegate onBegingetRGBInputProfileAttributeDelegate;
        
        private EndOperationDelegate onEndgetRGBInputProfileAttributeDelegate;
        
        private System.Threading.SendOrPostCallback ongetRGBInputProfileAttributeCompletedDelegate;
        
        private BeginOperationDelegate onBegingetRGBInputPropertiesDelegate;
        
        private EndOperationDelegate onEndgetRGBInputPropertiesDelegate;
        
        private System.Threading.SendOrPostCallback ongetRGBInputPropertiesCompletedDelegate;
        
        private BeginOperationDelegate onBegingetRivOutputPageNumberDelegate;
        
        private EndOperationDelegate onEndgetRivOutputPageNumberDelegate;
        
        private System.Threading.SendOrPostCallback ongetRivOutputPageNumberCompletedDelegate;
        
        private BeginOperationDelegate onBegingetRootFolderListDelegate;
        
        private EndOperationDelegate onEndgetRootFolderListDelegate;
        
        private System.Threading.SendOrPostCallback ongetRootFolderListCompletedDelegate;
        
        /// <summary>
        /// Assigned by getSavedIotMemoryAsync on its first call, wrapping OnBegingetSavedIotMemory.
        /// </summary>
        private BeginOperationDelegate onBegingetSavedIotMemoryDelegate;
        
        /// <summary>
        /// Assigned by getSavedIotMemoryAsync on its first call, wrapping OnEndgetSavedIotMemory.
        /// </summary>
        private EndOperationDelegate onEndgetSavedIotMemoryDelegate;
        
        /// <summary>
        /// Assigned by getSavedIotMemoryAsync on its first call, wrapping
        /// OngetSavedIotMemoryCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback ongetSavedIotMemoryCompletedDelegate;
        
        private BeginOperationDelegate onBegingetScannerProfileListDelegate;
        
        private EndOperationDelegate onEndgetScannerProfileListDelegate;
        
        private System.Threading.SendOrPostCallback ongetScannerProfileListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetScannerPropertiesDelegate;
        
        private EndOperationDelegate onEndgetScannerPropertiesDelegate;
        
        private System.Threading.SendOrPostCallback ongetScannerPropertiesCompletedDelegate;
        
        private BeginOperationDelegate onBegingetScanSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetScanSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetScanSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetScreenSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetScreenSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetScreenSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetSecureDeleteStatusDelegate;
        
        private EndOperationDelegate onEndgetSecureDeleteStatusDelegate;
        
        private System.Threading.SendOrPostCallback ongetSecureDeleteStatusCompletedDelegate;
        
        private BeginOperationDelegate onBegingetSelectedCategoryDelegate;
        
        private EndOperationDelegate onEndgetSelectedCategoryDelegate;
        
        private System.Threading.SendOrPostCallback ongetSelectedCategoryCompletedDelegate;
        
        /// <summary>
        /// GetSelectJobResourceList and GetSelectJobResourceSet are capitalised and separate.
        /// </summary>
        private BeginOperationDelegate onBeginGetSelectJobResourceListDelegate;
        
        private EndOperationDelegate onEndGetSelectJobResourceListDelegate;
        
        private System.Threading.SendOrPostCallback onGetSelectJobResourceListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSelectJobResourceSetDelegate;
        
        private EndOperationDelegate onEndGetSelectJobResourceSetDelegate;
        
        private System.Threading.SendOrPostCallback onGetSelectJobResourceSetCompletedDelegate;
        
        private BeginOperationDelegate onBegingetSelectUserAdjustmentCurveDelegate;
        
        private EndOperationDelegate onEndgetSelectUserAdjustmentCurveDelegate;
        
        private System.Threading.SendOrPostCallback ongetSelectUserAdjustmentCurveCompletedDelegate;
        
        private BeginOperationDelegate onBegingetSendLogsDelegate;
        
        private EndOperationDelegate onEndgetSendLogsDelegate;
        
        private System.Threading.SendOrPostCallback ongetSendLogsCompletedDelegate;
        
        private BeginOperationDelegate onBegingetSendMailInfoDelegate;
        
        private EndOperationDelegate onEndgetSendMailInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetSendMailInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetSendMailListDelegate;
        
        private EndOperationDelegate onEndgetSendMailListDelegate;
        
        private System.Threading.SendOrPostCallback ongetSendMailListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetServerCommunicationSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetServerCommunicationSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetServerCommunicationSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetServerEncodedNameDelegate;
        
        private EndOperationDelegate onEndgetServerEncodedNameDelegate;
        
        private System.Threading.SendOrPostCallback ongetServerEncodedNameCompletedDelegate;
        
        private BeginOperationDelegate onBegingetShipCheckModeDelegate;
        
        private EndOperationDelegate onEndgetShipCheckModeDelegate;
        
        private System.Threading.SendOrPostCallback ongetShipCheckModeCompletedDelegate;
        
        private BeginOperationDelegate onBegingetSnmpSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetSnmpSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetSnmpSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetSpecialPagesPropsDelegate;
        
        private EndOperationDelegate onEndgetSpecialPagesPropsDelegate;
        
        private System.Threading.SendOrPostCallback ongetSpecialPagesPropsCompletedDelegate;
        
        private BeginOperationDelegate onBegingetSpecialPagesPropsForTemplateDelegate;
        
        private EndOperationDelegate onEndgetSpecialPagesPropsForTemplateDelegate;
        
        private System.Threading.SendOrPostCallback ongetSpecialPagesPropsForTemplateCompletedDelegate;
        
        private BeginOperationDelegate onBegingetSpotColorAllInfoListDataDelegate;
        
        private EndOperationDelegate onEndgetSpotColorAllInfoListDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetSpotColorAllInfoListDataCompletedDelegate;
        
        private BeginOperationDelegate onBegingetSpotColorListDelegate;
        
        private EndOperationDelegate onEndgetSpotColorListDelegate;
        
        private System.Threading.SendOrPostCallback ongetSpotColorListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetSpotColorUserTintListDataDelegate;
        
        private EndOperationDelegate onEndgetSpotColorUserTintListDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetSpotColorUserTintListDataCompletedDelegate;
        
        private BeginOperationDelegate onBegingetSpTonerPatternThumbnailPathListSpecifyPagesByIndexDelegate;
        
        private EndOperationDelegate onEndgetSpTonerPatternThumbnailPathListSpecifyPagesByIndexDelegate;
        
        private System.Threading.SendOrPostCallback ongetSpTonerPatternThumbnailPathListSpecifyPagesByIndexCompletedDelegate;
        
        private BeginOperationDelegate onBegingetStackerInfoListDelegate;
        
        private EndOperationDelegate onEndgetStackerInfoListDelegate;
        
        private System.Threading.SendOrPostCallback ongetStackerInfoListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetStartupStatusInfoDelegate;
        
        private EndOperationDelegate onEndgetStartupStatusInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetStartupStatusInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetStatusThumbImageCountDelegate;
        
        private EndOperationDelegate onEndgetStatusThumbImageCountDelegate;
        
        private System.Threading.SendOrPostCallback ongetStatusThumbImageCountCompletedDelegate;
        
        /// <summary>
        /// GetStkCfResourceList and GetStkResourceList differ by two letters in the middle and have
        /// separate sets.
        /// </summary>
        private BeginOperationDelegate onBeginGetStkCfResourceListDelegate;
        
        private EndOperationDelegate onEndGetStkCfResourceListDelegate;
        
        private System.Threading.SendOrPostCallback onGetStkCfResourceListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetStkResourceListDelegate;
        
        private EndOperationDelegate onEndGetStkResourceListDelegate;
        
        private System.Threading.SendOrPostCallback onGetStkResourceListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetTemplateJobPropsDelegate;
        
        private EndOperationDelegate onEndgetTemplateJobPropsDelegate;
        
        private System.Threading.SendOrPostCallback ongetTemplateJobPropsCompletedDelegate;
        
        private BeginOperationDelegate onBegingetTemplateListDelegate;
        
        private EndOperationDelegate onEndgetTemplateListDelegate;
        
        private System.Threading.SendOrPostCallback ongetTemplateListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetTemplateListWithTypeDelegate;
        
        private EndOperationDelegate onEndgetTemplateListWithTypeDelegate;
        
        private System.Threading.SendOrPostCallback ongetTemplateListWithTypeCompletedDelegate;
        
        private BeginOperationDelegate onBegingetTemplateOptionsDelegate;
        
        private EndOperationDelegate onEndgetTemplateOptionsDelegate;
        
        private System.Threading.SendOrPostCallback ongetTemplateOptionsCompletedDelegate;
        
        private BeginOperationDelegate onBegingetTemplateOptionsWithTypeDelegate;
        
        private EndOperationDelegate onEndgetTemplateOptionsWithTypeDelegate;
        
        private System.Threading.SendOrPostCallback ongetTemplateOptionsWithTypeCompletedDelegate;
        
        private BeginOperationDelegate onBegingetThumbnailEditPropDataDelegate;
        
        private EndOperationDelegate onEndgetThumbnailEditPropDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetThumbnailEditPropDataCompletedDelegate;
        
        private BeginOperationDelegate onBegingetTimelineHistoryDelegate;
        
        private EndOperationDelegate onEndgetTimelineHistoryDelegate;
        
        private System.Threading.SendOrPostCallback ongetTimelineHistoryCompletedDelegate;
        
        private BeginOperationDelegate onBegingetTonerCoverageInfoListDelegate;
        
        private EndOperationDelegate onEndgetTonerCoverageInfoListDelegate;
        
        private System.Threading.SendOrPostCallback ongetTonerCoverageInfoListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetTransferLogsDelegate;
        
        private EndOperationDelegate onEndgetTransferLogsDelegate;
        
        private System.Threading.SendOrPostCallback ongetTransferLogsCompletedDelegate;
        
        /// <summary>
        /// GetTrayInfoList has a set-side name pair, SetTrayInfoList, further down.
        /// </summary>
        private BeginOperationDelegate onBeginGetTrayInfoListDelegate;
        
        private EndOperationDelegate onEndGetTrayInfoListDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrayInfoListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetTraySettingInitDataDelegate;
        
        private EndOperationDelegate onEndgetTraySettingInitDataDelegate;
        
        private System.Threading.SendOrPostCallback ongetTraySettingInitDataCompletedDelegate;
        
        private BeginOperationDelegate onBegingetTrcFileDelegate;
        
        private EndOperationDelegate onEndgetTrcFileDelegate;
        
        private System.Threading.SendOrPostCallback ongetTrcFileCompletedDelegate;
        
        private BeginOperationDelegate onBegingetTwoColorPressSimulationSpotDelegate;
        
        private EndOperationDelegate onEndgetTwoColorPressSimulationSpotDelegate;
        
        private System.Threading.SendOrPostCallback ongetTwoColorPressSimulationSpotCompletedDelegate;
        
        private BeginOperationDelegate onBegingetUICalibLutInfoDelegate;
        
        private EndOperationDelegate onEndgetUICalibLutInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetUICalibLutInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetUICalibScanAdjustFileListDelegate;
        
        private EndOperationDelegate onEndgetUICalibScanAdjustFileListDelegate;
        
        private System.Threading.SendOrPostCallback ongetUICalibScanAdjustFileListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetUIChartTypeDelegate;
        
        private EndOperationDelegate onEndgetUIChartTypeDelegate;
        
        private System.Threading.SendOrPostCallback ongetUIChartTypeCompletedDelegate;
        
        private BeginOperationDelegate onBegingetUnevenLastModifiedDelegate;
        
        private EndOperationDelegate onEndgetUnevenLastModifiedDelegate;
        
        private System.Threading.SendOrPostCallback ongetUnevenLastModifiedCompletedDelegate;
        
        private BeginOperationDelegate onBegingetUnitSearchHostListDelegate;
        
        private EndOperationDelegate onEndgetUnitSearchHostListDelegate;
        
        private System.Threading.SendOrPostCallback ongetUnitSearchHostListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetUserDefinitionSizeDelegate;
        
        private EndOperationDelegate onEndgetUserDefinitionSizeDelegate;
        
        private System.Threading.SendOrPostCallback ongetUserDefinitionSizeCompletedDelegate;
        
        private BeginOperationDelegate onBegingetUserInfoDelegate;
        
        private EndOperationDelegate onEndgetUserInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetUserInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetUserListDelegate;
        
        private EndOperationDelegate onEndgetUserListDelegate;
        
        private System.Threading.SendOrPostCallback ongetUserListCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetUserMemoDataDelegate;
        
        private EndOperationDelegate onEndGetUserMemoDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserMemoDataCompletedDelegate;
        
        private BeginOperationDelegate onBegingetUserTrcProfileDelegate;
        
        private EndOperationDelegate onEndgetUserTrcProfileDelegate;
        
        private System.Threading.SendOrPostCallback ongetUserTrcProfileCompletedDelegate;
        
        private BeginOperationDelegate onBegingetUserTrcProfileListDelegate;
        
        private EndOperationDelegate onEndgetUserTrcProfileListDelegate;
        
        private System.Threading.SendOrPostCallback ongetUserTrcProfileListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetVersionInfoDelegate;
        
        private EndOperationDelegate onEndgetVersionInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetVersionInfoCompletedDelegate;
        
        private BeginOperationDelegate onBegingetWasteBottleAndDrumInfoListDelegate;
        
        private EndOperationDelegate onEndgetWasteBottleAndDrumInfoListDelegate;
        
        private System.Threading.SendOrPostCallback ongetWasteBottleAndDrumInfoListCompletedDelegate;
        
        private BeginOperationDelegate onBegingetWorkingFolderSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetWorkingFolderSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback ongetWorkingFolderSettingsInfoCompletedDelegate;
        
        /// <summary>
        /// Start of the import… block, many of whose names match export… operations above.
        /// </summary>
        private BeginOperationDelegate onBeginimportCalibTagetDelegate;
        
        private EndOperationDelegate onEndimportCalibTagetDelegate;
        
        private System.Threading.SendOrPostCallback onimportCalibTagetCompletedDelegate;
        
        private BeginOperationDelegate onBeginimportColorSubstProfileDelegate;
        
        private EndOperationDelegate onEndimportColorSubstProfileDelegate;
        
        private System.Threading.SendOrPostCallback onimportColorSubstProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginimportDensityAdjustProfileDelegate;
        
        private EndOperationDelegate onEndimportDensityAdjustProfileDelegate;
        
        private System.Threading.SendOrPostCallback onimportDensityAdjustProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginimportDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndimportDeviceLinkProfileDelegate;
        
        private System.Threading.SendOrPostCallback onimportDeviceLinkProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginimportOutputICCProfileDelegate;
        
        private EndOperationDelegate onEndimportOutputICCProfileDelegate;
        
        private System.Threading.SendOrPostCallback onimportOutputICCProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginimportPrintResourceProfileDelegate;
        
        private EndOperationDelegate onEndimportPrintResourceProfileDelegate;
        
        private System.Threading.SendOrPostCallback onimportPrintResourceProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginimportRGBInputProfileDelegate;
        
        private EndOperationDelegate onEndimportRGBInputProfileDelegate;
        
        private System.Threading.SendOrPostCallback onimportRGBInputProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginimportScannerProfileDelegate;
        
        private EndOperationDelegate onEndimportScannerProfileDelegate;
        
        private System.Threading.SendOrPostCallback onimportScannerProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginimportSpotColorFileDelegate;
        
        private EndOperationDelegate onEndimportSpotColorFileDelegate;
        
        private System.Threading.SendOrPostCallback onimportSpotColorFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginimportTemplateWithTypeDelegate;
        
        private EndOperationDelegate onEndimportTemplateWithTypeDelegate;
        
        private System.Threading.SendOrPostCallback onimportTemplateWithTypeCompletedDelegate;
        
        private BeginOperationDelegate onBeginimportTintCurveFileDelegate;
        
        private EndOperationDelegate onEndimportTintCurveFileDelegate;
        
        private System.Threading.SendOrPostCallback onimportTintCurveFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginimportUserTrcProfileDelegate;
        
        private EndOperationDelegate onEndimportUserTrcProfileDelegate;
        
        private System.Threading.SendOrPostCallback onimportUserTrcProfileCompletedDelegate;
        
        /// <summary>
        /// installFromDirectInput and installFromFile. The single uninstall operation appears near
        /// the end of the list.
        /// </summary>
        private BeginOperationDelegate onBegininstallFromDirectInputDelegate;
        
        private EndOperationDelegate onEndinstallFromDirectInputDelegate;
        
        private System.Threading.SendOrPostCallback oninstallFromDirectInputCompletedDelegate;
        
        private BeginOperationDelegate onBegininstallFromFileDelegate;
        
        private EndOperationDelegate onEndinstallFromFileDelegate;
        
        private System.Threading.SendOrPostCallback oninstallFromFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginIpdsStatusReplyDelegate;
        
        private EndOperationDelegate onEndIpdsStatusReplyDelegate;
        
        private System.Threading.SendOrPostCallback onIpdsStatusReplyCompletedDelegate;
        
        private BeginOperationDelegate onBeginisAvailableRippedDataDelegate;
        
        private EndOperationDelegate onEndisAvailableRippedDataDelegate;
        
        private System.Threading.SendOrPostCallback onisAvailableRippedDataCompletedDelegate;
        
        private BeginOperationDelegate onBeginisReadyGetLayoutDelegate;
        
        private EndOperationDelegate onEndisReadyGetLayoutDelegate;
        
        private System.Threading.SendOrPostCallback onisReadyGetLayoutCompletedDelegate;
        
        private BeginOperationDelegate onBeginJobEstimationExecDelegate;
        
        private EndOperationDelegate onEndJobEstimationExecDelegate;
        
        private System.Threading.SendOrPostCallback onJobEstimationExecCompletedDelegate;
        
        /// <summary>
        /// Capitalised JobResourceList… and JobResourceSet… operations, ten in all, each with its
        /// own three fields.
        /// </summary>
        private BeginOperationDelegate onBeginJobResourceListCopyDelegate;
        
        private EndOperationDelegate onEndJobResourceListCopyDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceListCopyCompletedDelegate;
        
        private BeginOperationDelegate onBeginJobResourceListDeleteDelegate;
        
        private EndOperationDelegate onEndJobResourceListDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceListDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginJobResourceListExportDelegate;
        
        private EndOperationDelegate onEndJobResourceListExportDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceListExportCompletedDelegate;
        
        private BeginOperationDelegate onBeginJobResourceListImportDelegate;
        
        private EndOperationDelegate onEndJobResourceListImportDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceListImportCompletedDelegate;
        
        private BeginOperationDelegate onBeginJobResourceListMultiCopyDelegate;
        
        private EndOperationDelegate onEndJobResourceListMultiCopyDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceListMultiCopyCompletedDelegate;
        
        private BeginOperationDelegate onBeginJobResourceListMultiDeleteDelegate;
        
        private EndOperationDelegate onEndJobResourceListMultiDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceListMultiDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginJobResourceSetBackupDelegate;
        
        private EndOperationDelegate onEndJobResourceSetBackupDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceSetBackupCompletedDelegate;
        
        private BeginOperationDelegate onBeginJobResourceSetCopyDelegate;
        
        private EndOperationDelegate onEndJobResourceSetCopyDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceSetCopyCompletedDelegate;
        
        private BeginOperationDelegate onBeginJobResourceSetDeleteDelegate;
        
        private EndOperationDelegate onEndJobResourceSetDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceSetDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginJobResourceSetRestoreDelegate;
        
        private EndOperationDelegate onEndJobResourceSetRestoreDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceSetRestoreCompletedDelegate;
        
        /// <summary>
        /// Three lcdsConvert… operations.
        /// </summary>
        private BeginOperationDelegate onBeginlcdsConvertAbortDelegate;
        
        private EndOperationDelegate onEndlcdsConvertAbortDelegate;
        
        private System.Threading.SendOrPostCallback onlcdsConvertAbortCompletedDelegate;
        
        private BeginOperationDelegate onBeginlcdsConvertDeleteDelegate;
        
        private EndOperationDelegate onEndlcdsConvertDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onlcdsConvertDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginlcdsConvertStartDelegate;
        
        private EndOperationDelegate onEndlcdsConvertStartDelegate;
        
        private System.Threading.SendOrPostCallback onlcdsConvertStartCompletedDelegate;
        
        private BeginOperationDelegate onBeginloadJobFileDelegate;
        
        private EndOperationDelegate onEndloadJobFileDelegate;
        
        private System.Threading.SendOrPostCallback onloadJobFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginloadJobHistorySettingDelegate;
        
        private EndOperationDelegate onEndloadJobHistorySettingDelegate;
        
        private System.Threading.SendOrPostCallback onloadJobHistorySettingCompletedDelegate;
        
        /// <summary>
        /// lockJob and lockMultiJobs, matched by unlockJob and unlockMultiJobs further down.
        /// </summary>
        private BeginOperationDelegate onBeginlockJobDelegate;
        
        private EndOperationDelegate onEndlockJobDelegate;
        
        private System.Threading.SendOrPostCallback onlockJobCompletedDelegate;
        
        private BeginOperationDelegate onBeginlockMultiJobsDelegate;
        
        private EndOperationDelegate onEndlockMultiJobsDelegate;
        
        private System.Threading.SendOrPostCallback onlockMultiJobsCompletedDelegate;
        
        /// <summary>
        /// logoff and logon, declared apart from autoLogon near the top.
        /// </summary>
        private BeginOperationDelegate onBeginlogoffDelegate;
        
        private EndOperationDelegate onEndlogoffDelegate;
        
        private System.Threading.SendOrPostCallback onlogoffCompletedDelegate;
        
        private BeginOperationDelegate onBeginlogonDelegate;
        
        private EndOperationDelegate onEndlogonDelegate;
        
        private System.Threading.SendOrPostCallback onlogonCompletedDelegate;
        
        private BeginOperationDelegate onBeginlowerJobPriorityDelegate;
        
        private EndOperationDelegate onEndlowerJobPriorityDelegate;
        
        private System.Threading.SendOrPostCallback onlowerJobPriorityCompletedDelegate;
        
        /// <summary>
        /// Three makeCMYKDeviceLinkProfileFB… operations that differ only in their suffix.
        /// </summary>
        private BeginOperationDelegate onBeginmakeCMYKDeviceLinkProfileFBDelegate;
        
        private EndOperationDelegate onEndmakeCMYKDeviceLinkProfileFBDelegate;
        
        private System.Threading.SendOrPostCallback onmakeCMYKDeviceLinkProfileFBCompletedDelegate;
        
        private BeginOperationDelegate onBeginmakeCMYKDeviceLinkProfileFBDifferenceDelegate;
        
        private EndOperationDelegate onEndmakeCMYKDeviceLinkProfileFBDifferenceDelegate;
        
        private System.Threading.SendOrPostCallback onmakeCMYKDeviceLinkProfileFBDifferenceCompletedDelegate;
        
        private BeginOperationDelegate onBeginmakeCMYKDeviceLinkProfileFBEndDelegate;
        
        private EndOperationDelegate onEndmakeCMYKDeviceLinkProfileFBEndDelegate;
        
        private System.Threading.SendOrPostCallback onmakeCMYKDeviceLinkProfileFBEndCompletedDelegate;
        
        private BeginOperationDelegate onBeginmakeFormThumbnailDelegate;
        
        private EndOperationDelegate onEndmakeFormThumbnailDelegate;
        
        private System.Threading.SendOrPostCallback onmakeFormThumbnailCompletedDelegate;
        
        private BeginOperationDelegate onBeginmakeJobResourceThumbnailDelegate;
        
        private EndOperationDelegate onEndmakeJobResourceThumbnailDelegate;
        
        private System.Threading.SendOrPostCallback onmakeJobResourceThumbnailCompletedDelegate;
        
        private BeginOperationDelegate onBeginmakePSPreflightDelegate;
        
        private EndOperationDelegate onEndmakePSPreflightDelegate;
        
        private System.Threading.SendOrPostCallback onmakePSPreflightCompletedDelegate;
        
        private BeginOperationDelegate onBeginmountDestinationDelegate;
        
        private EndOperationDelegate onEndmountDestinationDelegate;
        
        private System.Threading.SendOrPostCallback onmountDestinationCompletedDelegate;
        
        private BeginOperationDelegate onBeginmoveCompletedJobToHeldListDelegate;
        
        private EndOperationDelegate onEndmoveCompletedJobToHeldListDelegate;
        
        private System.Threading.SendOrPostCallback onmoveCompletedJobToHeldListCompletedDelegate;
        
        private BeginOperationDelegate onBeginmoveJointJobMemberDelegate;
        
        private EndOperationDelegate onEndmoveJointJobMemberDelegate;
        
        private System.Threading.SendOrPostCallback onmoveJointJobMemberCompletedDelegate;
        
        /// <summary>
        /// NotifyIotCommASYNC is capitalised. releaseNotifyIotCommASYNC further down carries the
        /// same trailing name in its own fields.
        /// </summary>
        private BeginOperationDelegate onBeginNotifyIotCommASYNCDelegate;
        
        private EndOperationDelegate onEndNotifyIotCommASYNCDelegate;
        
        private System.Threading.SendOrPostCallback onNotifyIotCommASYNCCompletedDelegate;
        
        private BeginOperationDelegate onBeginnotifyJobErrorRequestDelegate;
        
        private EndOperationDelegate onEndnotifyJobErrorRequestDelegate;
        
        private System.Threading.SendOrPostCallback onnotifyJobErrorRequestCompletedDelegate;
        
        private BeginOperationDelegate onBeginnotifyOTEXTRequestDelegate;
        
        private EndOperationDelegate onEndnotifyOTEXTRequestDelegate;
        
        private System.Threading.SendOrPostCallback onnotifyOTEXTRequestCompletedDelegate;
        
        /// <summary>
        /// Three operate… operations, followed by the capitalised OperateIotComm, all separate.
        /// </summary>
        private BeginOperationDelegate onBeginoperateFtpClnConnectStatusDelegate;
        
        private EndOperationDelegate onEndoperateFtpClnConnectStatusDelegate;
        
        private System.Threading.SendOrPostCallback onoperateFtpClnConnectStatusCompletedDelegate;
        
        private BeginOperationDelegate onBeginoperateFtpClnSpoolViewDelegate;
        
        private EndOperationDelegate onEndoperateFtpClnSpoolViewDelegate;
        
        private System.Threading.SendOrPostCallback onoperateFtpClnSpoolViewCompletedDelegate;
        
        private BeginOperationDelegate onBeginoperateFtpSvrConnectStatusDelegate;
        
        private EndOperationDelegate onEndoperateFtpSvrConnectStatusDelegate;
        
        private System.Threading.SendOrPostCallback onoperateFtpSvrConnectStatusCompletedDelegate;
        
        private BeginOperationDelegate onBeginOperateIotCommDelegate;
        
        private EndOperationDelegate onEndOperateIotCommDelegate;
        
        private System.Threading.SendOrPostCallback onOperateIotCommCompletedDelegate;
        
        private BeginOperationDelegate onBeginoutputSamplePageDelegate;
        
        private EndOperationDelegate onEndoutputSamplePageDelegate;
        
        private System.Threading.SendOrPostCallback onoutputSamplePageCompletedDelegate;
        
        /// <summary>
        /// Seven capitalised PaperSize… operations, separate from the paper-setting operations
        /// whose wiring is shown at the end.
        /// </summary>
        private BeginOperationDelegate onBeginPaperSizeListCopyDelegate;
        
        private EndOperationDelegate onEndPaperSizeListCopyDelegate;
        
        private System.Threading.SendOrPostCallback onPaperSizeListCopyCompletedDelegate;
        
        private BeginOperationDelegate onBeginPaperSizeListDeleteDelegate;
        
        private EndOperationDelegate onEndPaperSizeListDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onPaperSizeListDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginPaperSizeListExportDelegate;
        
        private EndOperationDelegate onEndPaperSizeListExportDelegate;
        
        private System.Threading.SendOrPostCallback onPaperSizeListExportCompletedDelegate;
        
        private BeginOperationDelegate onBeginPaperSizeListImportDelegate;
        
        private EndOperationDelegate onEndPaperSizeListImportDelegate;
        
        private System.Threading.SendOrPostCallback onPaperSizeListImportCompletedDelegate;
        
        private BeginOperationDelegate onBeginPaperSizeListMultiCopyDelegate;
        
        private EndOperationDelegate onEndPaperSizeListMultiCopyDelegate;
        
        private System.Threading.SendOrPostCallback onPaperSizeListMultiCopyCompletedDelegate;
        
        private BeginOperationDelegate onBeginPaperSizeListMultiDeleteDelegate;
        
        private EndOperationDelegate onEndPaperSizeListMultiDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onPaperSizeListMultiDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginPaperSizeMoveFileDelegate;
        
        private EndOperationDelegate onEndPaperSizeMoveFileDelegate;
        
        private System.Threading.SendOrPostCallback onPaperSizeMoveFileCompletedDelegate;
        
        /// <summary>
        /// pausePrinter, with resumePrinter declared at its alphabetical place further down.
        /// </summary>
        private BeginOperationDelegate onBeginpausePrinterDelegate;
        
        private EndOperationDelegate onEndpausePrinterDelegate;
        
        private System.Threading.SendOrPostCallback onpausePrinterCompletedDelegate;
        
        /// <summary>
        /// print is the shortest operation name here, giving onBeginprintDelegate. It is followed
        /// by a dozen print… operations with longer names.
        /// </summary>
        private BeginOperationDelegate onBeginprintDelegate;
        
        private EndOperationDelegate onEndprintDelegate;
        
        private System.Threading.SendOrPostCallback onprintCompletedDelegate;
        
        private BeginOperationDelegate onBeginprintAndHoldJobDelegate;
        
        private EndOperationDelegate onEndprintAndHoldJobDelegate;
        
        private System.Threading.SendOrPostCallback onprintAndHoldJobCompletedDelegate;
        
        private BeginOperationDelegate onBeginprintComLogsDelegate;
        
        private EndOperationDelegate onEndprintComLogsDelegate;
        
        private System.Threading.SendOrPostCallback onprintComLogsCompletedDelegate;
        
        private BeginOperationDelegate onBeginprintDeviceLinkChartDelegate;
        
        private EndOperationDelegate onEndprintDeviceLinkChartDelegate;
        
        private System.Threading.SendOrPostCallback onprintDeviceLinkChartCompletedDelegate;
        
        private BeginOperationDelegate onBeginprintDiagChartDelegate;
        
        private EndOperationDelegate onEndprintDiagChartDelegate;
        
        private System.Threading.SendOrPostCallback onprintDiagChartCompletedDelegate;
        
        private BeginOperationDelegate onBeginprintFontListDelegate;
        
        private EndOperationDelegate onEndprintFontListDelegate;
        
        private System.Threading.SendOrPostCallback onprintFontListCompletedDelegate;
        
        private BeginOperationDelegate onBeginprintJobDelegate;
        
        private EndOperationDelegate onEndprintJobDelegate;
        
        private System.Threading.SendOrPostCallback onprintJobCompletedDelegate;
        
        private BeginOperationDelegate onBeginprintJobHistoryDelegate;
        
        private EndOperationDelegate onEndprintJobHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onprintJobHistoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginprintOutputProfileChartDelegate;
        
        private EndOperationDelegate onEndprintOutputProfileChartDelegate;
        
        private System.Threading.SendOrPostCallback onprintOutputProfileChartCompletedDelegate;
        
        private BeginOperationDelegate onBeginprintPSPreflightDelegate;
        
        private EndOperationDelegate onEndprintPSPreflightDelegate;
        
        private System.Threading.SendOrPostCallback onprintPSPreflightCompletedDelegate;
        
        private BeginOperationDelegate onBeginprintStartupPageDelegate;
        
        private EndOperationDelegate onEndprintStartupPageDelegate;
        
        private System.Threading.SendOrPostCallback onprintStartupPageCompletedDelegate;
        
        private BeginOperationDelegate onBeginprintSystemChartDelegate;
        
        private EndOperationDelegate onEndprintSystemChartDelegate;
        
        private System.Threading.SendOrPostCallback onprintSystemChartCompletedDelegate;
        
        private BeginOperationDelegate onBeginprintSystemChartCffDelegate;
        
        private EndOperationDelegate onEndprintSystemChartCffDelegate;
        
        private System.Threading.SendOrPostCallback onprintSystemChartCffCompletedDelegate;
        
        /// <summary>
        /// promoteJob, proofPrint and raiseJobPriority each keep their own set. lowerJobPriority
        /// sits further up.
        /// </summary>
        private BeginOperationDelegate onBeginpromoteJobDelegate;
        
        private EndOperationDelegate onEndpromoteJobDelegate;
        
        private System.Threading.SendOrPostCallback onpromoteJobCompletedDelegate;
        
        private BeginOperationDelegate onBeginproofPrintDelegate;
        
        private EndOperationDelegate onEndproofPrintDelegate;
        
        private System.Threading.SendOrPostCallback onproofPrintCompletedDelegate;
        
        private BeginOperationDelegate onBeginraiseJobPriorityDelegate;
        
        private EndOperationDelegate onEndraiseJobPriorityDelegate;
        
        private System.Threading.SendOrPostCallback onraiseJobPriorityCompletedDelegate;
        
        private BeginOperationDelegate onBeginreadColorimetryInfoDelegate;
        
        private EndOperationDelegate onEndreadColorimetryInfoDelegate;
        
        private System.Threading.SendOrPostCallback onreadColorimetryInfoCompletedDelegate;
        
        /// <summary>
        /// readyPrint and readyRivPrint are separate operations.
        /// </summary>
        private BeginOperationDelegate onBeginreadyPrintDelegate;
        
        private EndOperationDelegate onEndreadyPrintDelegate;
        
        private System.Threading.SendOrPostCallback onreadyPrintCompletedDelegate;
        
        private BeginOperationDelegate onBeginreadyRivPrintDelegate;
        
        private EndOperationDelegate onEndreadyRivPrintDelegate;
        
        private System.Threading.SendOrPostCallback onreadyRivPrintCompletedDelegate;
        
        private BeginOperationDelegate onBeginreceiveMailDelegate;
        
        private EndOperationDelegate onEndreceiveMailDelegate;
        
        private System.Threading.SendOrPostCallback onreceiveMailCompletedDelegate;
        
        /// <summary>
        /// redoDeviceLinkProfileModified is matched by undoDeviceLinkProfileModified near the end.
        /// </summary>
        private BeginOperationDelegate onBeginredoDeviceLinkProfileModifiedDelegate;
        
        private EndOperationDelegate onEndredoDeviceLinkProfileModifiedDelegate;
        
        private System.Threading.SendOrPostCallback onredoDeviceLinkProfileModifiedCompletedDelegate;
        
        private BeginOperationDelegate onBeginregistPreflightSpotColorDelegate;
        
        private EndOperationDelegate onEndregistPreflightSpotColorDelegate;
        
        private System.Threading.SendOrPostCallback onregistPreflightSpotColorCompletedDelegate;
        
        private BeginOperationDelegate onBeginreleaseJobDelegate;
        
        private EndOperationDelegate onEndreleaseJobDelegate;
        
        private System.Threading.SendOrPostCallback onreleaseJobCompletedDelegate;
        
        private BeginOperationDelegate onBeginreleaseNotifyIotCommASYNCDelegate;
        
        private EndOperationDelegate onEndreleaseNotifyIotCommASYNCDelegate;
        
        private System.Threading.SendOrPostCallback onreleaseNotifyIotCommASYNCCompletedDelegate;
        
        private BeginOperationDelegate onBeginreleaseSendMailDelegate;
        
        private EndOperationDelegate onEndreleaseSendMailDelegate;
        
        private System.Threading.SendOrPostCallback onreleaseSendMailCompletedDelegate;
        
        private BeginOperationDelegate onBeginReleaseTrayInfoDelegate;
        
        private EndOperationDelegate onEndReleaseTrayInfoDelegate;
        
        private System.Threading.SendOrPostCallback onReleaseTrayInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginreloadDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndreloadDeviceLinkProfileDelegate;
        
        private System.Threading.SendOrPostCallback onreloadDeviceLinkProfileCompletedDelegate;
        
        /// <summary>
        /// Start of the remove… block.
        /// </summary>
        private BeginOperationDelegate onBeginremoveCollectJobInkEstimationImageDelegate;
        
        private EndOperationDelegate onEndremoveCollectJobInkEstimationImageDelegate;
        
        private System.Threading.SendOrPostCallback onremoveCollectJobInkEstimationImageCompletedDelegate;
        
        private BeginOperationDelegate onBeginremoveDirForceDelegate;
        
        private EndOperationDelegate onEndremoveDirForceDelegate;
        
        private System.Threading.SendOrPostCallback onremoveDirForceCompletedDelegate;
        
        private BeginOperationDelegate onBeginremoveForceDelegate;
        
        private EndOperationDelegate onEndremoveForceDelegate;
        
        private System.Threading.SendOrPostCallback onremoveForceCompletedDelegate;
        
        private BeginOperationDelegate onBeginremoveForceSecureDelegate;
        
        private EndOperationDelegate onEndremoveForceSecureDelegate;
        
        private System.Threading.SendOrPostCallback onremoveForceSecureCompletedDelegate;
        
        private BeginOperationDelegate onBeginremovePatliteDelegate;
        
        private EndOperationDelegate onEndremovePatliteDelegate;
        
        private System.Threading.SendOrPostCallback onremovePatliteCompletedDelegate;
        
        private BeginOperationDelegate onBeginremoveSheetBreakPageDelegate;
        
        private EndOperationDelegate onEndremoveSheetBreakPageDelegate;
        
        private System.Threading.SendOrPostCallback onremoveSheetBreakPageCompletedDelegate;
        
        private BeginOperationDelegate onBeginremoveTempFolderDelegate;
        
        private EndOperationDelegate onEndremoveTempFolderDelegate;
        
        private System.Threading.SendOrPostCallback onremoveTempFolderCompletedDelegate;
        
        private BeginOperationDelegate onBeginremoveUnitSearchHostDelegate;
        
        private EndOperationDelegate onEndremoveUnitSearchHostDelegate;
        
        private System.Threading.SendOrPostCallback onremoveUnitSearchHostCompletedDelegate;
        
        private BeginOperationDelegate onBeginremoveUserDelegate;
        
        private EndOperationDelegate onEndremoveUserDelegate;
        
        private System.Threading.SendOrPostCallback onremoveUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginremoveUserExDelegate;
        
        private EndOperationDelegate onEndremoveUserExDelegate;
        
        private System.Threading.SendOrPostCallback onremoveUserExCompletedDelegate;
        
        private BeginOperationDelegate onBeginremoveUserGroupDelegate;
        
        private EndOperationDelegate onEndremoveUserGroupDelegate;
        
        private System.Threading.SendOrPostCallback onremoveUserGroupCompletedDelegate;
        
        /// <summary>
        /// Three rename… operations.
        /// </summary>
        private BeginOperationDelegate onBeginrenameCalTargetDelegate;
        
        private EndOperationDelegate onEndrenameCalTargetDelegate;
        
        private System.Threading.SendOrPostCallback onrenameCalTargetCompletedDelegate;
        
        private BeginOperationDelegate onBeginrenameJobFolderDelegate;
        
        private EndOperationDelegate onEndrenameJobFolderDelegate;
        
        private System.Threading.SendOrPostCallback onrenameJobFolderCompletedDelegate;
        
        private BeginOperationDelegate onBeginrenameJobTagDelegate;
        
        private EndOperationDelegate onEndrenameJobTagDelegate;
        
        private System.Threading.SendOrPostCallback onrenameJobTagCompletedDelegate;
        
        private BeginOperationDelegate onBeginreplyOTEXTDelegate;
        
        private EndOperationDelegate onEndreplyOTEXTDelegate;
        
        private System.Threading.SendOrPostCallback onreplyOTEXTCompletedDelegate;
        
        private BeginOperationDelegate onBeginreprintInspectionJobDelegate;
        
        private EndOperationDelegate onEndreprintInspectionJobDelegate;
        
        private System.Threading.SendOrPostCallback onreprintInspectionJobCompletedDelegate;
        
        private BeginOperationDelegate onBeginrequestErrorListDelegate;
        
        private EndOperationDelegate onEndrequestErrorListDelegate;
        
        private System.Threading.SendOrPostCallback onrequestErrorListCompletedDelegate;
        
        /// <summary>
        /// Six reset… operations.
        /// </summary>
        private BeginOperationDelegate onBeginresetAllErrorDelegate;
        
        private EndOperationDelegate onEndresetAllErrorDelegate;
        
        private System.Threading.SendOrPostCallback onresetAllErrorCompletedDelegate;
        
        private BeginOperationDelegate onBeginresetDeviceErrorDelegate;
        
        private EndOperationDelegate onEndresetDeviceErrorDelegate;
        
        private System.Threading.SendOrPostCallback onresetDeviceErrorCompletedDelegate;
        
        private BeginOperationDelegate onBeginresetJobIDDelegate;
        
        private EndOperationDelegate onEndresetJobIDDelegate;
        
        private System.Threading.SendOrPostCallback onresetJobIDCompletedDelegate;
        
        private BeginOperationDelegate onBeginresetPageOrderDelegate;
        
        private EndOperationDelegate onEndresetPageOrderDelegate;
        
        private System.Threading.SendOrPostCallback onresetPageOrderCompletedDelegate;
        
        private BeginOperationDelegate onBeginresetPrinterDelegate;
        
        private EndOperationDelegate onEndresetPrinterDelegate;
        
        private System.Threading.SendOrPostCallback onresetPrinterCompletedDelegate;
        
        private BeginOperationDelegate onBeginresetTaskErrorDelegate;
        
        private EndOperationDelegate onEndresetTaskErrorDelegate;
        
        private System.Threading.SendOrPostCallback onresetTaskErrorCompletedDelegate;
        
        private BeginOperationDelegate onBeginResourceSetCopyDelegate;
        
        private EndOperationDelegate onEndResourceSetCopyDelegate;
        
        private System.Threading.SendOrPostCallback onResourceSetCopyCompletedDelegate;
        
        private BeginOperationDelegate onBeginResourceSetDeleteDelegate;
        
        private EndOperationDelegate onEndResourceSetDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onResourceSetDeleteCompletedDelegate;
        
        /// <summary>
        /// restartJob, restartServer and restartService are separate.
        /// </summary>
        private BeginOperationDelegate onBeginrestartJobDelegate;
        
        private EndOperationDelegate onEndrestartJobDelegate;
        
        private System.Threading.SendOrPostCallback onrestartJobCompletedDelegate;
        
        private BeginOperationDelegate onBeginrestartServerDelegate;
        
        private EndOperationDelegate onEndrestartServerDelegate;
        
        private System.Threading.SendOrPostCallback onrestartServerCompletedDelegate;
        
        private BeginOperationDelegate onBeginrestartServiceDelegate;
        
        private EndOperationDelegate onEndrestartServiceDelegate;
        
        private System.Threading.SendOrPostCallback onrestartServiceCompletedDelegate;
        
        private BeginOperationDelegate onBeginrestoreAddressBookDelegate;
        
        private EndOperationDelegate onEndrestoreAddressBookDelegate;
        
        private System.Threading.SendOrPostCallback onrestoreAddressBookCompletedDelegate;
        
        private BeginOperationDelegate onBeginrestoreCalibLutFileDelegate;
        
        private EndOperationDelegate onEndrestoreCalibLutFileDelegate;
        
        private System.Threading.SendOrPostCallback onrestoreCalibLutFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginrestoreCmsSpotDataDelegate;
        
        private EndOperationDelegate onEndrestoreCmsSpotDataDelegate;
        
        private System.Threading.SendOrPostCallback onrestoreCmsSpotDataCompletedDelegate;
        
        /// <summary>
        /// Start of the resume… block. The stop… operations with matching names appear further
        /// down.
        /// </summary>
        private BeginOperationDelegate onBeginresumeChartJobProcessingDelegate;
        
        private EndOperationDelegate onEndresumeChartJobProcessingDelegate;
        
        private System.Threading.SendOrPostCallback onresumeChartJobProcessingCompletedDelegate;
        
        private BeginOperationDelegate onBeginresumeIotJobMaintenanceDelegate;
        
        private EndOperationDelegate onEndresumeIotJobMaintenanceDelegate;
        
        private System.Threading.SendOrPostCallback onresumeIotJobMaintenanceCompletedDelegate;
        
        private BeginOperationDelegate onBeginresumeIotJobProcessingDelegate;
        
        private EndOperationDelegate onEndresumeIotJobProcessingDelegate;
        
        private System.Threading.SendOrPostCallback onresumeIotJobProcessingCompletedDelegate;
        
        private BeginOperationDelegate onBeginresumeJobProcessingDelegate;
        
        private EndOperationDelegate onEndresumeJobProcessingDelegate;
        
        private System.Threading.SendOrPostCallback onresumeJobProcessingCompletedDelegate;
        
        private BeginOperationDelegate onBeginresumePrinterDelegate;
        
        private EndOperationDelegate onEndresumePrinterDelegate;
        
        private System.Threading.SendOrPostCallback onresumePrinterCompletedDelegate;
        
        /// <summary>
        /// Five riv… operations. rivDeletePrintJob and rivCancelPrintJob are distinct from
        /// deletePrintJob and cancelPrintJob.
        /// </summary>
        private BeginOperationDelegate onBeginrivBeginPageInfoDelegate;
        
        private EndOperationDelegate onEndrivBeginPageInfoDelegate;
        
        private System.Threading.SendOrPostCallback onrivBeginPageInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginrivCancelPrintJobDelegate;
        
        private EndOperationDelegate onEndrivCancelPrintJobDelegate;
        
        private System.Threading.SendOrPostCallback onrivCancelPrintJobCompletedDelegate;
        
        private BeginOperationDelegate onBeginrivDeletePrintJobDelegate;
        
        private EndOperationDelegate onEndrivDeletePrintJobDelegate;
        
        private System.Threading.SendOrPostCallback onrivDeletePrintJobCompletedDelegate;
        
        private BeginOperationDelegate onBeginrivGetProfilePathInfoDelegate;
        
        private EndOperationDelegate onEndrivGetProfilePathInfoDelegate;
        
        private System.Threading.SendOrPostCallback onrivGetProfilePathInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginrivPrintDelegate;
        
        private EndOperationDelegate onEndrivPrintDelegate;
        
        private System.Threading.SendOrPostCallback onrivPrintCompletedDelegate;
        
        /// <summary>
        /// rushPrint and rushPrintMulti, a pair with separate sets.
        /// </summary>
        private BeginOperationDelegate onBeginrushPrintDelegate;
        
        private EndOperationDelegate onEndrushPrintDelegate;
        
        private System.Threading.SendOrPostCallback onrushPrintCompletedDelegate;
        
        private BeginOperationDelegate onBeginrushPrintMultiDelegate;
        
        private EndOperationDelegate onEndrushPrintMultiDelegate;
        
        private System.Threading.SendOrPostCallback onrushPrintMultiCompletedDelegate;
        
        private BeginOperationDelegate onBeginSamplePrintResourceDelegate;
        
        private EndOperationDelegate onEndSamplePrintResourceDelegate;
        
        private System.Threading.SendOrPostCallback onSamplePrintResourceCompletedDelegate;
        
        /// <summary>
        /// Start of the save… block, running up to saveUicmProfile.
        /// </summary>
        private BeginOperationDelegate onBeginsaveAccountLogDelegate;
        
        private EndOperationDelegate onEndsaveAccountLogDelegate;
        
        private System.Threading.SendOrPostCallback onsaveAccountLogCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveAddressBookDelegate;
        
        private EndOperationDelegate onEndsaveAddressBookDelegate;
        
        private System.Threading.SendOrPostCallback onsaveAddressBookCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveCalibScannerAdjustFileDelegate;
        
        private EndOperationDelegate onEndsaveCalibScannerAdjustFileDelegate;
        
        private System.Threading.SendOrPostCallback onsaveCalibScannerAdjustFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveCMYKDeviceLinkProfileAsTxtFileDelegate;
        
        private EndOperationDelegate onEndsaveCMYKDeviceLinkProfileAsTxtFileDelegate;
        
        private System.Threading.SendOrPostCallback onsaveCMYKDeviceLinkProfileAsTxtFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveColorMeasurementUtilityFileDelegate;
        
        private EndOperationDelegate onEndsaveColorMeasurementUtilityFileDelegate;
        
        private System.Threading.SendOrPostCallback onsaveColorMeasurementUtilityFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveComLogsDelegate;
        
        private EndOperationDelegate onEndsaveComLogsDelegate;
        
        private System.Threading.SendOrPostCallback onsaveComLogsCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveComLogsWithDelimiterDelegate;
        
        private EndOperationDelegate onEndsaveComLogsWithDelimiterDelegate;
        
        private System.Threading.SendOrPostCallback onsaveComLogsWithDelimiterCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveConsoleLogDelegate;
        
        private EndOperationDelegate onEndsaveConsoleLogDelegate;
        
        private System.Threading.SendOrPostCallback onsaveConsoleLogCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndsaveDeviceLinkProfileDelegate;
        
        private System.Threading.SendOrPostCallback onsaveDeviceLinkProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveErrorInfoDelegate;
        
        private EndOperationDelegate onEndsaveErrorInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsaveErrorInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveErrorInfoAutoDelegate;
        
        private EndOperationDelegate onEndsaveErrorInfoAutoDelegate;
        
        private System.Threading.SendOrPostCallback onsaveErrorInfoAutoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveErrorInfoManualDelegate;
        
        private EndOperationDelegate onEndsaveErrorInfoManualDelegate;
        
        private System.Threading.SendOrPostCallback onsaveErrorInfoManualCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveFilePreflightDelegate;
        
        private EndOperationDelegate onEndsaveFilePreflightDelegate;
        
        private System.Threading.SendOrPostCallback onsaveFilePreflightCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveImpositionSpecialPagesDelegate;
        
        private EndOperationDelegate onEndsaveImpositionSpecialPagesDelegate;
        
        private System.Threading.SendOrPostCallback onsaveImpositionSpecialPagesCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveIpdsExPageDelegate;
        
        private EndOperationDelegate onEndsaveIpdsExPageDelegate;
        
        private System.Threading.SendOrPostCallback onsaveIpdsExPageCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveIpdsExPageHistoryDelegate;
        
        private EndOperationDelegate onEndsaveIpdsExPageHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onsaveIpdsExPageHistoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveJobAnalysisDataDelegate;
        
        private EndOperationDelegate onEndsaveJobAnalysisDataDelegate;
        
        private System.Threading.SendOrPostCallback onsaveJobAnalysisDataCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveJobFileDelegate;
        
        private EndOperationDelegate onEndsaveJobFileDelegate;
        
        private System.Threading.SendOrPostCallback onsaveJobFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveJobHistoryDelegate;
        
        private EndOperationDelegate onEndsaveJobHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onsaveJobHistoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveJobHistorySettingDelegate;
        
        private EndOperationDelegate onEndsaveJobHistorySettingDelegate;
        
        private System.Threading.SendOrPostCallback onsaveJobHistorySettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveJobHistoryWithDelimiterDelegate;
        
        private EndOperationDelegate onEndsaveJobHistoryWithDelimiterDelegate;
        
        private System.Threading.SendOrPostCallback onsaveJobHistoryWithDelimiterCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveJobInkEstimationCoverageFileDelegate;
        
        private EndOperationDelegate onEndsaveJobInkEstimationCoverageFileDelegate;
        
        private System.Threading.SendOrPostCallback onsaveJobInkEstimationCoverageFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveLcdsOpeInfoDelegate;
        
        private EndOperationDelegate onEndsaveLcdsOpeInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsaveLcdsOpeInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveLcdsOpeInfoHistoryDelegate;
        
        private EndOperationDelegate onEndsaveLcdsOpeInfoHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onsaveLcdsOpeInfoHistoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginsavePageTrcInfoDelegate;
        
        private EndOperationDelegate onEndsavePageTrcInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsavePageTrcInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveScannerProfileDelegate;
        
        private EndOperationDelegate onEndsaveScannerProfileDelegate;
        
        private System.Threading.SendOrPostCallback onsaveScannerProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveTextFileDelegate;
        
        private EndOperationDelegate onEndsaveTextFileDelegate;
        
        private System.Threading.SendOrPostCallback onsaveTextFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveThumbnailEditPropDataDelegate;
        
        private EndOperationDelegate onEndsaveThumbnailEditPropDataDelegate;
        
        private System.Threading.SendOrPostCallback onsaveThumbnailEditPropDataCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveUICalibScanAdjustFileDelegate;
        
        private EndOperationDelegate onEndsaveUICalibScanAdjustFileDelegate;
        
        private System.Threading.SendOrPostCallback onsaveUICalibScanAdjustFileCompletedDelegate;
        
        private BeginOperationDelegate onBeginsaveUicmProfileDelegate;
        
        private EndOperationDelegate onEndsaveUicmProfileDelegate;
        
        private System.Threading.SendOrPostCallback onsaveUicmProfileCompletedDelegate;
        
        /// <summary>
        /// Three scannerProfile… operations.
        /// </summary>
        private BeginOperationDelegate onBeginscannerProfilePrintChartDelegate;
        
        private EndOperationDelegate onEndscannerProfilePrintChartDelegate;
        
        private System.Threading.SendOrPostCallback onscannerProfilePrintChartCompletedDelegate;
        
        private BeginOperationDelegate onBeginscannerProfileScanDelegate;
        
        private EndOperationDelegate onEndscannerProfileScanDelegate;
        
        private System.Threading.SendOrPostCallback onscannerProfileScanCompletedDelegate;
        
        private BeginOperationDelegate onBeginscannerProfileScanUicmDelegate;
        
        private EndOperationDelegate onEndscannerProfileScanUicmDelegate;
        
        private System.Threading.SendOrPostCallback onscannerProfileScanUicmCompletedDelegate;
        
        private BeginOperationDelegate onBeginsearchJobDelegate;
        
        private EndOperationDelegate onEndsearchJobDelegate;
        
        private System.Threading.SendOrPostCallback onsearchJobCompletedDelegate;
        
        private BeginOperationDelegate onBeginsendErrorInfoToCloudDelegate;
        
        private EndOperationDelegate onEndsendErrorInfoToCloudDelegate;
        
        private System.Threading.SendOrPostCallback onsendErrorInfoToCloudCompletedDelegate;
        
        private BeginOperationDelegate onBeginsendMailJobDelegate;
        
        private EndOperationDelegate onEndsendMailJobDelegate;
        
        private System.Threading.SendOrPostCallback onsendMailJobCompletedDelegate;
        
        private BeginOperationDelegate onBeginsendToServerJobDelegate;
        
        private EndOperationDelegate onEndsendToServerJobDelegate;
        
        private System.Threading.SendOrPostCallback onsendToServerJobCompletedDelegate;
        
        /// <summary>
        /// Start of the set… block, the longest run in the list after get…. Capitalised Set… names
        /// are interleaved with lower-case ones by case-insensitive order.
        /// </summary>
        private BeginOperationDelegate onBeginsetAccountSettingInfoDelegate;
        
        private EndOperationDelegate onEndsetAccountSettingInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetAccountSettingInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetAdjustNumOfPrtCheckDelegate;
        
        private EndOperationDelegate onEndsetAdjustNumOfPrtCheckDelegate;
        
        private System.Threading.SendOrPostCallback onsetAdjustNumOfPrtCheckCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetAlignmentAdjustmentDelegate;
        
        private EndOperationDelegate onEndsetAlignmentAdjustmentDelegate;
        
        private System.Threading.SendOrPostCallback onsetAlignmentAdjustmentCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetAllIpdsSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetAllIpdsSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetAllIpdsSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetAppleTalkSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetAppleTalkSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetAppleTalkSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetAuthenticationInfoDelegate;
        
        private EndOperationDelegate onEndsetAuthenticationInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetAuthenticationInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetBonjourSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetBonjourSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetBonjourSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetCalibConcentrationDelegate;
        
        private EndOperationDelegate onEndsetCalibConcentrationDelegate;
        
        private System.Threading.SendOrPostCallback onsetCalibConcentrationCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetCalScanAdjustAttributeDelegate;
        
        private EndOperationDelegate onEndsetCalScanAdjustAttributeDelegate;
        
        private System.Threading.SendOrPostCallback onsetCalScanAdjustAttributeCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetCalScannerAttributeDelegate;
        
        private EndOperationDelegate onEndsetCalScannerAttributeDelegate;
        
        private System.Threading.SendOrPostCallback onsetCalScannerAttributeCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetClientIPDSDelegate;
        
        private EndOperationDelegate onEndsetClientIPDSDelegate;
        
        private System.Threading.SendOrPostCallback onsetClientIPDSCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetClusterAssignDelegate;
        
        private EndOperationDelegate onEndSetClusterAssignDelegate;
        
        private System.Threading.SendOrPostCallback onSetClusterAssignCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetComLogsSettingDelegate;
        
        private EndOperationDelegate onEndsetComLogsSettingDelegate;
        
        private System.Threading.SendOrPostCallback onsetComLogsSettingCompletedDelegate;
        
        /// <summary>
        /// Assigned by setCurrentPrinterConfTemplateNameAsync on its first call, wrapping
        /// OnBeginsetCurrentPrinterConfTemplateName.
        /// </summary>
        private BeginOperationDelegate onBeginsetCurrentPrinterConfTemplateNameDelegate;
        
        /// <summary>
        /// Assigned by setCurrentPrinterConfTemplateNameAsync on its first call, wrapping
        /// OnEndsetCurrentPrinterConfTemplateName.
        /// </summary>
        private EndOperationDelegate onEndsetCurrentPrinterConfTemplateNameDelegate;
        
        /// <summary>
        /// Assigned by setCurrentPrinterConfTemplateNameAsync on its first call, wrapping
        /// OnsetCurrentPrinterConfTemplateNameCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback onsetCurrentPrinterConfTemplateNameCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetDetectingDischargeDelegate;
        
        private EndOperationDelegate onEndsetDetectingDischargeDelegate;
        
        private System.Threading.SendOrPostCallback onsetDetectingDischargeCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndsetDeviceLinkProfileDelegate;
        
        private System.Threading.SendOrPostCallback onsetDeviceLinkProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetDeviceLinkProfileInitDataDelegate;
        
        private EndOperationDelegate onEndsetDeviceLinkProfileInitDataDelegate;
        
        private System.Threading.SendOrPostCallback onsetDeviceLinkProfileInitDataCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetDeviceStructureDelegate;
        
        private EndOperationDelegate onEndsetDeviceStructureDelegate;
        
        private System.Threading.SendOrPostCallback onsetDeviceStructureCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetFeatureSelectionDelegate;
        
        private EndOperationDelegate onEndsetFeatureSelectionDelegate;
        
        private System.Threading.SendOrPostCallback onsetFeatureSelectionCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetFolderDelegate;
        
        private EndOperationDelegate onEndsetFolderDelegate;
        
        private System.Threading.SendOrPostCallback onsetFolderCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetFtpClientSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetFtpClientSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetFtpClientSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetFtpSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetFtpSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetFtpSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetHaveSheetBreakPageDelegate;
        
        private EndOperationDelegate onEndsetHaveSheetBreakPageDelegate;
        
        private System.Threading.SendOrPostCallback onsetHaveSheetBreakPageCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetImpositionSpecialPageListDelegate;
        
        private EndOperationDelegate onEndsetImpositionSpecialPageListDelegate;
        
        private System.Threading.SendOrPostCallback onsetImpositionSpecialPageListCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetImpositionSpecialPagesDelegate;
        
        private EndOperationDelegate onEndsetImpositionSpecialPagesDelegate;
        
        private System.Threading.SendOrPostCallback onsetImpositionSpecialPagesCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetInitialPasswordDelegate;
        
        private EndOperationDelegate onEndsetInitialPasswordDelegate;
        
        private System.Threading.SendOrPostCallback onsetInitialPasswordCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetInkEstimationSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetInkEstimationSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetInkEstimationSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetInspectionTemplateDelegate;
        
        private EndOperationDelegate onEndsetInspectionTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onsetInspectionTemplateCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetIotCommInfoDelegate;
        
        private EndOperationDelegate onEndSetIotCommInfoDelegate;
        
        private System.Threading.SendOrPostCallback onSetIotCommInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetIotTrcModeDelegate;
        
        private EndOperationDelegate onEndsetIotTrcModeDelegate;
        
        private System.Threading.SendOrPostCallback onsetIotTrcModeCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetIpdsSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetIpdsSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetIpdsSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetIppSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetIppSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetIppSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetJdfNetworkSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetJdfNetworkSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetJdfNetworkSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetJobBasicInfoDelegate;
        
        private EndOperationDelegate onEndsetJobBasicInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetJobBasicInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetJobLogSettingInfoDelegate;
        
        private EndOperationDelegate onEndsetJobLogSettingInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetJobLogSettingInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetJobPrintOptionPropsDelegate;
        
        private EndOperationDelegate onEndsetJobPrintOptionPropsDelegate;
        
        private System.Threading.SendOrPostCallback onsetJobPrintOptionPropsCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetJobPropsDelegate;
        
        private EndOperationDelegate onEndsetJobPropsDelegate;
        
        private System.Threading.SendOrPostCallback onsetJobPropsCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetJobPropsWithTemplateDelegate;
        
        private EndOperationDelegate onEndsetJobPropsWithTemplateDelegate;
        
        private System.Threading.SendOrPostCallback onsetJobPropsWithTemplateCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetJobPropsWithTemplateWithTypeDelegate;
        
        private EndOperationDelegate onEndsetJobPropsWithTemplateWithTypeDelegate;
        
        private System.Threading.SendOrPostCallback onsetJobPropsWithTemplateWithTypeCompletedDelegate;
        
        /// <summary>
        /// SetJobResourceList and SetJobResourceSet are capitalised operations.
        /// </summary>
        private BeginOperationDelegate onBeginSetJobResourceListDelegate;
        
        private EndOperationDelegate onEndSetJobResourceListDelegate;
        
        private System.Threading.SendOrPostCallback onSetJobResourceListCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetJobResourceSetDelegate;
        
        private EndOperationDelegate onEndSetJobResourceSetDelegate;
        
        private System.Threading.SendOrPostCallback onSetJobResourceSetCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetJobSettingInfoDelegate;
        
        private EndOperationDelegate onEndsetJobSettingInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetJobSettingInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetKeepPureColorDelegate;
        
        private EndOperationDelegate onEndsetKeepPureColorDelegate;
        
        private System.Threading.SendOrPostCallback onsetKeepPureColorCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetLogicalPrinterIgnoreSettingDelegate;
        
        private EndOperationDelegate onEndsetLogicalPrinterIgnoreSettingDelegate;
        
        private System.Threading.SendOrPostCallback onsetLogicalPrinterIgnoreSettingCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetLogonModeSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetLogonModeSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetLogonModeSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetLprSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetLprSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetLprSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetMailServerInfoDelegate;
        
        private EndOperationDelegate onEndsetMailServerInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetMailServerInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetMaintenanceInfoDelegate;
        
        private EndOperationDelegate onEndsetMaintenanceInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetMaintenanceInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetMessageSettingListDelegate;
        
        private EndOperationDelegate onEndsetMessageSettingListDelegate;
        
        private System.Threading.SendOrPostCallback onsetMessageSettingListCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetMultiPaperSizeListDelegate;
        
        private EndOperationDelegate onEndSetMultiPaperSizeListDelegate;
        
        private System.Threading.SendOrPostCallback onSetMultiPaperSizeListCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetNotifyCalibrationMasterDelegate;
        
        private EndOperationDelegate onEndsetNotifyCalibrationMasterDelegate;
        
        private System.Threading.SendOrPostCallback onsetNotifyCalibrationMasterCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetNumOfPagesDelegate;
        
        private EndOperationDelegate onEndsetNumOfPagesDelegate;
        
        private System.Threading.SendOrPostCallback onsetNumOfPagesCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetOutputTrayInfoDelegate;
        
        private EndOperationDelegate onEndsetOutputTrayInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetOutputTrayInfoCompletedDelegate;
        
        /// <summary>
        /// Assigned by setPaperSettingAsync on its first call, wrapping OnBeginsetPaperSetting.
        /// </summary>
        private BeginOperationDelegate onBeginsetPaperSettingDelegate;
        
        /// <summary>
        /// Assigned by setPaperSettingAsync on its first call, wrapping OnEndsetPaperSetting.
        /// </summary>
        private EndOperationDelegate onEndsetPaperSettingDelegate;
        
        /// <summary>
        /// Assigned by setPaperSettingAsync on its first call, wrapping OnsetPaperSettingCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback onsetPaperSettingCompletedDelegate;
        
        /// <summary>
        /// Assigned by setPaperSettingCommitAsync on its first call, wrapping
        /// OnBeginsetPaperSettingCommit.
        /// </summary>
        private BeginOperationDelegate onBeginsetPaperSettingCommitDelegate;
        
        /// <summary>
        /// Assigned by setPaperSettingCommitAsync on its first call, wrapping
        /// OnEndsetPaperSettingCommit.
        /// </summary>
        private EndOperationDelegate onEndsetPaperSettingCommitDelegate;
        
        /// <summary>
        /// Assigned by setPaperSettingCommitAsync on its first call, wrapping
        /// OnsetPaperSettingCommitCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback onsetPaperSettingCommitCompletedDelegate;
        
        /// <summary>
        /// Assigned by setPaperSettingRollbackAsync on its first call, wrapping
        /// OnBeginsetPaperSettingRollback.
        /// </summary>
        private BeginOperationDelegate onBeginsetPaperSettingRollbackDelegate;
        
        /// <summary>
        /// Assigned by setPaperSettingRollbackAsync on its first call, wrapping
        /// OnEndsetPaperSettingRollback.
        /// </summary>
        private EndOperationDelegate onEndsetPaperSettingRollbackDelegate;
        
        /// <summary>
        /// Assigned by setPaperSettingRollbackAsync on its first call, wrapping
        /// OnsetPaperSettingRollbackCompleted.
        /// </summary>
        private System.Threading.SendOrPostCallback onsetPaperSettingRollbackCompletedDelegate;
        
        /// <summary>
        /// SetPaperSizeList is separate from SetMultiPaperSizeList above and from the paper-setting
        /// triples just before it.
        /// </summary>
        private BeginOperationDelegate onBeginSetPaperSizeListDelegate;
        
        private EndOperationDelegate onEndSetPaperSizeListDelegate;
        
        private System.Threading.SendOrPostCallback onSetPaperSizeListCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetPrinterAddressInfoDelegate;
        
        private EndOperationDelegate onEndsetPrinterAddressInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetPrinterAddressInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetPrinterPreferenceInfoDelegate;
        
        private EndOperationDelegate onEndsetPrinterPreferenceInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetPrinterPreferenceInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetPrintServerNetworkSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetPrintServerNetworkSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetPrintServerNetworkSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetPrintServerSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetPrintServerSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetPrintServerSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetRawSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetRawSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetRawSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetReceiveMailInfoDelegate;
        
        private EndOperationDelegate onEndsetReceiveMailInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetReceiveMailInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetResourceSetDelegate;
        
        private EndOperationDelegate onEndSetResourceSetDelegate;
        
        private System.Threading.SendOrPostCallback onSetResourceSetCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetScanSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetScanSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetScanSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetScreenSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetScreenSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetScreenSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetSelectedCategoryDelegate;
        
        private EndOperationDelegate onEndsetSelectedCategoryDelegate;
        
        private System.Threading.SendOrPostCallback onsetSelectedCategoryCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetSendMailInfoDelegate;
        
        private EndOperationDelegate onEndsetSendMailInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetSendMailInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetServerCommunicationSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetServerCommunicationSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetServerCommunicationSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetShipCheckModeDelegate;
        
        private EndOperationDelegate onEndsetShipCheckModeDelegate;
        
        private System.Threading.SendOrPostCallback onsetShipCheckModeCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetSnmpSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetSnmpSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetSnmpSettingsInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetSpecialPagesPropsDelegate;
        
        private EndOperationDelegate onEndsetSpecialPagesPropsDelegate;
        
        private System.Threading.SendOrPostCallback onsetSpecialPagesPropsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetStkCfResourceListDelegate;
        
        private EndOperationDelegate onEndSetStkCfResourceListDelegate;
        
        private System.Threading.SendOrPostCallback onSetStkCfResourceListCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetStkResourceListDelegate;
        
        private EndOperationDelegate onEndSetStkResourceListDelegate;
        
        private System.Threading.SendOrPostCallback onSetStkResourceListCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetTemplateOptionsDelegate;
        
        private EndOperationDelegate onEndsetTemplateOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onsetTemplateOptionsCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetTemplateOptionsWithTypeDelegate;
        
        private EndOperationDelegate onEndsetTemplateOptionsWithTypeDelegate;
        
        private System.Threading.SendOrPostCallback onsetTemplateOptionsWithTypeCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetTrayAssignDelegate;
        
        private EndOperationDelegate onEndSetTrayAssignDelegate;
        
        private System.Threading.SendOrPostCallback onSetTrayAssignCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetTrayInfoListDelegate;
        
        private EndOperationDelegate onEndSetTrayInfoListDelegate;
        
        private System.Threading.SendOrPostCallback onSetTrayInfoListCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetUnitSearchHostDelegate;
        
        private EndOperationDelegate onEndsetUnitSearchHostDelegate;
        
        private System.Threading.SendOrPostCallback onsetUnitSearchHostCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetUserGroupDelegate;
        
        private EndOperationDelegate onEndsetUserGroupDelegate;
        
        private System.Threading.SendOrPostCallback onsetUserGroupCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetUserInfoDelegate;
        
        private EndOperationDelegate onEndsetUserInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetUserInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginsetWorkingFolderSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetWorkingFolderSettingsInfoDelegate;
        
        private System.Threading.SendOrPostCallback onsetWorkingFolderSettingsInfoCompletedDelegate;
        
        /// <summary>
        /// shutdownPrinter and shutdownServer.
        /// </summary>
        private BeginOperationDelegate onBeginshutdownPrinterDelegate;
        
        private EndOperationDelegate onEndshutdownPrinterDelegate;
        
        private System.Threading.SendOrPostCallback onshutdownPrinterCompletedDelegate;
        
        private BeginOperationDelegate onBeginshutdownServerDelegate;
        
        private EndOperationDelegate onEndshutdownServerDelegate;
        
        private System.Threading.SendOrPostCallback onshutdownServerCompletedDelegate;
        
        private BeginOperationDelegate onBeginskipRestoreDelegate;
        
        private EndOperationDelegate onEndskipRestoreDelegate;
        
        private System.Threading.SendOrPostCallback onskipRestoreCompletedDelegate;
        
        /// <summary>
        /// Six spot… operations.
        /// </summary>
        private BeginOperationDelegate onBeginspotDataEndDelegate;
        
        private EndOperationDelegate onEndspotDataEndDelegate;
        
        private System.Threading.SendOrPostCallback onspotDataEndCompletedDelegate;
        
        private BeginOperationDelegate onBeginspotDataInitDelegate;
        
        private EndOperationDelegate onEndspotDataInitDelegate;
        
        private System.Threading.SendOrPostCallback onspotDataInitCompletedDelegate;
        
        private BeginOperationDelegate onBeginspotEndDelegate;
        
        private EndOperationDelegate onEndspotEndDelegate;
        
        private System.Threading.SendOrPostCallback onspotEndCompletedDelegate;
        
        private BeginOperationDelegate onBeginspotGetCMYKColorInfoDelegate;
        
        private EndOperationDelegate onEndspotGetCMYKColorInfoDelegate;
        
        private System.Threading.SendOrPostCallback onspotGetCMYKColorInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginspotPrintColorChartDelegate;
        
        private EndOperationDelegate onEndspotPrintColorChartDelegate;
        
        private System.Threading.SendOrPostCallback onspotPrintColorChartCompletedDelegate;
        
        private BeginOperationDelegate onBeginspotPrintValiationChartDelegate;
        
        private EndOperationDelegate onEndspotPrintValiationChartDelegate;
        
        private System.Threading.SendOrPostCallback onspotPrintValiationChartCompletedDelegate;
        
        /// <summary>
        /// Start of the start… block. StartPrint is capitalised inside it.
        /// </summary>
        private BeginOperationDelegate onBeginstartBackupDelegate;
        
        private EndOperationDelegate onEndstartBackupDelegate;
        
        private System.Threading.SendOrPostCallback onstartBackupCompletedDelegate;
        
        private BeginOperationDelegate onBeginstartCalibScheduleDelegate;
        
        private EndOperationDelegate onEndstartCalibScheduleDelegate;
        
        private System.Threading.SendOrPostCallback onstartCalibScheduleCompletedDelegate;
        
        private BeginOperationDelegate onBeginstartCoverageEstimationDelegate;
        
        private EndOperationDelegate onEndstartCoverageEstimationDelegate;
        
        private System.Threading.SendOrPostCallback onstartCoverageEstimationCompletedDelegate;
        
        private BeginOperationDelegate onBeginstartFontDownloadModeDelegate;
        
        private EndOperationDelegate onEndstartFontDownloadModeDelegate;
        
        private System.Threading.SendOrPostCallback onstartFontDownloadModeCompletedDelegate;
        
        private BeginOperationDelegate onBeginstartJobEstimationDelegate;
        
        private EndOperationDelegate onEndstartJobEstimationDelegate;
        
        private System.Threading.SendOrPostCallback onstartJobEstimationCompletedDelegate;
        
        private BeginOperationDelegate onBeginStartPrintDelegate;
        
        private EndOperationDelegate onEndStartPrintDelegate;
        
        private System.Threading.SendOrPostCallback onStartPrintCompletedDelegate;
        
        private BeginOperationDelegate onBeginstartRestoreDelegate;
        
        private EndOperationDelegate onEndstartRestoreDelegate;
        
        private System.Threading.SendOrPostCallback onstartRestoreCompletedDelegate;
        
        /// <summary>
        /// Four capitalised StkCfResourceList… operations.
        /// </summary>
        private BeginOperationDelegate onBeginStkCfResourceListCopyDelegate;
        
        private EndOperationDelegate onEndStkCfResourceListCopyDelegate;
        
        private System.Threading.SendOrPostCallback onStkCfResourceListCopyCompletedDelegate;
        
        private BeginOperationDelegate onBeginStkCfResourceListDeleteDelegate;
        
        private EndOperationDelegate onEndStkCfResourceListDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onStkCfResourceListDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginStkCfResourceListExportDelegate;
        
        private EndOperationDelegate onEndStkCfResourceListExportDelegate;
        
        private System.Threading.SendOrPostCallback onStkCfResourceListExportCompletedDelegate;
        
        private BeginOperationDelegate onBeginStkCfResourceListImportDelegate;
        
        private EndOperationDelegate onEndStkCfResourceListImportDelegate;
        
        private System.Threading.SendOrPostCallback onStkCfResourceListImportCompletedDelegate;
        
        /// <summary>
        /// Start of the stop… block, whose names match the resume… operations above.
        /// </summary>
        private BeginOperationDelegate onBeginstopCalibScheduleDelegate;
        
        private EndOperationDelegate onEndstopCalibScheduleDelegate;
        
        private System.Threading.SendOrPostCallback onstopCalibScheduleCompletedDelegate;
        
        private BeginOperationDelegate onBeginstopChartJobProcessingDelegate;
        
        private EndOperationDelegate onEndstopChartJobProcessingDelegate;
        
        private System.Threading.SendOrPostCallback onstopChartJobProcessingCompletedDelegate;
        
        private BeginOperationDelegate onBeginstopFontDownloadModeDelegate;
        
        private EndOperationDelegate onEndstopFontDownloadModeDelegate;
        
        private System.Threading.SendOrPostCallback onstopFontDownloadModeCompletedDelegate;
        
        private BeginOperationDelegate onBeginstopIotJobMaintenanceDelegate;
        
        private EndOperationDelegate onEndstopIotJobMaintenanceDelegate;
        
        private System.Threading.SendOrPostCallback onstopIotJobMaintenanceCompletedDelegate;
        
        private BeginOperationDelegate onBeginstopIotJobProcessingDelegate;
        
        private EndOperationDelegate onEndstopIotJobProcessingDelegate;
        
        private System.Threading.SendOrPostCallback onstopIotJobProcessingCompletedDelegate;
        
        private BeginOperationDelegate onBeginstopJobProcessingDelegate;
        
        private EndOperationDelegate onEndstopJobProcessingDelegate;
        
        private System.Threading.SendOrPostCallback onstopJobProcessingCompletedDelegate;
        
        private BeginOperationDelegate onBeginsubmitReceiveMailDelegate;
        
        private EndOperationDelegate onEndsubmitReceiveMailDelegate;
        
        private System.Threading.SendOrPostCallback onsubmitReceiveMailCompletedDelegate;
        
        /// <summary>
        /// transferJob and transformToJointJob are separate despite sharing their first letters.
        /// </summary>
        private BeginOperationDelegate onBegintransferJobDelegate;
        
        private EndOperationDelegate onEndtransferJobDelegate;
        
        private System.Threading.SendOrPostCallback ontransferJobCompletedDelegate;
        
        private BeginOperationDelegate onBegintransformToJointJobDelegate;
        
        private EndOperationDelegate onEndtransformToJointJobDelegate;
        
        private System.Threading.SendOrPostCallback ontransformToJointJobCompletedDelegate;
        
        private BeginOperationDelegate onBeginundoDeviceLinkProfileModifiedDelegate;
        
        private EndOperationDelegate onEndundoDeviceLinkProfileModifiedDelegate;
        
        private System.Threading.SendOrPostCallback onundoDeviceLinkProfileModifiedCompletedDelegate;
        
        /// <summary>
        /// uninstall, the single counterpart by name to the two install… operations.
        /// </summary>
        private BeginOperationDelegate onBeginuninstallDelegate;
        
        private EndOperationDelegate onEnduninstallDelegate;
        
        private System.Threading.SendOrPostCallback onuninstallCompletedDelegate;
        
        private BeginOperationDelegate onBeginunlockJobDelegate;
        
        private EndOperationDelegate onEndunlockJobDelegate;
        
        private System.Threading.SendOrPostCallback onunlockJobCompletedDelegate;
        
        /// <summary>
        /// unlockMultiJobs, matching lockMultiJobs.
        /// </summary>
        private BeginOperationDelegate onBeginunlockMultiJobsDelegate;
        
        private EndOperationDelegate onEndunlockMultiJobsDelegate;
        
        private System.Threading.SendOrPostCallback onunlockMultiJobsCompletedDelegate;
        
        private BeginOperationDelegate onBeginunmountDestinationDelegate;
        
        private EndOperationDelegate onEndunmountDestinationDelegate;
        
        private System.Threading.SendOrPostCallback onunmountDestinationCompletedDelegate;
        
        /// <summary>
        /// Start of the update… block. UpdateFtnDetect, UpdatePrintResourceProfile and
        /// UpdateUnevenAdjustLut are capitalised within it.
        /// </summary>
        private BeginOperationDelegate onBeginupdateCmsSpotDataDelegate;
        
        private EndOperationDelegate onEndupdateCmsSpotDataDelegate;
        
        private System.Threading.SendOrPostCallback onupdateCmsSpotDataCompletedDelegate;
        
        private BeginOperationDelegate onBeginupdateCMYKInputProfileDelegate;
        
        private EndOperationDelegate onEndupdateCMYKInputProfileDelegate;
        
        private System.Threading.SendOrPostCallback onupdateCMYKInputProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginupdateDensityAdjustProfileDelegate;
        
        private EndOperationDelegate onEndupdateDensityAdjustProfileDelegate;
        
        private System.Threading.SendOrPostCallback onupdateDensityAdjustProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginupdateDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndupdateDeviceLinkProfileDelegate;
        
        private System.Threading.SendOrPostCallback onupdateDeviceLinkProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginupdateFontListDelegate;
        
        private EndOperationDelegate onEndupdateFontListDelegate;
        
        private System.Threading.SendOrPostCallback onupdateFontListCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateFtnDetectDelegate;
        
        private EndOperationDelegate onEndUpdateFtnDetectDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateFtnDetectCompletedDelegate;
        
        private BeginOperationDelegate onBeginupdateJobPropertyDelegate;
        
        private EndOperationDelegate onEndupdateJobPropertyDelegate;
        
        private System.Threading.SendOrPostCallback onupdateJobPropertyCompletedDelegate;
        
        private BeginOperationDelegate onBeginupdateJobTagDelegate;
        
        private EndOperationDelegate onEndupdateJobTagDelegate;
        
        private System.Threading.SendOrPostCallback onupdateJobTagCompletedDelegate;
        
        private BeginOperationDelegate onBeginupdateOutputProfileDelegate;
        
        private EndOperationDelegate onEndupdateOutputProfileDelegate;
        
        private System.Threading.SendOrPostCallback onupdateOutputProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginupdatePaletteDataDelegate;
        
        private EndOperationDelegate onEndupdatePaletteDataDelegate;
        
        private System.Threading.SendOrPostCallback onupdatePaletteDataCompletedDelegate;
        
        private BeginOperationDelegate onBeginupdatePaletteDataSpDelegate;
        
        private EndOperationDelegate onEndupdatePaletteDataSpDelegate;
        
        private System.Threading.SendOrPostCallback onupdatePaletteDataSpCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdatePrintResourceProfileDelegate;
        
        private EndOperationDelegate onEndUpdatePrintResourceProfileDelegate;
        
        private System.Threading.SendOrPostCallback onUpdatePrintResourceProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginupdateRGBInputProfileDelegate;
        
        private EndOperationDelegate onEndupdateRGBInputProfileDelegate;
        
        private System.Threading.SendOrPostCallback onupdateRGBInputProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginupdateScannerProfileDelegate;
        
        private EndOperationDelegate onEndupdateScannerProfileDelegate;
        
        private System.Threading.SendOrPostCallback onupdateScannerProfileCompletedDelegate;
        
        private BeginOperationDelegate onBeginupdateTagDelegate;
        
        private EndOperationDelegate onEndupdateTagDelegate;
        
        private System.Threading.SendOrPostCallback onupdateTagCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateUnevenAdjustLutDelegate;
        
        private EndOperationDelegate onEndUpdateUnevenAdjustLutDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateUnevenAdjustLutCompletedDelegate;
        
        private BeginOperationDelegate onBeginupdateUserTrcProfileDelegate;
        
        private EndOperationDelegate onEndupdateUserTrcProfileDelegate;
        
        private System.Threading.SendOrPostCallback onupdateUserTrcProfileCompletedDelegate;
        
        /// <summary>
        /// uploadDiagChart and uploadJobFile. cancelUploadDiagChart near the top is a separate
        /// operation.
        /// </summary>
        private BeginOperationDelegate onBeginuploadDiagChartDelegate;
        
        private EndOperationDelegate onEnduploadDiagChartDelegate;
        
        private System.Threading.SendOrPostCallback onuploadDiagChartCompletedDelegate;
        
        private BeginOperationDelegate onBeginuploadJobFileDelegate;
        
        private EndOperationDelegate onEnduploadJobFileDelegate;
        
        private System.Threading.SendOrPostCallback onuploadJobFileCompletedDelegate;
        
        /// <summary>
        /// validateCyclingSpecialPage and validateRipData.
        /// </summary>
        private BeginOperationDelegate onBeginvalidateCyclingSpecialPageDelegate;
        
        private EndOperationDelegate onEndvalidateCyclingSpecialPageDelegate;
        
        private System.Threading.SendOrPostCallback onvalidateCyclingSpecialPageCompletedDelegate;
        
        private BeginOperationDelegate onBeginvalidateRipDataDelegate;
        
        private EndOperationDelegate onEndvalidateRipDataDelegate;
        
        private System.Threading.SendOrPostCallback onvalidateRipDataCompletedDelegate;
        
        private BeginOperationDelegate onBeginwaitCopyJobDelegate;
        
        private EndOperationDelegate onEndwaitCopyJobDelegate;
        
        private System.Threading.SendOrPostCallback onwaitCopyJobCompletedDelegate;
        
        private BeginOperationDelegate onBeginwakeupPrinterDelegate;
        
        private EndOperationDelegate onEndwakeupPrinterDelegate;
        
        private System.Threading.SendOrPostCallback onwakeupPrinterCompletedDelegate;
        
        /// <summary>
        /// Last set in the list. Like all the sets above it, its three fields stay null until
        /// something assigns them.
        /// </summary>
        private BeginOperationDelegate onBeginwriteClientLogDelegate;
        
        private EndOperationDelegate onEndwriteClientLogDelegate;
        
        private System.Threading.SendOrPostCallback onwriteClientLogCompletedDelegate;
        
        /// <summary>
        /// Starts getCurrentPrinterConfTemplateName without blocking the caller. It first makes
        /// sure this operation's three delegate slots are filled, then hands them to InvokeAsync
        /// together with the request. InvokeAsync runs the begin delegate straight away, runs the
        /// end delegate when the call finishes, and then posts the completed callback with
        /// userState to the synchronization context that was current when this method was called.
        /// The method returns before the service replies, so results arrive only through the
        /// completion path.
        /// </summary>
        public void getCurrentPrinterConfTemplateNameAsync(getCurrentPrinterConfTemplateName getCurrentPrinterConfTemplateName, object userState) {
            // This branch runs only on the first call from a given client. Later calls find the
            // field already set and reuse the same delegate, so no new delegate is allocated after
            // the first call.
            if ((this.onBegingetCurrentPrinterConfTemplateNameDelegate == null)) {
                // Binding to this.OnBegin… captures this client instance. The delegate and the
                // client then refer to each other, which is an ordinary cycle and does not keep
                // either object alive on its own.
                this.onBegingetCurrentPrinterConfTemplateNameDelegate = new BeginOperationDelegate(this.OnBegingetCurrentPrinterConfTemplateName);
            }
            // The end delegate turns the finished IAsyncResult into the object[] that InvokeAsync
            // passes on as e.Results.
            if ((this.onEndgetCurrentPrinterConfTemplateNameDelegate == null)) {
                this.onEndgetCurrentPrinterConfTemplateNameDelegate = new EndOperationDelegate(this.OnEndgetCurrentPrinterConfTemplateName);
            }
            // InvokeAsync posts this callback after the end delegate has returned or thrown. That
            // makes it the one place where the outcome of the call becomes visible to the caller.
            if ((this.ongetCurrentPrinterConfTemplateNameCompletedDelegate == null)) {
                this.ongetCurrentPrinterConfTemplateNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCurrentPrinterConfTemplateNameCompleted);
            }
            // The request travels as element 0 of a one-element array, and the begin adapter reads
            // it back from index 0, so the two sides must agree on that position. userState is not
            // inspected here. It comes back unchanged as e.UserState, which lets a caller tell
            // overlapping calls apart.
            base.InvokeAsync(this.onBegingetCurrentPrinterConfTemplateNameDelegate, new object[] {
                        getCurrentPrinterConfTemplateName}, this.onEndgetCurrentPrinterConfTemplateNameDelegate, this.ongetCurrentPrinterConfTemplateNameCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the contract's begin member, which takes the wrapper type
        /// getDeviceStructureRequest. Because it is explicit, it can be reached only through a
        /// PrintServicePortType reference, so the wrapper type stays off the class's public
        /// surface. The call goes straight to base.Channel, the proxy that sends the message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetDeviceStructure(getDeviceStructureRequest request, System.AsyncCallback callback, object asyncState) {
            // Nothing is checked or added on this path. callback and asyncState reach the channel
            // unchanged, so the channel decides when callback fires.
            return base.Channel.BegingetDeviceStructure(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public begin form that takes the bare getDeviceStructure body. It packs the body into a
        /// new request wrapper and calls the explicit member above. A caller using the Begin/End
        /// pattern must later pass the returned IAsyncResult to EndgetDeviceStructure to get the
        /// reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceStructure(getDeviceStructure getDeviceStructure, System.AsyncCallback callback, object asyncState) {
            // A fresh wrapper is created on each call, so two overlapping calls never share a
            // request object.
            getDeviceStructureRequest inValue = new getDeviceStructureRequest();
            // The body is stored by reference. A null body is stored as null and is not rejected
            // at this point.
            inValue.getDeviceStructure = getDeviceStructure;
            // The cast is what reaches the explicit member. Without it, overload resolution would
            // see only this public method, whose parameter type is the body and not the request
            // wrapper.
            return ((PrintServicePortType)(this)).BegingetDeviceStructure(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit end counterpart. It returns the reply still inside its wrapper type,
        /// getDeviceStructureResponse1. The IAsyncResult passed in must be the one returned by the
        /// matching begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeviceStructureResponse1 PrintServicePortType.EndgetDeviceStructure(System.IAsyncResult result) {
            // An exception raised by the channel while completing the call surfaces here and is
            // not caught on this path.
            return base.Channel.EndgetDeviceStructure(result);
        }
        
        /// <summary>
        /// Public end form. It completes the call through the explicit member and returns only the
        /// inner body, so callers deal with getDeviceStructureResponse and never with the wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getDeviceStructureResponse EndgetDeviceStructure(System.IAsyncResult result) {
            // This cast is needed for the same overload reason as on the begin side.
            getDeviceStructureResponse1 retVal = ((PrintServicePortType)(this)).EndgetDeviceStructure(result);
            // Only the body field is handed back. If the reply wrapper holds a null body, the
            // caller receives null rather than an exception.
            return retVal.getDeviceStructureResponse;
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape: it takes an object[], an AsyncCallback
        /// and an object, and returns an IAsyncResult. It unpacks the body from index 0 and starts
        /// the call through the public begin form. An empty array throws IndexOutOfRangeException.
        /// An element of another type throws InvalidCastException. A null element passes through as
        /// a null body.
        /// </summary>
        private System.IAsyncResult OnBegingetDeviceStructure(object[] inValues, System.AsyncCallback callback, object asyncState) {
            getDeviceStructure getDeviceStructure = ((getDeviceStructure)(inValues[0]));
            // callback and asyncState here come from InvokeAsync, not from the original caller.
            // They route the finished call back into InvokeAsync's own completion handling.
            return this.BegingetDeviceStructure(getDeviceStructure, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate shape. It finishes the call through the public end
        /// form and puts the reply body into an array. If EndgetDeviceStructure throws, the
        /// exception leaves this method, and InvokeAsync reports it as e.Error instead of results.
        /// </summary>
        private object[] OnEndgetDeviceStructure(System.IAsyncResult result) {
            getDeviceStructureResponse retVal = this.EndgetDeviceStructure(result);
            // Element 0 is the only result. The completed handler receives this array as
            // e.Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler, run with the InvokeAsyncCompletedEventArgs that InvokeAsync posts.
        /// It copies Results, Error, Cancelled and UserState into the operation-specific event args
        /// and raises getDeviceStructureCompleted with this client as the sender.
        /// </summary>
        private void OngetDeviceStructureCompleted(object state) {
            // With no subscriber attached, the reply is dropped without notice, along with any
            // error it carries. Nothing else in this code observes it.
            if ((this.getDeviceStructureCompleted != null)) {
                // The cast relies on state being InvokeAsyncCompletedEventArgs, which holds when
                // this handler is reached through InvokeAsync. Any other object would throw
                // InvalidCastException.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // All four values are passed through unchanged. An error from the end step
                // therefore reaches subscribers as a property of the event args, not as a thrown
                // exception.
                this.getDeviceStructureCompleted(this, new getDeviceStructureCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Contract-level begin for getPlaInfo. The full path of one event-based call is:
        /// getPlaInfoAsync, OnBegingetPlaInfo, the public BegingetPlaInfo, this member, then
        /// base.Channel. The reply comes back through the explicit EndgetPlaInfo, the public
        /// EndgetPlaInfo, OnEndgetPlaInfo and finally OngetPlaInfoCompleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetPlaInfo(getPlaInfoRequest request, System.AsyncCallback callback, object asyncState) {
            // The channel receives the request wrapper exactly as the public overload below built
            // it.
            return base.Channel.BegingetPlaInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the caller's getPlaInfo body in a getPlaInfoRequest before it reaches the channel.
        /// Callers can use this form directly with their own AsyncCallback instead of going through
        /// getPlaInfoAsync and the completion event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPlaInfo(getPlaInfo getPlaInfo, System.AsyncCallback callback, object asyncState) {
            // Each call gets its own wrapper instance.
            getPlaInfoRequest inValue = new getPlaInfoRequest();
            // The body is assigned as given; no copy is made here.
            inValue.getPlaInfo = getPlaInfo;
            // The interface cast selects the explicit member above, which is the only one taking
            // getPlaInfoRequest.
            return ((PrintServicePortType)(this)).BegingetPlaInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the raw getPlaInfoResponse1 wrapper. Only the public end form below unwraps it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPlaInfoResponse1 PrintServicePortType.EndgetPlaInfo(System.IAsyncResult result) {
            // The IAsyncResult must come from a BegingetPlaInfo call on this client's channel.
            return base.Channel.EndgetPlaInfo(result);
        }
        
        /// <summary>
        /// Finishes the call and returns the getPlaInfoResponse body taken out of the wrapper. The
        /// event-based path reaches this method through OnEndgetPlaInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getPlaInfoResponse EndgetPlaInfo(System.IAsyncResult result) {
            // The wrapper is kept in a local only long enough to read its body field.
            getPlaInfoResponse1 retVal = ((PrintServicePortType)(this)).EndgetPlaInfo(result);
            // A null body in the wrapper is returned as null.
            return retVal.getPlaInfoResponse;
        }
        
        /// <summary>
        /// Called by InvokeAsync with the array that getPlaInfoAsync built. Element 0 must be the
        /// getPlaInfo body or null.
        /// </summary>
        private System.IAsyncResult OnBegingetPlaInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reading from index 0 depends on getPlaInfoAsync putting the body first. Adding a
            // parameter would mean changing both places together.
            getPlaInfo getPlaInfo = ((getPlaInfo)(inValues[0]));
            // This starts the actual call. The AsyncCallback belongs to InvokeAsync and fires once
            // the channel finishes.
            return this.BegingetPlaInfo(getPlaInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Turns the finished getPlaInfo call into the object[] form InvokeAsync expects.
        /// </summary>
        private object[] OnEndgetPlaInfo(System.IAsyncResult result) {
            // If the end step throws here, the array is never built and InvokeAsync carries the
            // exception as e.Error instead.
            getPlaInfoResponse retVal = this.EndgetPlaInfo(result);
            // A one-element array, so the event args see exactly one result value.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises getPlaInfoCompleted with the posted results. When a SynchronizationContext was
        /// current at the start, such as a UI thread's, this runs on that context, so handlers can
        /// touch objects bound to it.
        /// </summary>
        private void OngetPlaInfoCompleted(object state) {
            // Handlers must be attached before the reply arrives. This check happens only at
            // completion time, and an unhandled reply is discarded.
            if ((this.getPlaInfoCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that InvokeAsync creates when it
                // posts this callback.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Cancelled and UserState are copied through as well, so handlers see the
                // userState passed to getPlaInfoAsync.
                this.getPlaInfoCompleted(this, new getPlaInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-based entry point for getPlaInfo. It returns at once, and the outcome is reported
        /// only through getPlaInfoCompleted, with userState as the only value tying a reply to this
        /// particular call.
        /// </summary>
        public void getPlaInfoAsync(getPlaInfo getPlaInfo, object userState) {
            // The first call from this client creates the begin delegate. Every later call,
            // including calls that overlap in time, reuses it.
            if ((this.onBegingetPlaInfoDelegate == null)) {
                // Bound to the private adapter that unpacks index 0 of the values array.
                this.onBegingetPlaInfoDelegate = new BeginOperationDelegate(this.OnBegingetPlaInfo);
            }
            // The same lazy pattern applies to the end side.
            if ((this.onEndgetPlaInfoDelegate == null)) {
                // Bound to OnEndgetPlaInfo, which returns a single-element result array.
                this.onEndgetPlaInfoDelegate = new EndOperationDelegate(this.OnEndgetPlaInfo);
            }
            // The completion callback is also created once and reused.
            if ((this.ongetPlaInfoCompletedDelegate == null)) {
                // Bound to OngetPlaInfoCompleted, which raises the public event.
                this.ongetPlaInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPlaInfoCompleted);
            }
            // Example: getPlaInfoAsync(x, 7) puts x at index 0. InvokeAsync runs OnBegingetPlaInfo
            // with { x }, later gets { reply } from OnEndgetPlaInfo, and the Completed event
            // receives that array with UserState 7.
            base.InvokeAsync(this.onBegingetPlaInfoDelegate, new object[] {
                        getPlaInfo}, this.onEndgetPlaInfoDelegate, this.ongetPlaInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Contract-level begin for getSavedIotMemory. It is reachable only through a
        /// PrintServicePortType-typed reference, such as the cast in the public overload below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetSavedIotMemory(getSavedIotMemoryRequest request, System.AsyncCallback callback, object asyncState) {
            // The channel takes over from here. This member keeps no record of the call.
            return base.Channel.BegingetSavedIotMemory(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin/End-pattern entry for getSavedIotMemory. The caller's body is wrapped in
        /// getSavedIotMemoryRequest, and the returned IAsyncResult must later be passed to
        /// EndgetSavedIotMemory to get the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSavedIotMemory(getSavedIotMemory getSavedIotMemory, System.AsyncCallback callback, object asyncState) {
            // A new wrapper per call keeps concurrent requests apart.
            getSavedIotMemoryRequest inValue = new getSavedIotMemoryRequest();
            // The body object is placed into the wrapper as it is, including null.
            inValue.getSavedIotMemory = getSavedIotMemory;
            // The cast routes the call to the explicit member, which forwards it to base.Channel.
            return ((PrintServicePortType)(this)).BegingetSavedIotMemory(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the contract-level call and returns the wrapper without looking inside it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSavedIotMemoryResponse1 PrintServicePortType.EndgetSavedIotMemory(System.IAsyncResult result) {
            // Exceptions from the channel's end step pass straight through this member.
            return base.Channel.EndgetSavedIotMemory(result);
        }
        
        /// <summary>
        /// Completes the call and returns the inner body. On this direct path, an exception from
        /// the channel reaches the caller here. On the event-based path, the same exception is
        /// carried in the event args instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public getSavedIotMemoryResponse EndgetSavedIotMemory(System.IAsyncResult result) {
            // The wrapper comes from the explicit member through the same interface cast used for
            // begin.
            getSavedIotMemoryResponse1 retVal = ((PrintServicePortType)(this)).EndgetSavedIotMemory(result);
            // The body field is read without a null check on the wrapper itself. A null wrapper
            // would throw NullReferenceException here.
            return retVal.getSavedIotMemoryResponse;
        }
        
        /// <summary>
        /// Adapter used by getSavedIotMemoryAsync. Index 0 of inValues holds the body that method
        /// placed there.
        /// </summary>
        private System.IAsyncResult OnBegingetSavedIotMemory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast fails with InvalidCastException if something other than a getSavedIotMemory
            // body sits at index 0.
            getSavedIotMemory getSavedIotMemory = ((getSavedIotMemory)(inValues[0]));
            // callback and asyncState are InvokeAsync's own values, passed through so that
            // InvokeAsync hears when the call finishes.
            return this.BegingetSavedIotMemory(getSavedIotMemory, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the body into a one-element array. If EndgetSavedIotMemory throws, no array is
        /// built, InvokeAsync puts the exception into e.Error, and no reply value is delivered.
        /// </summary>
        private object[] OnEndgetSavedIotMemory(System.IAsyncResult result) {
            // This is the point where the reply is taken from the channel for the event-based
            // path.
            getSavedIotMemoryResponse retVal = this.EndgetSavedIotMemory(result);
            // Only one value is returned, matching the single body the service sends.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler for getSavedIotMemory. It turns InvokeAsync's generic args into
        /// getSavedIotMemoryCompletedEventArgs and raises the event with this client as the sender.
        /// </summary>
        private void OngetSavedIotMemoryCompleted(object state) {
            // When nobody has subscribed, the results and any error are discarded without notice.
            if ((this.getSavedIotMemoryCompleted != null)) {
                // This cast holds for callbacks posted by InvokeAsync, the only way this handler
                // is wired in the code shown.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are forwarded unchanged, so subscribers must
                // check the error before using the result.
                this.getSavedIotMemoryCompleted(this, new getSavedIotMemoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-based entry for getSavedIotMemory. The three slots are filled on this client's
        /// first call, and the same delegates serve every later call, including ones that overlap
        /// in time.
        /// </summary>
        public void getSavedIotMemoryAsync(getSavedIotMemory getSavedIotMemory, object userState) {
            // The field is null only before the first call, since nothing shown here clears it
            // again.
            if ((this.onBegingetSavedIotMemoryDelegate == null)) {
                // Wraps the adapter that reads the body from index 0.
                this.onBegingetSavedIotMemoryDelegate = new BeginOperationDelegate(this.OnBegingetSavedIotMemory);
            }
            // The end delegate is created once in the same way.
            if ((this.onEndgetSavedIotMemoryDelegate == null)) {
                // Wraps the adapter that returns the reply in a one-element array.
                this.onEndgetSavedIotMemoryDelegate = new EndOperationDelegate(this.OnEndgetSavedIotMemory);
            }
            // The completion callback is created once as well.
            if ((this.ongetSavedIotMemoryCompletedDelegate == null)) {
                // Wraps the handler that raises getSavedIotMemoryCompleted.
                this.ongetSavedIotMemoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSavedIotMemoryCompleted);
            }
            // Apart from the body, userState is the only value that differs between calls. The
            // delegate slots are shared by all calls from this client.
            base.InvokeAsync(this.onBegingetSavedIotMemoryDelegate, new object[] {
                        getSavedIotMemory}, this.onEndgetSavedIotMemoryDelegate, this.ongetSavedIotMemoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Contract-level begin for setCurrentPrinterConfTemplateName. It matches
        /// getCurrentPrinterConfTemplateName by name only, and nothing in these methods links a set
        /// to a later get.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetCurrentPrinterConfTemplateName(setCurrentPrinterConfTemplateNameRequest request, System.AsyncCallback callback, object asyncState) {
            // The request wrapper is forwarded to base.Channel without inspection.
            return base.Channel.BeginsetCurrentPrinterConfTemplateName(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public begin form for setCurrentPrinterConfTemplateName. It takes the bare body, wraps
        /// it, and returns the channel's IAsyncResult for use with
        /// EndsetCurrentPrinterConfTemplateName.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetCurrentPrinterConfTemplateName(setCurrentPrinterConfTemplateName setCurrentPrinterConfTemplateName, System.AsyncCallback callback, object asyncState) {
            // The wrapper is created per call and not cached.
            setCurrentPrinterConfTemplateNameRequest inValue = new setCurrentPrinterConfTemplateNameRequest();
            // The body is assigned by reference. Changes to it after this call but before sending
            // could affect what is sent, depending on when the channel serializes it.
            inValue.setCurrentPrinterConfTemplateName = setCurrentPrinterConfTemplateName;
            // The cast reaches the explicit member, the only one accepting the wrapper type.
            return ((PrintServicePortType)(this)).BeginsetCurrentPrinterConfTemplateName(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply in its setCurrentPrinterConfTemplateNameResponse1 wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setCurrentPrinterConfTemplateNameResponse1 PrintServicePortType.EndsetCurrentPrinterConfTemplateName(System.IAsyncResult result) {
            // Whatever the channel's end step throws propagates from here.
            return base.Channel.EndsetCurrentPrinterConfTemplateName(result);
        }
        
        /// <summary>
        /// Unwraps the setCurrentPrinterConfTemplateNameResponse body, which is the value event
        /// subscribers ultimately receive inside the results array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setCurrentPrinterConfTemplateNameResponse EndsetCurrentPrinterConfTemplateName(System.IAsyncResult result) {
            // The explicit end call completes the channel operation started by the matching begin.
            setCurrentPrinterConfTemplateNameResponse1 retVal = ((PrintServicePortType)(this)).EndsetCurrentPrinterConfTemplateName(result);
            // A reply wrapper with a null body yields null here.
            return retVal.setCurrentPrinterConfTemplateNameResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. It expects the body at index 0 of inValues.
        /// </summary>
        private System.IAsyncResult OnBeginsetCurrentPrinterConfTemplateName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 matches the array built in setCurrentPrinterConfTemplateNameAsync below.
            setCurrentPrinterConfTemplateName setCurrentPrinterConfTemplateName = ((setCurrentPrinterConfTemplateName)(inValues[0]));
            // Starts the call with InvokeAsync's callback and state, not the caller's userState.
            return this.BeginsetCurrentPrinterConfTemplateName(setCurrentPrinterConfTemplateName, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter. It returns the unwrapped reply body as the single element of the results
        /// array.
        /// </summary>
        private object[] OnEndsetCurrentPrinterConfTemplateName(System.IAsyncResult result) {
            // An exception here is caught by InvokeAsync and delivered as e.Error.
            setCurrentPrinterConfTemplateNameResponse retVal = this.EndsetCurrentPrinterConfTemplateName(result);
            // The results array has exactly one element.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setCurrentPrinterConfTemplateNameCompleted with the forwarded results, error,
        /// cancel flag and userState.
        /// </summary>
        private void OnsetCurrentPrinterConfTemplateNameCompleted(object state) {
            // The completion is discarded if no handler is attached when it runs.
            if ((this.setCurrentPrinterConfTemplateNameCompleted != null)) {
                // state is cast on the assumption that InvokeAsync posted it.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The sender is this client, so one handler shared by several clients can tell
                // them apart.
                this.setCurrentPrinterConfTemplateNameCompleted(this, new setCurrentPrinterConfTemplateNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Event-based entry for setCurrentPrinterConfTemplateName. It returns immediately, and the
        /// outcome comes back only through setCurrentPrinterConfTemplateNameCompleted.
        /// </summary>
        public void setCurrentPrinterConfTemplateNameAsync(setCurrentPrinterConfTemplateName setCurrentPrinterConfTemplateName, object userState) {
            // The begin slot is filled on first use and reused afterwards.
            if ((this.onBeginsetCurrentPrinterConfTemplateNameDelegate == null)) {
                // Wraps OnBeginsetCurrentPrinterConfTemplateName, the index-0 unpacking adapter.
                this.onBeginsetCurrentPrinterConfTemplateNameDelegate = new BeginOperationDelegate(this.OnBeginsetCurrentPrinterConfTemplateName);
            }
            // The end slot uses the same lazy fill.
            if ((this.onEndsetCurrentPrinterConfTemplateNameDelegate == null)) {
                // Wraps OnEndsetCurrentPrinterConfTemplateName.
                this.onEndsetCurrentPrinterConfTemplateNameDelegate = new EndOperationDelegate(this.OnEndsetCurrentPrinterConfTemplateName);
            }
            // The completion slot uses the same lazy fill.
            if ((this.onsetCurrentPrinterConfTemplateNameCompletedDelegate == null)) {
                // Wraps OnsetCurrentPrinterConfTemplateNameCompleted.
                this.onsetCurrentPrinterConfTemplateNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetCurrentPrinterConfTemplateNameCompleted);
            }
            // Hands the body, the three delegates and userState to InvokeAsync in the order its
            // parameters require: begin delegate, values, end delegate, completed callback, user
            // state.
            base.InvokeAsync(this.onBeginsetCurrentPrinterConfTemplateNameDelegate, new object[] {
                        setCurrentPrinterConfTemplateName}, this.onEndsetCurrentPrinterConfTemplateNameDelegate, this.onsetCurrentPrinterConfTemplateNameCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Contract-level begin for setPaperSetting. It is the first of three paper-setting
        /// operations here, each with its own wrapper types, slots and event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetPaperSetting(setPaperSettingRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards the wrapper to base.Channel unchanged.
            return base.Channel.BeginsetPaperSetting(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public begin form for setPaperSetting. The body goes into a new setPaperSettingRequest
        /// before it reaches the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetPaperSetting(setPaperSetting setPaperSetting, System.AsyncCallback callback, object asyncState) {
            // The wrapper is not reused across calls.
            setPaperSettingRequest inValue = new setPaperSettingRequest();
            // A null body is not rejected here.
            inValue.setPaperSetting = setPaperSetting;
            // The interface cast selects the explicit wrapper-taking member.
            return ((PrintServicePortType)(this)).BeginsetPaperSetting(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns setPaperSettingResponse1 without unwrapping it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setPaperSettingResponse1 PrintServicePortType.EndsetPaperSetting(System.IAsyncResult result) {
            // The channel's end step runs here and may throw.
            return base.Channel.EndsetPaperSetting(result);
        }
        
        /// <summary>
        /// Completes setPaperSetting and returns the body from inside the wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setPaperSettingResponse EndsetPaperSetting(System.IAsyncResult result) {
            // Goes through the explicit member for the same overload reason as begin.
            setPaperSettingResponse1 retVal = ((PrintServicePortType)(this)).EndsetPaperSetting(result);
            // Only the body field is returned to the caller.
            return retVal.setPaperSettingResponse;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. It reads the setPaperSetting body from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginsetPaperSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Any other type at index 0 throws InvalidCastException.
            setPaperSetting setPaperSetting = ((setPaperSetting)(inValues[0]));
            // Starts the call with InvokeAsync's callback and state.
            return this.BeginsetPaperSetting(setPaperSetting, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter. It puts the setPaperSetting reply into a one-element results array.
        /// </summary>
        private object[] OnEndsetPaperSetting(System.IAsyncResult result) {
            // If this throws, InvokeAsync reports the exception as e.Error.
            setPaperSettingResponse retVal = this.EndsetPaperSetting(result);
            // A single element, which is the reply body.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setPaperSettingCompleted. This event fires only for setPaperSetting calls; commit
        /// and rollback replies come through their own events.
        /// </summary>
        private void OnsetPaperSettingCompleted(object state) {
            // Without a subscriber, the reply is discarded.
            if ((this.setPaperSettingCompleted != null)) {
                // The cast depends on InvokeAsync being the one that posted state.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed to subscribers unchanged.
                this.setPaperSettingCompleted(this, new setPaperSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts setPaperSetting and returns immediately. Commit and rollback are separate calls,
        /// and nothing here waits for this one to finish. A caller that needs commit to follow the
        /// setting should start setPaperSettingCommitAsync from the setPaperSettingCompleted
        /// handler.
        /// </summary>
        public void setPaperSettingAsync(setPaperSetting setPaperSetting, object userState) {
            // The begin slot for setPaperSetting is created on first use only.
            if ((this.onBeginsetPaperSettingDelegate == null)) {
                // Bound to OnBeginsetPaperSetting.
                this.onBeginsetPaperSettingDelegate = new BeginOperationDelegate(this.OnBeginsetPaperSetting);
            }
            // The end slot is created lazily in the same way.
            if ((this.onEndsetPaperSettingDelegate == null)) {
                // Bound to OnEndsetPaperSetting.
                this.onEndsetPaperSettingDelegate = new EndOperationDelegate(this.OnEndsetPaperSetting);
            }
            // The completion slot is created lazily in the same way.
            if ((this.onsetPaperSettingCompletedDelegate == null)) {
                // Bound to OnsetPaperSettingCompleted.
                this.onsetPaperSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetPaperSettingCompleted);
            }
            // The body travels at index 0 and userState comes back as e.UserState on
            // setPaperSettingCompleted.
            base.InvokeAsync(this.onBeginsetPaperSettingDelegate, new object[] {
                        setPaperSetting}, this.onEndsetPaperSettingDelegate, this.onsetPaperSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Contract-level begin for setPaperSettingCommit. It is a call in its own right and
        /// carries no reference to an earlier setPaperSetting call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetPaperSettingCommit(setPaperSettingCommitRequest request, System.AsyncCallback callback, object asyncState) {
            // The wrapper goes to base.Channel as built.
            return base.Channel.BeginsetPaperSettingCommit(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public begin form for setPaperSettingCommit. It wraps the body and returns the channel's
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetPaperSettingCommit(setPaperSettingCommit setPaperSettingCommit, System.AsyncCallback callback, object asyncState) {
            // A fresh wrapper is created per call.
            setPaperSettingCommitRequest inValue = new setPaperSettingCommitRequest();
            // The body is stored by reference, and null is accepted.
            inValue.setPaperSettingCommit = setPaperSettingCommit;
            // The cast reaches the explicit member that takes the wrapper.
            return ((PrintServicePortType)(this)).BeginsetPaperSettingCommit(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns setPaperSettingCommitResponse1 as received.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setPaperSettingCommitResponse1 PrintServicePortType.EndsetPaperSettingCommit(System.IAsyncResult result) {
            // Channel exceptions propagate from this point.
            return base.Channel.EndsetPaperSettingCommit(result);
        }
        
        /// <summary>
        /// Finishes setPaperSettingCommit and returns the inner response body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setPaperSettingCommitResponse EndsetPaperSettingCommit(System.IAsyncResult result) {
            // Uses the explicit end member through the interface cast.
            setPaperSettingCommitResponse1 retVal = ((PrintServicePortType)(this)).EndsetPaperSettingCommit(result);
            // Returns only the body field, which may be null.
            return retVal.setPaperSettingCommitResponse;
        }
        
        /// <summary>
        /// Begin adapter. It expects the commit body at index 0 of the values array.
        /// </summary>
        private System.IAsyncResult OnBeginsetPaperSettingCommit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A wrong element type throws InvalidCastException here.
            setPaperSettingCommit setPaperSettingCommit = ((setPaperSettingCommit)(inValues[0]));
            // Passes InvokeAsync's own callback and state to the channel.
            return this.BeginsetPaperSettingCommit(setPaperSettingCommit, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for commit. It returns the reply as a one-element array.
        /// </summary>
        private object[] OnEndsetPaperSettingCommit(System.IAsyncResult result) {
            // If the end step throws, InvokeAsync turns the exception into e.Error.
            setPaperSettingCommitResponse retVal = this.EndsetPaperSettingCommit(result);
            // One element only.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setPaperSettingCommitCompleted, separately from the events of the other two
        /// paper-setting operations.
        /// </summary>
        private void OnsetPaperSettingCommitCompleted(object state) {
            // An unobserved completion is dropped.
            if ((this.setPaperSettingCommitCompleted != null)) {
                // The cast assumes InvokeAsync posted the args.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The four values are forwarded unchanged to the commit-specific event args.
                this.setPaperSettingCommitCompleted(this, new setPaperSettingCommitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts setPaperSettingCommit and returns at once. Example: setPaperSettingAsync(a, 1)
        /// followed directly by setPaperSettingCommitAsync(b, 2) puts both requests in flight
        /// together. The two Completed events may then arrive in either order, each carrying its
        /// own userState (1 or 2).
        /// </summary>
        public void setPaperSettingCommitAsync(setPaperSettingCommit setPaperSettingCommit, object userState) {
            // The commit begin slot is created on the first call only.
            if ((this.onBeginsetPaperSettingCommitDelegate == null)) {
                // Bound to OnBeginsetPaperSettingCommit.
                this.onBeginsetPaperSettingCommitDelegate = new BeginOperationDelegate(this.OnBeginsetPaperSettingCommit);
            }
            // The commit end slot is filled on first use.
            if ((this.onEndsetPaperSettingCommitDelegate == null)) {
                // Bound to OnEndsetPaperSettingCommit.
                this.onEndsetPaperSettingCommitDelegate = new EndOperationDelegate(this.OnEndsetPaperSettingCommit);
            }
            // The commit completion slot is filled on first use.
            if ((this.onsetPaperSettingCommitCompletedDelegate == null)) {
                // Bound to OnsetPaperSettingCommitCompleted.
                this.onsetPaperSettingCommitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetPaperSettingCommitCompleted);
            }
            // Body at index 0, and userState is returned with the commit event.
            base.InvokeAsync(this.onBeginsetPaperSettingCommitDelegate, new object[] {
                        setPaperSettingCommit}, this.onEndsetPaperSettingCommitDelegate, this.onsetPaperSettingCommitCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Contract-level begin for setPaperSettingRollback. Like commit, it is independent of any
        /// earlier setPaperSetting call as far as this client is concerned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetPaperSettingRollback(setPaperSettingRollbackRequest request, System.AsyncCallback callback, object asyncState) {
            // Passes the wrapper straight to base.Channel.
            return base.Channel.BeginsetPaperSettingRollback(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public begin form for setPaperSettingRollback. It wraps the body and starts the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetPaperSettingRollback(setPaperSettingRollback setPaperSettingRollback, System.AsyncCallback callback, object asyncState) {
            // A new wrapper per call.
            setPaperSettingRollbackRequest inValue = new setPaperSettingRollbackRequest();
            // The body is assigned as given, null included.
            inValue.setPaperSettingRollback = setPaperSettingRollback;
            // The cast routes the call to the explicit member.
            return ((PrintServicePortType)(this)).BeginsetPaperSettingRollback(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns setPaperSettingRollbackResponse1 unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setPaperSettingRollbackResponse1 PrintServicePortType.EndsetPaperSettingRollback(System.IAsyncResult result) {
            // Any exception from the channel's end step surfaces here.
            return base.Channel.EndsetPaperSettingRollback(result);
        }
        
        /// <summary>
        /// Completes rollback and returns the response body without its wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public setPaperSettingRollbackResponse EndsetPaperSettingRollback(System.IAsyncResult result) {
            // Goes through the explicit member via the interface cast.
            setPaperSettingRollbackResponse1 retVal = ((PrintServicePortType)(this)).EndsetPaperSettingRollback(result);
            // A null body comes back as null.
            return retVal.setPaperSettingRollbackResponse;
        }
        
        /// <summary>
        /// Begin adapter. It takes the rollback body from index 0 of inValues.
        /// </summary>
        private System.IAsyncResult OnBeginsetPaperSettingRollback(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast throws InvalidCastException for a mismatched element.
            setPaperSettingRollback setPaperSettingRollback = ((setPaperSettingRollback)(inValues[0]));
            // Starts the rollback call with InvokeAsync's callback and state.
            return this.BeginsetPaperSettingRollback(setPaperSettingRollback, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter. It returns the rollback reply as a one-element array.
        /// </summary>
        private object[] OnEndsetPaperSettingRollback(System.IAsyncResult result) {
            // An exception thrown here becomes e.Error for the rollback event.
            setPaperSettingRollbackResponse retVal = this.EndsetPaperSettingRollback(result);
            // Exactly one result element.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setPaperSettingRollbackCompleted with the forwarded values.
        /// </summary>
        private void OnsetPaperSettingRollbackCompleted(object state) {
            // With no subscriber, the outcome is discarded.
            if ((this.setPaperSettingRollbackCompleted != null)) {
                // Assumes InvokeAsync posted an InvokeAsyncCompletedEventArgs.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Subscribers get the rollback reply, error, cancel flag and userState unchanged.
                this.setPaperSettingRollbackCompleted(this, new setPaperSettingRollbackCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts setPaperSettingRollback and returns immediately. If both commit and rollback are
        /// started without waiting, both calls are in flight and this client does not choose
        /// between them. Any ordering must be arranged by the caller through the Completed
        /// handlers.
        /// </summary>
        public void setPaperSettingRollbackAsync(setPaperSettingRollback setPaperSettingRollback, object userState) {
            // The rollback begin slot is created once per client.
            if ((this.onBeginsetPaperSettingRollbackDelegate == null)) {
                // Bound to OnBeginsetPaperSettingRollback.
                this.onBeginsetPaperSettingRollbackDelegate = new BeginOperationDelegate(this.OnBeginsetPaperSettingRollback);
            }
            // The rollback end slot is created once per client.
            if ((this.onEndsetPaperSettingRollbackDelegate == null)) {
                // Bound to OnEndsetPaperSettingRollback.
                this.onEndsetPaperSettingRollbackDelegate = new EndOperationDelegate(this.OnEndsetPaperSettingRollback);
            }
            // The rollback completion slot is created once per client.
            if ((this.onsetPaperSettingRollbackCompletedDelegate == null)) {
                // Bound to OnsetPaperSettingRollbackCompleted.
                this.onsetPaperSettingRollbackCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetPaperSettingRollbackCompleted);
            }
            // Body at index 0, and userState is returned with setPaperSettingRollbackCompleted.
            base.InvokeAsync(this.onBeginsetPaperSettingRollbackDelegate, new object[] {
                        setPaperSettingRollback}, this.onEndsetPaperSettingRollbackDelegate, this.onsetPaperSettingRollbackCompletedDelegate, userState);
        }
    }
}
