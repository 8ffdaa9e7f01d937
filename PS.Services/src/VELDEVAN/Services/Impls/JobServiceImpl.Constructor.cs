/*
 * Connects a job service object to the completion events of ServiceProxy, so that the results of
 * remote job operations reach handler methods of this class. The constructor attaches a handler to
 * every Completed event it lists. These cover job lists and history, properties, special pages,
 * job actions, RIP data, joint jobs, job files, resource sets and lists, thumbnails, imposition,
 * preflight, tags, folders, search conditions, estimation, inspection and calibration. When
 * ServiceProxy raises one of these events, the matching handler of this instance runs. Because all
 * bindings happen here, they are in place before outside code can use the instance.
 */
using VELDEVAN.PrintService;
using System.ServiceModel;
using System.Windows;

namespace VELDEVAN.Services.Impls
{
    public partial class JobServiceImpl : ServiceBase, IJobService
    {
        /// <summary>
        /// Takes no arguments and only subscribes handlers; it starts no remote call itself. C#
        /// runs the ServiceBase constructor before this body, so whatever the base sets up is
        /// already done when these lines run. If ServiceProxy is null at this point, the first +=
        /// throws NullReferenceException and no instance is returned.
        /// </summary>
        public JobServiceImpl()
        {
            // イベントハンドラの初期化.
            // ジョブ情報取得
            ServiceProxy.getJobListCompleted += ServiceProxy_getJobListCompleted;
            // Nothing in this constructor unsubscribes. The event source keeps a delegate that
            // points at this instance, so the instance stays reachable from ServiceProxy for as
            // long as the subscription lasts.
            ServiceProxy.getJobHistoryCompleted += ServiceProxy_getJobHistoryCompleted;
            ServiceProxy.getJobConsumptionHistoryCompleted += ServiceProxy_getJobConsumptionHistoryCompleted;
            ServiceProxy.searchJobCompleted += ServiceProxy_searchJobCompleted;
            ServiceProxy.getJobBasicInfoCompleted += ServiceProxy_getJobBasicInfoCompleted;
            ServiceProxy.getJobThumbImageCountCompleted += ServiceProxy_getJobThumbImageCountCompleted;
            ServiceProxy.getStatusThumbImageCountCompleted += ServiceProxy_getStatusThumbImageCountCompleted;
            // Get and set of job properties have separate completion events. A set operation's
            // outcome therefore arrives on its own handler, not on the get handler, and the
            // template variant below has a third handler.
            ServiceProxy.getJobPropsCompleted += ServiceProxy_getJobPropsCompleted;
            ServiceProxy.setJobPropsCompleted += ServiceProxy_setJobPropsCompleted;
            ServiceProxy.setJobPropsWithTemplateWithTypeCompleted += ServiceProxy_setJobPropsWithTemplateWithTypeCompleted;
            // Special-page reads for live jobs and for history entries come back on different
            // events. Code that needs both must wait for two separate completions.
            ServiceProxy.getSpecialPagesPropsCompleted += ServiceProxy_getSpecialPagesPropsCompleted;
            ServiceProxy.getHistorySpecialPagesCompleted += ServiceProxy_getHistorySpecialPagesCompleted;
            ServiceProxy.setSpecialPagesPropsCompleted += ServiceProxy_setSpecialPagesPropsCompleted;
            // The plain and Ex forms of the error-info calls, for current jobs and for history,
            // are four distinct events, each with its own handler. Adding a further variant needs
            // its own line here.
            ServiceProxy.getJdfJobInfoCompleted += ServiceProxy_getJdfJobInfoCompleted;
            ServiceProxy.getJobErrorInfoCompleted += ServiceProxy_getJobErrorInfoCompleted;
            ServiceProxy.getJobErrorInfoExCompleted += ServiceProxy_getJobErrorInfoExCompleted;
            ServiceProxy.getJobHistoryErrorInfoCompleted += ServiceProxy_getJobHistoryErrorInfoCompleted;
            ServiceProxy.getJobHistoryErrorInfoExCompleted += ServiceProxy_getJobHistoryErrorInfoExCompleted;
            // These settings lookups (context help, imposition defaults, my-settings, editable
            // properties, thumbnail presence) report through independent events. Handlers of
            // different events do not interact through these lines, so their order here only
            // matters for readability.
            ServiceProxy.getContextHelpAvailableCompleted += ServiceProxy_getContextHelpAvailableCompleted;
            ServiceProxy.getImpositionDefaultJobPropsCompleted += ServiceProxy_getImpositionDefaultJobPropsCompleted;
            ServiceProxy.getMySettingsInfoCompleted += ServiceProxy_getMySettingsInfoCompleted;
            ServiceProxy.getDefaultMySettingsInfoCompleted += ServiceProxy_getDefaultMySettingsInfoCompleted;
            ServiceProxy.getDefaultEditablePropertyInfoCompleted += ServiceProxy_getDefaultEditablePropertyInfoCompleted;
            ServiceProxy.getHaveThumbnailInfoCompleted += ServiceProxy_getHaveThumbnailInfoCompleted;
            ServiceProxy.setJobPrintOptionPropsCompleted += ServiceProxy_setJobPrintOptionPropsCompleted;
            ServiceProxy.setNumOfPagesCompleted += ServiceProxy_setNumOfPagesCompleted;
            // The job-action events start here: delete, copy, cancel, release, restart, print and
            // the priority moves. Each action reports its outcome only through its own Completed
            // event.
            ServiceProxy.deleteJobCompleted += ServiceProxy_deleteJobCompleted;
            ServiceProxy.copyJobCompleted += ServiceProxy_copyJobCompleted;
            // waitCopyJob has a completion event apart from copyJob. A copy request and a wait on
            // that copy each finish on their own handler.
            ServiceProxy.waitCopyJobCompleted += ServiceProxy_waitCopyJobCompleted;
            ServiceProxy.cancelJobCompleted += ServiceProxy_cancelJobCompleted;
            ServiceProxy.releaseJobCompleted += ServiceProxy_releaseJobCompleted;
            ServiceProxy.restartJobCompleted += ServiceProxy_restartJobCompleted;
            ServiceProxy.printJobCompleted += ServiceProxy_printJobCompleted;
            ServiceProxy.promoteJobCompleted += ServiceProxy_promoteJobCompleted;
            ServiceProxy.raiseJobPriorityCompleted += ServiceProxy_raiseJobPriorityCompleted;
            ServiceProxy.lowerJobPriorityCompleted += ServiceProxy_lowerJobPriorityCompleted;
            // Proof, rush, multi-job rush and forced printing are distinct events. A handler
            // written for one will not see completions of the others.
            ServiceProxy.proofPrintCompleted += ServiceProxy_proofPrintCompleted;
            ServiceProxy.rushPrintCompleted += ServiceProxy_rushPrintCompleted;
            ServiceProxy.rushPrintMultiCompleted += ServiceProxy_rushPrintMultiCompleted;
            ServiceProxy.forcePrintCompleted += ServiceProxy_forcePrintCompleted;
            ServiceProxy.stopJobProcessingCompleted += ServiceProxy_stopJobProcessingCompleted;
            ServiceProxy.resumeJobProcessingCompleted += ServiceProxy_resumeJobProcessingCompleted;
            // The job ID reset and the move of a completed job to the held list finish through
            // their own events, bound like the rest.
            ServiceProxy.resetJobIDCompleted += ServiceProxy_resetJobIDCompleted;
            ServiceProxy.moveCompletedJobToHeldListCompleted += ServiceProxy_moveCompletedJobToHeldListCompleted;
            // Password confirmation for a live job and for a history entry come back on separate
            // handlers, so a result always tells which kind of check was asked for.
            ServiceProxy.confirmJobPasswordCompleted += ServiceProxy_confirmJobPasswordCompleted;
            ServiceProxy.confirmJobHistoryPasswordCompleted += ServiceProxy_confirmJobHistoryPasswordCompleted;
            ServiceProxy.resetPageOrderCompleted += ServiceProxy_resetPageOrderCompleted;
            ServiceProxy.calibrationCheckPrintCompleted += ServiceProxy_calibrationCheckPrintCompleted;
            // Lock and unlock come in single-job and multi-job forms, each with its own completion
            // event. A multi-job call does not raise the single-job events through these bindings.
            ServiceProxy.lockJobCompleted += ServiceProxy_lockJobCompleted;
            ServiceProxy.unlockJobCompleted += ServiceProxy_unlockJobCompleted;
            ServiceProxy.lockMultiJobsCompleted += ServiceProxy_lockMultiJobsCompleted;
            ServiceProxy.unlockMultiJobsCompleted += ServiceProxy_unlockMultiJobsCompleted;
            ServiceProxy.printAndHoldJobCompleted += ServiceProxy_printAndHoldJobCompleted;
            // The ink estimation work (info lookup, collection, cancel, image removal, coverage
            // file save) uses a separate event per step. A cancel of a collection therefore
            // completes on its own handler rather than on the collect handler.
            ServiceProxy.getInkEstimationJobInfoCompleted += ServiceProxy_getInkEstimationJobInfoCompleted;
            ServiceProxy.collectJobInkEstimationCompleted += ServiceProxy_collectJobInkEstimationCompleted;
            ServiceProxy.cancelCollectJobInkEstimationCompleted += ServiceProxy_cancelCollectJobInkEstimationCompleted;
            ServiceProxy.removeCollectJobInkEstimationImageCompleted += ServiceProxy_removeCollectJobInkEstimationImageCompleted;
            ServiceProxy.saveJobInkEstimationCoverageFileCompleted += ServiceProxy_saveJobInkEstimationCoverageFileCompleted;
            // Two RIP data creation calls, validation and deletion each have a handler. Code that
            // creates and then validates must wait for two separate completions.
            ServiceProxy.createRipDataCompleted += ServiceProxy_createRipDataCompleted;
            ServiceProxy.createRivRipDataCompleted += ServiceProxy_createRivRipDataCompleted;
            ServiceProxy.validateRipDataCompleted += ServiceProxy_validateRipDataCompleted;
            ServiceProxy.deleteRipDataCompleted += ServiceProxy_deleteRipDataCompleted;
            // The joint-job calls come in pairs: a can... check and the action it guards, with and
            // without special pages. The check's result and the action's result arrive through
            // different events.
            ServiceProxy.createJointJobCompleted += ServiceProxy_createJointJobCompleted;
            ServiceProxy.createJointJobWithSpPagesCompleted += ServiceProxy_createJointJobWithSpPagesCompleted;
            ServiceProxy.canCreateJointJobCompleted += ServiceProxy_canCreateJointJobCompleted;
            ServiceProxy.canCreateJointJobWithSpPagesCompleted += ServiceProxy_canCreateJointJobWithSpPagesCompleted;
            ServiceProxy.getJointJobCompleted += ServiceProxy_getJointJobCompleted;
            // Job count and basic-info updates are bound between the joint-job groups. Their
            // position in the list has no effect on when they run.
            ServiceProxy.getJobCountCompleted += ServiceProxy_getJobCountCompleted;
            ServiceProxy.setJobBasicInfoCompleted += ServiceProxy_setJobBasicInfoCompleted;
            ServiceProxy.canAddJointJobMemberCompleted += ServiceProxy_canAddJointJobMemberCompleted;
            ServiceProxy.canCopyJointJobMemberCompleted += ServiceProxy_canCopyJointJobMemberCompleted;
            // Adding, moving, deleting and copying joint-job members each have a completion event.
            // The checks bound just above for add, copy and move are separate events from these.
            ServiceProxy.addJointJobMemberCompleted += ServiceProxy_addJointJobMemberCompleted;
            ServiceProxy.addJointJobMemberWithSpPagesCompleted += ServiceProxy_addJointJobMemberWithSpPagesCompleted;
            ServiceProxy.canMoveJointJobMemberCompleted += ServiceProxy_canMoveJointJobMemberCompleted;
            ServiceProxy.moveJointJobMemberCompleted += ServiceProxy_moveJointJobMemberCompleted;
            ServiceProxy.deleteJointJobMemberCompleted += ServiceProxy_deleteJointJobMemberCompleted;
            ServiceProxy.copyJointJobMemberCompleted += ServiceProxy_copyJointJobMemberCompleted;
            // Ripped-data availability and conversion to a joint job finish on their own handlers,
            // bound next to the other joint-job events.
            ServiceProxy.isAvailableRippedDataCompleted += ServiceProxy_isAvailableRippedDataCompleted;
            ServiceProxy.transformToJointJobCompleted += ServiceProxy_transformToJointJobCompleted;
            // Saving history in the plain and delimiter forms are two events, and printing history
            // and saving or loading history settings add three more. Each completion reaches only
            // its own handler.
            ServiceProxy.saveJobHistoryCompleted += ServiceProxy_saveJobHistoryCompleted;
            ServiceProxy.saveJobHistoryWithDelimiterCompleted += ServiceProxy_saveJobHistoryWithDelimiterCompleted;
            ServiceProxy.printJobHistoryCompleted += ServiceProxy_printJobHistoryCompleted;
            ServiceProxy.saveJobHistorySettingCompleted += ServiceProxy_saveJobHistorySettingCompleted;
            ServiceProxy.loadJobHistorySettingCompleted += ServiceProxy_loadJobHistorySettingCompleted;
            ServiceProxy.getJobHistoryPropsCompleted += ServiceProxy_getJobHistoryPropsCompleted;
            // Loading, saving and uploading job files, and cancelling a load or a save, each
            // report separately. A cancel does not complete through the load or save handler.
            ServiceProxy.loadJobFileCompleted += ServiceProxy_loadJobFileCompleted;
            ServiceProxy.saveJobFileCompleted += ServiceProxy_saveJobFileCompleted;
            ServiceProxy.uploadJobFileCompleted += ServiceProxy_uploadJobFileCompleted;
            ServiceProxy.cancelJobLoadCompleted += ServiceProxy_cancelJobLoadCompleted;
            ServiceProxy.cancelJobSaveCompleted += ServiceProxy_cancelJobSaveCompleted;
            // Saving analysis data and cancelling that save are also split into two events with
            // two handlers.
            ServiceProxy.saveJobAnalysisDataCompleted += ServiceProxy_saveJobAnalysisDataCompleted;
            ServiceProxy.cancelSaveJobAnalysisDataCompleted += ServiceProxy_cancelSaveJobAnalysisDataCompleted;
            // Sending a job to a server, transferring it and mailing it finish through three
            // distinct events, bound one per line.
            ServiceProxy.sendToServerJobCompleted += ServiceProxy_sendToServerJobCompleted;
            ServiceProxy.transferJobCompleted += ServiceProxy_transferJobCompleted;
            ServiceProxy.sendMailJobCompleted += ServiceProxy_sendMailJobCompleted;
            // The joint-job print data, fault recovery and estimation calls each complete through
            // their own event. These event names start with either a lower-case or an upper-case
            // letter, so a search by name must match the case exactly as written.
            ServiceProxy.getJointJobPrintDataCompleted += ServiceProxy_getJointJobPrintDataCompleted;
            ServiceProxy.faultJobRecoveryCompleted += ServiceProxy_faultJobRecoveryCompleted;
            ServiceProxy.JobEstimationExecCompleted += ServiceProxy_JobEstimationExecCompleted;
            // The resource-set group runs through backup and restore, one handler per operation.
            // Every event from here to the resource list group starts with an upper-case letter,
            // unlike most of the events above.
            ServiceProxy.GetJobResourceSetListCompleted += ServiceProxy_GetJobResourceSetListCompleted;
            ServiceProxy.SetJobResourceSetCompleted += ServiceProxy_SetJobResourceSetCompleted;
            ServiceProxy.EditJobResourceSetCompleted += ServiceProxy_EditJobResourceSetCompleted;
            ServiceProxy.JobResourceSetDeleteCompleted += ServiceProxy_JobResourceSetDeleteCompleted;
            ServiceProxy.JobResourceSetCopyCompleted += ServiceProxy_JobResourceSetCopyCompleted;
            ServiceProxy.GetSelectJobResourceSetCompleted += ServiceProxy_GetSelectJobResourceSetCompleted;
            ServiceProxy.JobResourceSetBackupCompleted += ServiceProxy_JobResourceSetBackupCompleted;
            ServiceProxy.JobResourceSetRestoreCompleted += ServiceProxy_JobResourceSetRestoreCompleted;
            // Resource lists have single and Multi forms of delete and copy, each its own event,
            // plus export and import. A Multi call completes on the Multi handler.
            ServiceProxy.GetJobResourceListCompleted += ServiceProxy_GetJobResourceListCompleted;
            ServiceProxy.GetJDLResourceListCompleted += ServiceProxy_GetJDLResourceListCompleted;
            ServiceProxy.GetJDENameListCompleted += ServiceProxy_GetJDENameListCompleted;
            ServiceProxy.GetPrintMarkPropertyCompleted += ServiceProxy_GetPrintMarkPropertyCompleted;
            ServiceProxy.GetDefaultJobResourceListCompleted += ServiceProxy_GetDefaultJobResourceListCompleted;
            ServiceProxy.GetSelectJobResourceListCompleted += ServiceProxy_GetSelectJobResourceListCompleted;
            ServiceProxy.SetJobResourceListCompleted += ServiceProxy_SetJobResourceListCompleted;
            ServiceProxy.EditJobResourceListCompleted += ServiceProxy_EditJobResourceListCompleted;
            ServiceProxy.JobResourceListDeleteCompleted += ServiceProxy_JobResourceListDeleteCompleted;
            ServiceProxy.JobResourceListMultiDeleteCompleted += ServiceProxy_JobResourceListMultiDeleteCompleted;
            ServiceProxy.JobResourceListCopyCompleted += ServiceProxy_JobResourceListCopyCompleted;
            ServiceProxy.JobResourceListMultiCopyCompleted += ServiceProxy_JobResourceListMultiCopyCompleted;
            ServiceProxy.JobResourceListExportCompleted += ServiceProxy_JobResourceListExportCompleted;
            ServiceProxy.JobResourceListImportCompleted += ServiceProxy_JobResourceListImportCompleted;
            // Resource ink lists, resource job lists, resource thumbnail counts and the cancel of
            // resource creation are bound here. Each returns through a separate handler.
            ServiceProxy.GetJobResourceInkListCompleted += ServiceProxy_GetJobResourceInkListCompleted;
            ServiceProxy.GetJobResourceJobListCompleted += ServiceProxy_GetJobResourceJobListCompleted;
            ServiceProxy.GetJobResourceThumbImageCountCompleted += ServiceProxy_GetJobResourceThumbImageCountCompleted;
            ServiceProxy.CancelCreateJobResourceCompleted += ServiceProxy_CancelCreateJobResourceCompleted;
            // Reading and writing the inspection template are two events. The written template is
            // not reported through the read handler.
            ServiceProxy.getInspectionTemplateCompleted += ServiceProxy_getInspectionTemplateCompleted;
            ServiceProxy.setInspectionTemplateCompleted += ServiceProxy_setInspectionTemplateCompleted;
            // The form and special-toner thumbnail path lookups by page index complete on separate
            // handlers.
            ServiceProxy.getFormThumbnailPathListSpecifyPagesByIndexCompleted += ServiceProxy_getFormThumbnailPathListSpecifyPagesByIndexCompleted;
            ServiceProxy.getSpTonerPatternThumbnailPathListSpecifyPagesByIndexCompleted += ServiceProxy_getSpTonerPatternThumbnailPathListSpecifyPagesByIndexCompleted;
            // For this event and the three after it, the handler names begin with an upper-case
            // letter after ServiceProxy_, while the event names begin in lower case. The handler
            // for thumbnail edit data has Data twice in its name, so search for it by the exact
            // text.
            ServiceProxy.getThumbnailEditPropDataCompleted += ServiceProxy_GetThumbnailEditPropDataDataCompleted;
            ServiceProxy.getLargePreviewInfoCompleted += ServiceProxy_GetLargePreviewInfoCompleted;
            ServiceProxy.saveThumbnailEditPropDataCompleted += ServiceProxy_SaveThumbnailEditPropDataCompleted;
            ServiceProxy.getBlankSheetInsertAndEditDataCompleted += ServiceProxy_GetBlankSheetInsertAndEditDataCompleted;
            // Thumbnail creation, its cancel, its settings, and the created and existing page
            // lookups each finish separately. A cancel's result arrives on the cancel handler.
            ServiceProxy.createThumbnailImageCompleted += ServiceProxy_createThumbnailImageCompleted;
            ServiceProxy.cancelCreateThumbnailImageCompleted += ServiceProxy_cancelCreateThumbnailImageCompleted;
            ServiceProxy.getCreateThumbnailImageSettingsCompleted += ServiceProxy_getCreateThumbnailImageSettingsCompleted;
            ServiceProxy.getCreatedThumbnailImagePageCompleted += ServiceProxy_getCreatedThumbnailImagePageCompleted;
            ServiceProxy.getExistThumbnailImagePageCompleted += ServiceProxy_getExistThumbnailImagePageCompleted;
            // Form thumbnail info, creation and cancel follow the same split, one event per step.
            ServiceProxy.getFormThumbnailInfoCompleted += ServiceProxy_getFormThumbnailInfoCompleted;
            ServiceProxy.makeFormThumbnailCompleted += ServiceProxy_makeFormThumbnailCompleted;
            ServiceProxy.cancelMakeFormThumbnailCompleted += ServiceProxy_cancelMakeFormThumbnailCompleted;
            // The resource page count and resource thumbnail creation are bound here, apart from
            // the job thumbnail events above.
            ServiceProxy.GetJobResourcePageCountCompleted += ServiceProxy_GetJobResourcePageCountCompleted;
            ServiceProxy.makeJobResourceThumbnailCompleted += ServiceProxy_makeJobResourceThumbnailCompleted;
            // The resource password check and the resource print option lookup report on their own
            // handlers.
            ServiceProxy.checkRscPasswordCompleted += ServiceProxy_checkRscPasswordCompleted;
            ServiceProxy.getResourcePrintOptionCompleted += ServiceProxy_getResourcePrintOptionCompleted;
            // In the imposition group, the handler names start with an upper-case letter after
            // ServiceProxy_ even where the event names do not. The layout-readiness query is a
            // separate event from the layout fetches, so readiness and layout data arrive through
            // different handlers.
            ServiceProxy.getImpositionTemplateJobIdCompleted += ServiceProxy_GetImpositionTemplateJobIdCompleted;
            ServiceProxy.getLayoutPropsDataCompleted += ServiceProxy_GetLayoutPropsDataCompleted;
            ServiceProxy.getImpositionLayoutCompleted += ServiceProxy_GetImpositionLayoutCompleted;
            ServiceProxy.getFinishedSizeCompleted += ServiceProxy_GetFinishedSizeCompleted;
            ServiceProxy.getImpositionSheetLayoutCompleted += ServiceProxy_GetImpositionSheetLayoutCompleted;
            ServiceProxy.exitImposerCompleted += ServiceProxy_ExitImposerCompleted;
            ServiceProxy.isReadyGetLayoutCompleted += ServiceProxy_IsReadyGetLayoutCompleted;
            // The imposition special-page operations (get, set, list get and set, delete, save,
            // clear, cyclic validation) each have a completion event. A save does not complete
            // through the set handler.
            ServiceProxy.getImpositionSpecialPagesCompleted += ServiceProxy_GetImpositionSpecialPagesCompleted;
            ServiceProxy.setImpositionSpecialPagesCompleted += ServiceProxy_SetImpositionSpecialPagesCompleted;
            ServiceProxy.getImpositionSpecialPageListCompleted += ServiceProxy_GetImpositionSpecialPageListCompleted;
            ServiceProxy.setImpositionSpecialPageListCompleted += ServiceProxy_SetImpositionSpecialPageListCompleted;
            ServiceProxy.deleteImpositionSpecialPagesCompleted += ServiceProxy_DeleteImpositionSpecialPagesCompleted;
            ServiceProxy.saveImpositionSpecialPagesCompleted += ServiceProxy_SaveImpositionSpecialPagesCompleted;
            ServiceProxy.clearImpositionSpecialPageSettingCompleted += ServiceProxy_ClearImpositionSpecialPageSettingCompleted;
            ServiceProxy.validateCyclingSpecialPageCompleted += ServiceProxy_ValidateCyclingSpecialPageCompleted;
            // Preparing to print, printing, and cancelling or deleting a print job are four
            // events. They are separate from the job-action print events bound earlier.
            ServiceProxy.readyPrintCompleted += ServiceProxy_ReadyPrintCompleted;
            ServiceProxy.printCompleted += ServiceProxy_PrintCompleted;
            ServiceProxy.cancelPrintJobCompleted += ServiceProxy_CancelPrintJobCompleted;
            ServiceProxy.deletePrintJobCompleted += ServiceProxy_DeletePrintJobCompleted;
            // The preflight operations (creation, printing, report fetch, spot-color registration,
            // file save) complete one per handler.
            ServiceProxy.makePSPreflightCompleted += ServiceProxy_makePSPreflightCompleted;
            ServiceProxy.printPSPreflightCompleted += ServiceProxy_printPSPreflightCompleted;
            ServiceProxy.getPSPreflightReportCompleted += ServiceProxy_getPSPreflightReportCompleted;
            ServiceProxy.registPreflightSpotColorCompleted += ServiceProxy_registPreflightSpotColorCompleted;
            ServiceProxy.saveFilePreflightCompleted += ServiceProxy_saveFilePreflightCompleted;
            // Tag reads, add, rename, delete, job-tag update and tag update report separately.
            // updateJobTag and updateTag are different events with different handlers.
            ServiceProxy.getJobTagListWithColorCompleted += ServiceProxy_getJobTagListWithColorCompleted;
            ServiceProxy.addJobTagCompleted += ServiceProxy_addJobTagCompleted;
            ServiceProxy.renameJobTagCompleted += ServiceProxy_renameJobTagCompleted;
            ServiceProxy.deleteJobTagCompleted += ServiceProxy_deleteJobTagCompleted;
            ServiceProxy.updateJobTagCompleted += ServiceProxy_updateJobTagCompleted;
            ServiceProxy.updateTagCompleted += ServiceProxy_updateTagCompleted;
            // The folder assignment and the server encoded name lookup are bound here, followed by
            // the confirmation and drag-drop setting reads.
            ServiceProxy.setFolderCompleted += ServiceProxy_setFolderCompleted;
            ServiceProxy.getServerEncodedNameCompleted += ServiceProxy_getServerEncodedNameCompleted;
            ServiceProxy.getJobConfirmSettingCompleted += ServiceProxy_getJobConfirmSettingCompleted;
            ServiceProxy.getJobListDragDropSettingCompleted += ServiceProxy_getJobListDragDropSettingCompleted;
            // The sheet-break page read, set and remove each complete on their own handler, as do
            // option-data deletion, the page trc check and the special-page copy.
            ServiceProxy.getHaveSheetBreakPageCompleted += ServiceProxy_getHaveSheetBreakPageCompleted;
            ServiceProxy.setHaveSheetBreakPageCompleted += ServiceProxy_setHaveSheetBreakPageCompleted;
            ServiceProxy.removeSheetBreakPageCompleted += ServiceProxy_removeSheetBreakPageCompleted;
            ServiceProxy.deleteJobOptionDataCompleted += ServiceProxy_deleteJobOptionDataCompleted;
            ServiceProxy.getPageTrcExistCompleted += ServiceProxy_getPageTrcExistCompleted;
            ServiceProxy.copySpecialPagesCompleted += ServiceProxy_copySpecialPagesCompleted;
            ServiceProxy.SamplePrintResourceCompleted += ServiceProxy_SamplePrintResourceCompleted;
            // The handler name here has no Completed suffix, unlike the event it is bound to.
            ServiceProxy.getUserDefinitionSizeCompleted += ServiceProxy_GetUserDefinitionSize;
            ServiceProxy.updateJobPropertyCompleted += ServiceProxy_updateJobPropertyCompleted;
            // Job folders have list, add, delete and rename events, and the logical-printer ignore
            // setting has a get and a set. Each is bound once here.
            ServiceProxy.getJobFolderListCompleted += ServiceProxy_getJobFolderListCompleted;
            ServiceProxy.addJobFolderCompleted += ServiceProxy_addJobFolderCompleted;
            ServiceProxy.deleteJobFolderCompleted += ServiceProxy_deleteJobFolderCompleted;
            ServiceProxy.renameJobFolderCompleted += ServiceProxy_renameJobFolderCompleted;
            ServiceProxy.getLogicalPrinterIgnoreSettingCompleted += ServiceProxy_getLogicalPrinterIgnoreSettingCompleted;
            ServiceProxy.setLogicalPrinterIgnoreSettingCompleted += ServiceProxy_setLogicalPrinterIgnoreSettingCompleted;
            // Search conditions use four events with upper-case names: list, add, edit and delete.
            ServiceProxy.GetSearchConditionListCompleted += ServiceProxy_GetSearchConditionListCompleted;
            ServiceProxy.AddSearchConditionCompleted += ServiceProxy_AddSearchConditionCompleted;
            ServiceProxy.EditSearchConditionCompleted += ServiceProxy_EditSearchConditionCompleted;
            ServiceProxy.DeleteSearchConditionCompleted += ServiceProxy_DeleteSearchConditionCompleted;
            // LCDS conversion start, abort and delete complete through separate events. An abort's
            // outcome does not arrive on the start handler.
            ServiceProxy.lcdsConvertStartCompleted += ServiceProxy_lcdsConvertStartCompleted;
            ServiceProxy.lcdsConvertAbortCompleted += ServiceProxy_lcdsConvertAbortCompleted;
            ServiceProxy.lcdsConvertDeleteCompleted += ServiceProxy_lcdsConvertDeleteCompleted;
            // The LCDS report list and the operation info for current and history data, read and
            // save, are six separate events.
            ServiceProxy.getLcdsReportListCompleted += ServiceProxy_getLcdsReportListCompleted;
            ServiceProxy.getLcdsOpeInfoCompleted += ServiceProxy_getLcdsOpeInfoCompleted;
            ServiceProxy.getLcdsOpeInfoHistoryCompleted += ServiceProxy_getLcdsOpeInfoHistoryCompleted;
            ServiceProxy.saveLcdsOpeInfoCompleted += ServiceProxy_saveLcdsOpeInfoCompleted;
            ServiceProxy.saveLcdsOpeInfoHistoryCompleted += ServiceProxy_saveLcdsOpeInfoHistoryCompleted;
            // The OTEXT reply and request notification each have a handler, bound like the others.
            ServiceProxy.replyOTEXTCompleted += ServiceProxy_replyOTEXTCompleted;
            ServiceProxy.notifyOTEXTRequestCompleted += ServiceProxy_notifyOTEXTRequestCompleted;
            // Account log read, save and delete report separately.
            ServiceProxy.getAccountLogCompleted += ServiceProxy_getAccountLogCompleted;
            ServiceProxy.saveAccountLogCompleted += ServiceProxy_saveAccountLogCompleted;
            ServiceProxy.deleteAccountLogCompleted += ServiceProxy_deleteAccountLogCompleted;
            // Job and coverage estimation each split into a start event and a result event. A
            // start completing does not carry the result, which comes through its own handler.
            ServiceProxy.startJobEstimationCompleted += ServiceProxy_startJobEstimationCompleted;
            ServiceProxy.getJobEstimationResultCompleted += ServiceProxy_getJobEstimationResultCompleted;
            ServiceProxy.startCoverageEstimationCompleted += ServiceProxy_startCoverageEstimationCompleted;
            ServiceProxy.getCoverageEstimationResultCompleted += ServiceProxy_getCoverageEstimationResultCompleted;
            // The IPDS report list and the extended page data for current and history entries have
            // get and save events. Both save handlers spell IPDS in upper case, unlike their
            // events, so search for them by the exact name.
            ServiceProxy.getIpdsReportListCompleted += ServiceProxy_getIpdsReportListCompleted;
            ServiceProxy.getIpdsExPageCompleted += ServiceProxy_getIpdsExPageCompleted;
            ServiceProxy.getIpdsExPageHistoryCompleted += ServiceProxy_getIpdsExPageHistoryCompleted;
            ServiceProxy.saveIpdsExPageCompleted += ServiceProxy_saveIPDSExPageCompleted;
            ServiceProxy.saveIpdsExPageHistoryCompleted += ServiceProxy_saveIPDSExPageHistoryCompleted;
            // Inspection summary, data, reprint, LCDS inspection pages, compare-result writing,
            // PDF report and summary CSV each complete separately. The system-chart printing line
            // that follows binds a handler whose name has no ServiceProxy_ prefix.
            ServiceProxy.getInspectionSummaryCompleted += ServiceProxy_getInspectionSummaryCompleted;
            ServiceProxy.getInspectionDataCompleted += ServiceProxy_getInspectionDataCompleted;
            ServiceProxy.reprintInspectionJobCompleted += ServiceProxy_reprintInspectionJobCompleted;
            ServiceProxy.getLcdsInspectionPagesCompleted += ServiceProxy_getLcdsInspectionPagesCompleted;
            ServiceProxy.writeCompareResultItemListCompleted += ServiceProxy_writeCompareResultItemListCompleted;
            ServiceProxy.getPdfReportCompleted += ServiceProxy_getPdfReportCompleted;
            ServiceProxy.getDecodeSummaryCSVCompleted += ServiceProxy_getDecodeSummaryCSVCompleted;
            // システムチャート印刷
            ServiceProxy.printSystemChartCompleted += printSystemChartCompleted;
            // The realtime correction log and the media and job calibration info lookups are three
            // independent events.
            ServiceProxy.getRealtimeCorrectionLogCompleted += ServiceProxy_getRealtimeCorrectionLogCompleted;
            ServiceProxy.getJobMediaCalibInfoCompleted += ServiceProxy_getJobMediaCalibInfoCompleted;
            ServiceProxy.getJobCalibInfoCompleted += ServiceProxy_getJobCalibInfoCompleted;
            // Reading and writing custom imposer data finish on two handlers. These are the last
            // bindings, so after this line the instance is subscribed to every event listed in
            // this constructor.
            ServiceProxy.getCustomImposerDataCompleted += ServiceProxy_getCustomImposerDataCompleted;
            ServiceProxy.setCustomImposerDataCompleted += ServiceProxy_setCustomImposerDataCompleted;
        }
    }
}
