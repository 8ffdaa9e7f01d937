/*
 * Connects the job service to its print-service web proxy. The constructor attaches one handler to
 * each asynchronous Completed event that ServiceProxy raises for job, history, resource,
 * thumbnail, imposition, preflight, tag, folder, search-condition, LCDS and account-log
 * operations. Requests go out as asynchronous proxy calls, and each result comes back only through
 * the matching event. These subscriptions therefore have to exist before any call is made, and
 * running them in the constructor guarantees that. All handlers hang off the same ServiceProxy
 * object, and its delegate lists keep this instance reachable for as long as that proxy lives.
 */
using System;

/*--------------------------------------------*/
/* PrintService Web参照 using               */
/*--------------------------------------------*/
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Entity;

namespace TalviTec.PPSP.Services.Impls
{
	using PPSP = TalviTec.PPSP.PrintService;

	/// <summary>
	/// ジョブサービスクラスです。
	/// </summary>
	public partial class JobServiceImpl : ServiceBase, IJobService
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public JobServiceImpl()
		{
			// 処理完了イベント登録
			ServiceProxy.getJobListCompleted += new EventHandler<PPSP.getJobListCompletedEventArgs>(ServiceProxy_getJobListCompleted);
			// Every subscription here uses +=, so it adds to any handlers the proxy already holds
			// for that event rather than replacing them. If this constructor ran twice against one
			// proxy object, each completion would invoke the handler once per subscription.
			ServiceProxy.getJobHistoryCompleted += new EventHandler<PPSP.getJobHistoryCompletedEventArgs>(ServiceProxy_getJobHistoryCompleted);
			// The consumption-history query reports through its own event, not through
			// getJobHistoryCompleted. Under the event-based asynchronous pattern each proxy
			// operation raises only its own Completed event, so these two history requests never
			// share a handler.
			ServiceProxy.getJobConsumptionHistoryCompleted += new EventHandler<PPSP.getJobConsumptionHistoryCompletedEventArgs>(ServiceProxy_getJobConsumptionHistoryCompleted);
			// If a search is started again before the previous one completes, both completions
			// reach this same handler. The pattern's UserState argument is the usual way to tell
			// overlapping calls apart or to drop the stale result.
			ServiceProxy.searchJobCompleted += new EventHandler<PPSP.searchJobCompletedEventArgs>(ServiceProxy_searchJobCompleted);
			// Basic job information is fetched separately from full job properties, which report
			// through getJobPropsCompleted. A handler waiting on one of them will not be woken by
			// the other.
			ServiceProxy.getJobBasicInfoCompleted += new EventHandler<PPSP.getJobBasicInfoCompletedEventArgs>(ServiceProxy_getJobBasicInfoCompleted);
			// Two thumbnail-count queries, one per job and one per status, each have their own
			// event. Their handlers are wired side by side so that a count result is never routed
			// to the wrong view.
			ServiceProxy.getJobThumbImageCountCompleted += new EventHandler<PPSP.getJobThumbImageCountCompletedEventArgs>(ServiceProxy_getJobThumbImageCountCompleted);
			ServiceProxy.getStatusThumbImageCountCompleted += new EventHandler<PPSP.getStatusThumbImageCountCompletedEventArgs>(ServiceProxy_getStatusThumbImageCountCompleted);
			// The get/set property operations come in pairs, and each half completes
			// independently. A set followed at once by a get can complete in either order unless
			// the caller waits for the set's event before issuing the get.
			ServiceProxy.getJobPropsCompleted += new EventHandler<PPSP.getJobPropsCompletedEventArgs>(ServiceProxy_getJobPropsCompleted);
			ServiceProxy.setJobPropsCompleted += new EventHandler<PPSP.setJobPropsCompletedEventArgs>(ServiceProxy_setJobPropsCompleted);
			// Setting properties from a template is a distinct operation with its own event.
			// Finishing a plain setJobProps call never raises this one, and finishing this call
			// never raises that one.
			ServiceProxy.setJobPropsWithTemplateCompleted += new EventHandler<PPSP.setJobPropsWithTemplateCompletedEventArgs>(ServiceProxy_setJobPropsWithTemplateCompleted);
			// Special-page properties are read and written through their own pair of events. The
			// spacing around += differs from the surrounding lines but has no effect on the
			// subscription.
			ServiceProxy.getSpecialPagesPropsCompleted+=new EventHandler<PPSP.getSpecialPagesPropsCompletedEventArgs>(ServiceProxy_getSpecialPagesPropsCompleted);
			ServiceProxy.setSpecialPagesPropsCompleted+=new EventHandler<PPSP.setSpecialPagesPropsCompletedEventArgs>(ServiceProxy_setSpecialPagesPropsCompleted);
			ServiceProxy.getJdfJobInfoCompleted += new EventHandler<PPSP.getJdfJobInfoCompletedEventArgs>(ServiceProxy_getJdfJobInfoCompleted);
			// The plain and extended error-info queries are subscribed separately. Calling the
			// extended variant raises only getJobErrorInfoExCompleted, so a handler meant for both
			// result types must be attached to both events.
			ServiceProxy.getJobErrorInfoCompleted += new EventHandler<PPSP.getJobErrorInfoCompletedEventArgs>(ServiceProxy_getJobErrorInfoCompleted);
			ServiceProxy.getJobErrorInfoExCompleted += new EventHandler<PPSP.getJobErrorInfoExCompletedEventArgs>(ServiceProxy_getJobErrorInfoExCompleted);
			// Each of the help, default-property and settings lookups below returns through its
			// own event. Failures arrive in the event arguments' Error property rather than as an
			// exception at the call site.
			ServiceProxy.getContextHelpAvailableCompleted += new EventHandler<PPSP.getContextHelpAvailableCompletedEventArgs>(ServiceProxy_getContextHelpAvailableCompleted);
			ServiceProxy.getImpositionDefaultJobPropsCompleted += new EventHandler<PPSP.getImpositionDefaultJobPropsCompletedEventArgs>(ServiceProxy_getImpositionDefaultJobPropsCompleted);
			// The user's own settings and the default settings are fetched by different
			// operations. Their completions go to different handlers, which lets a caller request
			// both and merge them once both have arrived.
			ServiceProxy.getMySettingsInfoCompleted += new EventHandler<PPSP.getMySettingsInfoCompletedEventArgs>(ServiceProxy_getMySettingsInfoCompleted);
			ServiceProxy.getDefaultMySettingsInfoCompleted += new EventHandler<PPSP.getDefaultMySettingsInfoCompletedEventArgs>(ServiceProxy_getDefaultMySettingsInfoCompleted);
			ServiceProxy.getDefaultEditablePropertyInfoCompleted += new EventHandler<PPSP.getDefaultEditablePropertyInfoCompletedEventArgs>(ServiceProxy_getDefaultEditablePropertyInfoCompleted);
			ServiceProxy.getHaveThumbnailInfoCompleted+=new EventHandler<PPSP.getHaveThumbnailInfoCompletedEventArgs>(ServiceProxy_getHaveThumbnailInfoCompleted);
			// Setting print-option properties and setting the page count are independent writes.
			// Neither completion implies the other has finished.
			ServiceProxy.setJobPrintOptionPropsCompleted += new EventHandler<PPSP.setJobPrintOptionPropsCompletedEventArgs>(ServiceProxy_setJobPrintOptionPropsCompleted);
			ServiceProxy.setNumOfPagesCompleted += new EventHandler<PPSP.setNumOfPagesCompletedEventArgs>(ServiceProxy_setNumOfPagesCompleted);
			// The job-level actions from here through the priority changes each complete on their
			// own event. A caller that chains actions, such as copy followed by print, must start
			// the second call from the first one's handler, not right after issuing it.
			ServiceProxy.deleteJobCompleted += new EventHandler<PPSP.deleteJobCompletedEventArgs>(ServiceProxy_deleteJobCompleted);
			ServiceProxy.copyJobCompleted += new EventHandler<PPSP.copyJobCompletedEventArgs>(ServiceProxy_copyJobCompleted);
			// Copying has two operations, copyJob and waitCopyJob, each with its own event. A
			// handler on copyJobCompleted alone will not observe completion of the wait call.
			ServiceProxy.waitCopyJobCompleted += new EventHandler<PPSP.waitCopyJobCompletedEventArgs>(ServiceProxy_waitCopyJobCompleted);
			ServiceProxy.cancelJobCompleted += new EventHandler<PPSP.cancelJobCompletedEventArgs>(ServiceProxy_cancelJobCompleted);
			// Release, restart and print are separate server operations. Each one's completion is
			// delivered only to its own handler, whatever state the job ends up in.
			ServiceProxy.releaseJobCompleted += new EventHandler<PPSP.releaseJobCompletedEventArgs>(ServiceProxy_releaseJobCompleted);
			ServiceProxy.restartJobCompleted += new EventHandler<PPSP.restartJobCompletedEventArgs>(ServiceProxy_restartJobCompleted);
			ServiceProxy.printJobCompleted += new EventHandler<PPSP.printJobCompletedEventArgs>(ServiceProxy_printJobCompleted);
			ServiceProxy.promoteJobCompleted += new EventHandler<PPSP.promoteJobCompletedEventArgs>(ServiceProxy_promoteJobCompleted);
			// Raising and lowering priority are separate operations. If both are issued quickly,
			// their completions can arrive in either order, each at its own handler.
			ServiceProxy.raiseJobPriorityCompleted += new EventHandler<PPSP.raiseJobPriorityCompletedEventArgs>(ServiceProxy_raiseJobPriorityCompleted);
			ServiceProxy.lowerJobPriorityCompleted += new EventHandler<PPSP.lowerJobPriorityCompletedEventArgs>(ServiceProxy_lowerJobPriorityCompleted);
			// Proof, rush and forced printing each have a dedicated event, so one handler cannot
			// assume which print mode finished.
			ServiceProxy.proofPrintCompleted += new EventHandler<PPSP.proofPrintCompletedEventArgs>(ServiceProxy_proofPrintCompleted);
			ServiceProxy.rushPrintCompleted += new EventHandler<PPSP.rushPrintCompletedEventArgs>(ServiceProxy_rushPrintCompleted);
			ServiceProxy.forcePrintCompleted += new EventHandler<PPSP.forcePrintCompletedEventArgs>(ServiceProxy_forcePrintCompleted);
			// Stopping and resuming processing are paired operations. A resume issued before the
			// stop's completion event has arrived is not ordered after the stop by anything in
			// this subscription code.
			ServiceProxy.stopJobProcessingCompleted += new EventHandler<PPSP.stopJobProcessingCompletedEventArgs>(ServiceProxy_stopJobProcessingCompleted);
			ServiceProxy.resumeJobProcessingCompleted += new EventHandler<PPSP.resumeJobProcessingCompletedEventArgs>(ServiceProxy_resumeJobProcessingCompleted);
			// Resetting the job ID and moving a completed job to the held list are independent
			// requests with their own handlers.
			ServiceProxy.resetJobIDCompleted += new EventHandler<PPSP.resetJobIDCompletedEventArgs>(ServiceProxy_resetJobIDCompleted);
			ServiceProxy.moveCompletedJobToHeldListCompleted += new EventHandler<PPSP.moveCompletedJobToHeldListCompletedEventArgs>(ServiceProxy_moveCompletedJobToHeldListCompleted);
			// Job passwords and job-history passwords are confirmed by different operations. Each
			// handler receives only the result of its own kind of confirmation.
			ServiceProxy.confirmJobPasswordCompleted += new EventHandler<PPSP.confirmJobPasswordCompletedEventArgs>(ServiceProxy_confirmJobPasswordCompleted);
			ServiceProxy.confirmJobHistoryPasswordCompleted += new EventHandler<PPSP.confirmJobHistoryPasswordCompletedEventArgs>(ServiceProxy_confirmJobHistoryPasswordCompleted);
			// Resetting page order and calibration check printing complete independently of the
			// print actions above.
			ServiceProxy.resetPageOrderCompleted += new EventHandler<PPSP.resetPageOrderCompletedEventArgs>(ServiceProxy_resetPageOrderCompleted);
			ServiceProxy.calibrationCheckPrintCompleted += new EventHandler<PPSP.calibrationCheckPrintCompletedEventArgs>(ServiceProxy_calibrationCheckPrintCompleted);
			// Single-job and multi-job locking each have their own lock and unlock events, four
			// events in all. A multi-job lock reports once through lockMultiJobsCompleted, not
			// once per job through lockJobCompleted.
			ServiceProxy.lockJobCompleted += new EventHandler<PPSP.lockJobCompletedEventArgs>(ServiceProxy_lockJobCompleted);
			ServiceProxy.unlockJobCompleted += new EventHandler<PPSP.unlockJobCompletedEventArgs>(ServiceProxy_unlockJobCompleted);
			ServiceProxy.lockMultiJobsCompleted += new EventHandler<PPSP.lockMultiJobsCompletedEventArgs>(ServiceProxy_lockMultiJobsCompleted);
			ServiceProxy.unlockMultiJobsCompleted += new EventHandler<PPSP.unlockMultiJobsCompletedEventArgs>(ServiceProxy_unlockMultiJobsCompleted);
			// Ink estimation is spread over five operations: querying info, collecting, cancelling
			// the collection, removing the collected image and saving the coverage file.
			// Cancelling reports through its own event, separate from the collection's event.
			ServiceProxy.getInkEstimationJobInfoCompleted += new EventHandler<PPSP.getInkEstimationJobInfoCompletedEventArgs>(ServiceProxy_getInkEstimationJobInfoCompleted);
			ServiceProxy.collectJobInkEstimationCompleted += new EventHandler<PPSP.collectJobInkEstimationCompletedEventArgs>(ServiceProxy_collectJobInkEstimationCompleted);
			ServiceProxy.cancelCollectJobInkEstimationCompleted += new EventHandler<PPSP.cancelCollectJobInkEstimationCompletedEventArgs>(ServiceProxy_cancelCollectJobInkEstimationCompleted);
			ServiceProxy.removeCollectJobInkEstimationImageCompleted += new EventHandler<PPSP.removeCollectJobInkEstimationImageCompletedEventArgs>(ServiceProxy_removeCollectJobInkEstimationImageCompleted);
			// The coverage-file save has its own event. Its result is not delivered through
			// collectJobInkEstimationCompleted.
			ServiceProxy.saveJobInkEstimationCoverageFileCompleted+=new EventHandler<PPSP.saveJobInkEstimationCoverageFileCompletedEventArgs>(ServiceProxy_saveJobInkEstimationCoverageFileCompleted);
			// The two RIP-data creation operations and the deletion each complete on their own
			// event. A delete issued while a create is still outstanding is not sequenced by this
			// code.
			ServiceProxy.createRipDataCompleted += new EventHandler<PPSP.createRipDataCompletedEventArgs>(ServiceProxy_createRipDataCompleted);
			ServiceProxy.createRivRipDataCompleted += new EventHandler<PPSP.createRivRipDataCompletedEventArgs>(ServiceProxy_createRivRipDataCompleted);
			ServiceProxy.deleteRipDataCompleted += new EventHandler<PPSP.deleteRipDataCompletedEventArgs>(ServiceProxy_deleteRipDataCompleted);
			// The build-job group starts here. Creation, the canCreate check and retrieval are
			// separate calls, so a caller that checks first must wait for
			// canCreateBuildJobCompleted before calling createBuildJob.
			ServiceProxy.createBuildJobCompleted += new EventHandler<PPSP.createBuildJobCompletedEventArgs>(ServiceProxy_createBuildJobCompleted);
			ServiceProxy.canCreateBuildJobCompleted += new EventHandler<PPSP.canCreateBuildJobCompletedEventArgs>(ServiceProxy_canCreateBuildJobCompleted);
			ServiceProxy.getBuildJobCompleted += new EventHandler<PPSP.getBuildJobCompletedEventArgs>(ServiceProxy_getBuildJobCompleted);
			// The job count and basic-info write sit inside the build-job block, but they are
			// ordinary job operations with independent events.
			ServiceProxy.getJobCountCompleted += new EventHandler<PPSP.getJobCountCompletedEventArgs>(ServiceProxy_getJobCountCompleted);
			ServiceProxy.setJobBasicInfoCompleted += new EventHandler<PPSP.setJobBasicInfoCompletedEventArgs>(ServiceProxy_setJobBasicInfoCompleted);
			// Each member operation (add, copy, move) has a can-check with its own event,
			// alongside the action's event. The check result arrives asynchronously, so the action
			// must be issued from the check's handler to depend on it.
			ServiceProxy.canAddBuildJobMemberCompleted += new EventHandler<PPSP.canAddBuildJobMemberCompletedEventArgs>(ServiceProxy_canAddBuildJobMemberCompleted);
			ServiceProxy.canCopyBuildJobMemberCompleted += new EventHandler<PPSP.canCopyBuildJobMemberCompletedEventArgs>(ServiceProxy_canCopyBuildJobMemberCompleted);
			ServiceProxy.addBuildJobMemberCompleted += new EventHandler<PPSP.addBuildJobMemberCompletedEventArgs>(ServiceProxy_addBuildJobMemberCompleted);
			ServiceProxy.canMoveBuildJobMemberCompleted += new EventHandler<PPSP.canMoveBuildJobMemberCompletedEventArgs>(ServiceProxy_canMoveBuildJobMemberCompleted);
			ServiceProxy.moveBuildJobMemberCompleted += new EventHandler<PPSP.moveBuildJobMemberCompletedEventArgs>(ServiceProxy_moveBuildJobMemberCompleted);
			// Deleting and copying build-job members complete on their own events, separate from
			// the can-checks above.
			ServiceProxy.deleteBuildJobMemberCompleted += new EventHandler<PPSP.deleteBuildJobMemberCompletedEventArgs>(ServiceProxy_deleteBuildJobMemberCompleted);
			ServiceProxy.copyBuildJobMemberCompleted += new EventHandler<PPSP.copyBuildJobMemberCompletedEventArgs>(ServiceProxy_copyBuildJobMemberCompleted);
			// The ripped-data availability query and the conversion to a build job finish
			// independently. Converting does not wait for the availability result.
			ServiceProxy.isAvailableRippedDataCompleted += new EventHandler<PPSP.isAvailableRippedDataCompletedEventArgs>(ServiceProxy_isAvailableRippedDataCompleted);
			ServiceProxy.transformToBuildJobCompleted += new EventHandler<PPSP.transformToBuildJobCompletedEventArgs>(ServiceProxy_transformToBuildJobCompleted);
			// Job history has its own save, print, settings save/load and properties operations.
			// Loading settings and then reading history properties are two calls whose completions
			// are not ordered relative to each other.
			ServiceProxy.saveJobHistoryCompleted+=new EventHandler<PPSP.saveJobHistoryCompletedEventArgs>(ServiceProxy_saveJobHistoryCompleted);
			ServiceProxy.printJobHistoryCompleted += new EventHandler<PPSP.printJobHistoryCompletedEventArgs>(ServiceProxy_printJobHistoryCompleted);
			ServiceProxy.saveJobHistorySettingCompleted += new EventHandler<PPSP.saveJobHistorySettingCompletedEventArgs>(ServiceProxy_saveJobHistorySettingCompleted);
			ServiceProxy.loadJobHistorySettingCompleted += new EventHandler<PPSP.loadJobHistorySettingCompletedEventArgs>(ServiceProxy_loadJobHistorySettingCompleted);
			ServiceProxy.getJobHistoryPropsCompleted += new EventHandler<PPSP.getJobHistoryPropsCompletedEventArgs>(ServiceProxy_getJobHistoryPropsCompleted);
			// Loading, saving and uploading job files each have a matching cancel operation for
			// load and save. A cancel's completion only reports that the cancel request finished,
			// through its own handler.
			ServiceProxy.loadJobFileCompleted += new EventHandler<PPSP.loadJobFileCompletedEventArgs>(ServiceProxy_loadJobFileCompleted);
			ServiceProxy.saveJobFileCompleted += new EventHandler<PPSP.saveJobFileCompletedEventArgs>(ServiceProxy_saveJobFileCompleted);
			ServiceProxy.uploadJobFileCompleted += new EventHandler<PPSP.uploadJobFileCompletedEventArgs>(ServiceProxy_uploadJobFileCompleted);
			ServiceProxy.cancelJobLoadCompleted += new EventHandler<PPSP.cancelJobLoadCompletedEventArgs>(ServiceProxy_cancelJobLoadCompleted);
			ServiceProxy.cancelJobSaveCompleted += new EventHandler<PPSP.cancelJobSaveCompletedEventArgs>(ServiceProxy_cancelJobSaveCompleted);
			// Analysis-data saving has its own cancel operation. The two completions are delivered
			// to separate handlers.
			ServiceProxy.saveJobAnalysisDataCompleted += new EventHandler<PPSP.saveJobAnalysisDataCompletedEventArgs>(ServiceProxy_saveJobAnalysisDataCompleted);
			ServiceProxy.cancelSaveJobAnalysisDataCompleted += new EventHandler<PPSP.cancelSaveJobAnalysisDataCompletedEventArgs>(ServiceProxy_cancelSaveJobAnalysisDataCompleted);
			// Sending to a server, transferring and mailing a job are distinct operations with
			// separate completion handlers.
			ServiceProxy.sendToServerJobCompleted += new EventHandler<PPSP.sendToServerJobCompletedEventArgs>(ServiceProxy_sendToServerJobCompleted);
			ServiceProxy.transferJobCompleted += new EventHandler<PPSP.transferJobCompletedEventArgs>(ServiceProxy_transferJobCompleted);
			ServiceProxy.sendMailJobCompleted += new EventHandler<PPSP.sendMailJobCompletedEventArgs>(ServiceProxy_sendMailJobCompleted);
			// Build-job print data, fault recovery and job estimation each return through their
			// own event.
			ServiceProxy.getBuildJobPrintDataCompleted += new EventHandler<PPSP.getBuildJobPrintDataCompletedEventArgs>(ServiceProxy_getBuildJobPrintDataCompleted);
			ServiceProxy.faultJobRecoveryCompleted += new EventHandler<PPSP.faultJobRecoveryCompletedEventArgs>(ServiceProxy_faultJobRecoveryCompleted);
			// JobEstimationExec begins with a capital letter, unlike most events above. The event
			// name has to match the proxy's member exactly, including case.
			ServiceProxy.JobEstimationExecCompleted+=new EventHandler<PPSP.JobEstimationExecCompletedEventArgs>(ServiceProxy_JobEstimationExecCompleted);
			// This line and several below spell out TalviTec.PPSP.PrintService in full instead of
			// using the PPSP alias. Both name the same namespace, so the resolved event-argument
			// type is identical.
			ServiceProxy.GetJobResourceSetListCompleted+=new EventHandler<TalviTec.PPSP.PrintService.GetJobResourceSetListCompletedEventArgs>(ServiceProxy_GetJobResourceSetListCompleted);
			ServiceProxy.SetJobResourceSetCompleted+=new EventHandler<TalviTec.PPSP.PrintService.SetJobResourceSetCompletedEventArgs>(ServiceProxy_SetJobResourceSetCompleted);
			ServiceProxy.EditJobResourceSetCompleted+=new EventHandler<TalviTec.PPSP.PrintService.EditJobResourceSetCompletedEventArgs>(ServiceProxy_EditJobResourceSetCompleted);
			ServiceProxy.JobResourceSetDeleteCompleted+=new EventHandler<TalviTec.PPSP.PrintService.JobResourceSetDeleteCompletedEventArgs>(ServiceProxy_JobResourceSetDeleteCompleted);
			ServiceProxy.JobResourceSetCopyCompleted+=new EventHandler<TalviTec.PPSP.PrintService.JobResourceSetCopyCompletedEventArgs>(ServiceProxy_JobResourceSetCopyCompleted);
			// Selecting a resource set reports through its own event, separate from the list query
			// on GetJobResourceSetListCompleted.
			ServiceProxy.GetSelectJobResourceSetCompleted += new EventHandler<TalviTec.PPSP.PrintService.GetSelectJobResourceSetCompletedEventArgs>(ServiceProxy_GetSelectJobResourceSetCompleted);

			// Backup and restore of resource sets complete independently. A restore issued before
			// a backup's event arrives is not held back by anything here.
			ServiceProxy.JobResourceSetBackupCompleted += new EventHandler<TalviTec.PPSP.PrintService.JobResourceSetBackupCompletedEventArgs>(ServiceProxy_JobResourceSetBackupCompleted);
			ServiceProxy.JobResourceSetRestoreCompleted += new EventHandler<TalviTec.PPSP.PrintService.JobResourceSetRestoreCompletedEventArgs>(ServiceProxy_JobResourceSetRestoreCompleted);
			
			// Job resource lists, JDL resource lists and JDE name lists are separate queries. Each
			// result type reaches only its own handler.
			ServiceProxy.GetJobResourceListCompleted += new EventHandler<PPSP.GetJobResourceListCompletedEventArgs>(ServiceProxy_GetJobResourceListCompleted);
			ServiceProxy.GetJDLResourceListCompleted += new EventHandler<PPSP.GetJDLResourceListCompletedEventArgs>(ServiceProxy_GetJDLResourceListCompleted);
			ServiceProxy.GetJDENameListCompleted+=new EventHandler<TalviTec.PPSP.PrintService.GetJDENameListCompletedEventArgs>(ServiceProxy_GetJDENameListCompleted);
            // Print-mark properties are fetched by their own operation, so this subscription is
            // needed even though the line sits among the resource-list queries.
            ServiceProxy.GetPrintMarkPropertyCompleted += new EventHandler<TalviTec.PPSP.PrintService.GetPrintMarkPropertyCompletedEventArgs>(ServiceProxy_GetPrintMarkPropertyCompleted);
			// The default list and the selected list come from different operations. A caller that
			// needs both must wait for both events.
			ServiceProxy.GetDefaultJobResourceListCompleted+=new EventHandler<TalviTec.PPSP.PrintService.GetDefaultJobResourceListCompletedEventArgs>(ServiceProxy_GetDefaultJobResourceListCompleted);
			ServiceProxy.GetSelectJobResourceListCompleted+=new EventHandler<TalviTec.PPSP.PrintService.GetSelectJobResourceListCompletedEventArgs>(ServiceProxy_GetSelectJobResourceListCompleted);

			// Set, edit and delete of a single resource list each complete on their own event.
			ServiceProxy.SetJobResourceListCompleted+=new EventHandler<TalviTec.PPSP.PrintService.SetJobResourceListCompletedEventArgs>(ServiceProxy_SetJobResourceListCompleted);
			ServiceProxy.EditJobResourceListCompleted+=new EventHandler<TalviTec.PPSP.PrintService.EditJobResourceListCompletedEventArgs>(ServiceProxy_EditJobResourceListCompleted);
			ServiceProxy.JobResourceListDeleteCompleted+=new EventHandler<TalviTec.PPSP.PrintService.JobResourceListDeleteCompletedEventArgs>(ServiceProxy_JobResourceListDeleteCompleted);
			
			// The multi-delete and multi-copy operations report once per call on their own events,
			// not through the single-item delete and copy events.
			ServiceProxy.JobResourceListMultiDeleteCompleted += new EventHandler<PPSP.JobResourceListMultiDeleteCompletedEventArgs>(ServiceProxy_JobResourceListMultiDeleteCompleted);
			ServiceProxy.JobResourceListCopyCompleted += new EventHandler<PPSP.JobResourceListCopyCompletedEventArgs>(ServiceProxy_JobResourceListCopyCompleted);
			ServiceProxy.JobResourceListMultiCopyCompleted += new EventHandler<PPSP.JobResourceListMultiCopyCompletedEventArgs>(ServiceProxy_JobResourceListMultiCopyCompleted);
			// Export and import of resource lists are separate operations. Import completing does
			// not raise any of the list-query events, so a refreshed list has to be requested
			// after this handler runs.
			ServiceProxy.JobResourceListExportCompleted += new EventHandler<PPSP.JobResourceListExportCompletedEventArgs>(ServiceProxy_JobResourceListExportCompleted);
			ServiceProxy.JobResourceListImportCompleted += new EventHandler<PPSP.JobResourceListImportCompletedEventArgs>(ServiceProxy_JobResourceListImportCompleted);

			// Ink, job and thumbnail-count lookups for job resources each have a dedicated event
			// and handler.
			ServiceProxy.GetJobResourceInkListCompleted+=new EventHandler<TalviTec.PPSP.PrintService.GetJobResourceInkListCompletedEventArgs>(ServiceProxy_GetJobResourceInkListCompleted);
			ServiceProxy.GetJobResourceJobListCompleted+=new EventHandler<TalviTec.PPSP.PrintService.GetJobResourceJobListCompletedEventArgs>(ServiceProxy_GetJobResourceJobListCompleted);
			ServiceProxy.GetJobResourceThumbImageCountCompleted+=new EventHandler<TalviTec.PPSP.PrintService.GetJobResourceThumbImageCountCompletedEventArgs>(ServiceProxy_GetJobResourceThumbImageCountCompleted);

			// Cancelling resource creation reports only the cancel request's own outcome, through
			// this handler.
			ServiceProxy.CancelCreateJobResourceCompleted += new EventHandler<PPSP.CancelCreateJobResourceCompletedEventArgs>(ServiceProxy_CancelCreateJobResourceCompleted);	

			// The handler name here contains "DataData", and this and the next three handlers
			// start with "Get" although their event names start with "get". The handler has to be
			// found by its exact name.
			ServiceProxy.getThumbnailEditPropDataCompleted += new EventHandler<PPSP.getThumbnailEditPropDataCompletedEventArgs>(ServiceProxy_GetThumbnailEditPropDataDataCompleted);
			ServiceProxy.getLargePreviewInfoCompleted += new EventHandler<PPSP.getLargePreviewInfoCompletedEventArgs>(ServiceProxy_GetLargePreviewInfoCompleted);
			// Saving thumbnail edit data and reading blank-sheet insert data complete
			// independently of the edit-data fetch above.
			ServiceProxy.saveThumbnailEditPropDataCompleted += new EventHandler<PPSP.saveThumbnailEditPropDataCompletedEventArgs>(ServiceProxy_SaveThumbnailEditPropDataCompleted);
			ServiceProxy.getBlankSheetInsertAndEditDataCompleted += new EventHandler<PPSP.getBlankSheetInsertAndEditDataCompletedEventArgs>(ServiceProxy_GetBlankSheetInsertAndEditDataCompleted);

			// Thumbnail image creation can be cancelled, and its settings, created pages and
			// existing pages are queried separately. Each of these five operations has its own
			// completion handler.
			ServiceProxy.createThumbnailImageCompleted += new EventHandler<PPSP.createThumbnailImageCompletedEventArgs>(ServiceProxy_createThumbnailImageCompleted);
			ServiceProxy.cancelCreateThumbnailImageCompleted += new EventHandler<PPSP.cancelCreateThumbnailImageCompletedEventArgs>(ServiceProxy_cancelCreateThumbnailImageCompleted);
			ServiceProxy.getCreateThumbnailImageSettingsCompleted += new EventHandler<PPSP.getCreateThumbnailImageSettingsCompletedEventArgs>(ServiceProxy_getCreateThumbnailImageSettingsCompleted);
			ServiceProxy.getCreatedThumbnailImagePageCompleted += new EventHandler<PPSP.getCreatedThumbnailImagePageCompletedEventArgs>(ServiceProxy_getCreatedThumbnailImagePageCompleted);
			ServiceProxy.getExistThumbnailImagePageCompleted += new EventHandler<PPSP.getExistThumbnailImagePageCompletedEventArgs>(ServiceProxy_getExistThumbnailImagePageCompleted);

			// Form thumbnails follow the same pattern as above: an info query, a make operation
			// and a cancel for the make, each with its own event.
			ServiceProxy.getFormThumbnailInfoCompleted+=new EventHandler<PPSP.getFormThumbnailInfoCompletedEventArgs>(ServiceProxy_getFormThumbnailInfoCompleted);
			ServiceProxy.makeFormThumbnailCompleted+=new EventHandler<PPSP.makeFormThumbnailCompletedEventArgs>(ServiceProxy_makeFormThumbnailCompleted);
			ServiceProxy.cancelMakeFormThumbnailCompleted+=new EventHandler<PPSP.cancelMakeFormThumbnailCompletedEventArgs>(ServiceProxy_cancelMakeFormThumbnailCompleted);
            // The resource password check is independent of the job password confirmations. Its
            // result arrives only at this handler.
            ServiceProxy.checkRscPasswordCompleted += new EventHandler<PPSP.checkRscPasswordCompletedEventArgs>(ServiceProxy_checkRscPasswordCompleted);

			// The imposition group runs from here to the exit call. Layout reads are separate
			// calls, so a caller that checks readiness must wait for isReadyGetLayoutCompleted
			// before requesting a layout.
			ServiceProxy.getResourcePrintOptionCompleted+=new EventHandler<PPSP.getResourcePrintOptionCompletedEventArgs>(ServiceProxy_getResourcePrintOptionCompleted);
			ServiceProxy.getImpositionTemplateJobIdCompleted += new EventHandler<PPSP.getImpositionTemplateJobIdCompletedEventArgs>(ServiceProxy_GetImpositionTemplateJobIdCompleted);
			ServiceProxy.getLayoutPropsDataCompleted+= new EventHandler<PPSP.getLayoutPropsDataCompletedEventArgs>(ServiceProxy_GetLayoutPropsDataCompleted);
			ServiceProxy.getImpositionLayoutCompleted += new EventHandler<PPSP.getImpositionLayoutCompletedEventArgs>(ServiceProxy_GetImpositionLayoutCompleted);
			ServiceProxy.getFinishedSizeCompleted += new EventHandler<PPSP.getFinishedSizeCompletedEventArgs>(ServiceProxy_GetFinishedSizeCompleted);
			ServiceProxy.getImpositionSheetLayoutCompleted += new EventHandler<PPSP.getImpositionSheetLayoutCompletedEventArgs>(ServiceProxy_GetImpositionSheetLayoutCompleted);
			// Exiting the imposer is an ordinary asynchronous call. Its completion does not cancel
			// layout requests still outstanding on other events.
			ServiceProxy.exitImposerCompleted += new EventHandler<PPSP.exitImposerCompletedEventArgs>(ServiceProxy_ExitImposerCompleted);
			ServiceProxy.isReadyGetLayoutCompleted += new EventHandler<PPSP.isReadyGetLayoutCompletedEventArgs>(ServiceProxy_IsReadyGetLayoutCompleted);

			// The eight imposition special-page operations (get, set, list get/set, delete, save,
			// clear and cycling validation) each complete on their own event.
			ServiceProxy.getImpositionSpecialPagesCompleted += new EventHandler<PPSP.getImpositionSpecialPagesCompletedEventArgs>(ServiceProxy_GetImpositionSpecialPagesCompleted);
			ServiceProxy.setImpositionSpecialPagesCompleted += new EventHandler<PPSP.setImpositionSpecialPagesCompletedEventArgs>(ServiceProxy_SetImpositionSpecialPagesCompleted);
			ServiceProxy.getImpositionSpecialPageListCompleted += new EventHandler<PPSP.getImpositionSpecialPageListCompletedEventArgs>(ServiceProxy_GetImpositionSpecialPageListCompleted);
			ServiceProxy.setImpositionSpecialPageListCompleted += new EventHandler<PPSP.setImpositionSpecialPageListCompletedEventArgs>(ServiceProxy_SetImpositionSpecialPageListCompleted);
			ServiceProxy.deleteImpositionSpecialPagesCompleted += new EventHandler<PPSP.deleteImpositionSpecialPagesCompletedEventArgs>(ServiceProxy_DeleteImpositionSpecialPagesCompleted);
			ServiceProxy.saveImpositionSpecialPagesCompleted += new EventHandler<PPSP.saveImpositionSpecialPagesCompletedEventArgs>(ServiceProxy_SaveImpositionSpecialPagesCompleted);
			ServiceProxy.clearImpositionSpecialPageSettingCompleted += new EventHandler<PPSP.clearImpositionSpecialPageSettingCompletedEventArgs>(ServiceProxy_ClearImpositionSpecialPageSettingCompleted);
			// Validating cycling special pages is a separate call. A save issued without waiting
			// for this event is not blocked by the validation result.
			ServiceProxy.validateCyclingSpecialPageCompleted += new EventHandler<PPSP.validateCyclingSpecialPageCompletedEventArgs>(ServiceProxy_ValidateCyclingSpecialPageCompleted);

			// The ready-print, print, cancel and delete operations for print jobs are separate
			// from printJob, proofPrint and the other job-print events above.
			ServiceProxy.readyPrintCompleted += new EventHandler<PPSP.readyPrintCompletedEventArgs>(ServiceProxy_ReadyPrintCompleted);
			ServiceProxy.printCompleted += new EventHandler<PPSP.printCompletedEventArgs>(ServiceProxy_PrintCompleted);
			ServiceProxy.cancelPrintJobCompleted += new EventHandler<PPSP.cancelPrintJobCompletedEventArgs>(ServiceProxy_CancelPrintJobCompleted);
			ServiceProxy.deletePrintJobCompleted += new EventHandler<PPSP.deletePrintJobCompletedEventArgs>(ServiceProxy_DeletePrintJobCompleted);

			// PostScript preflight creation, printing, report retrieval, spot-color registration
			// and file saving each return through their own event.
			ServiceProxy.makePSPreflightCompleted += new EventHandler<PPSP.makePSPreflightCompletedEventArgs>(ServiceProxy_makePSPreflightCompleted);
			ServiceProxy.printPSPreflightCompleted += new EventHandler<PPSP.printPSPreflightCompletedEventArgs>(ServiceProxy_printPSPreflightCompleted);
			ServiceProxy.getPSPreflightReportCompleted += new EventHandler<PPSP.getPSPreflightReportCompletedEventArgs>(ServiceProxy_getPSPreflightReportCompleted);
			ServiceProxy.registPreflightSpotColorCompleted += new EventHandler<PPSP.registPreflightSpotColorCompletedEventArgs>(ServiceProxy_registPreflightSpotColorCompleted);
			ServiceProxy.saveFilePreflightCompleted += new EventHandler<PPSP.saveFilePreflightCompletedEventArgs>(ServiceProxy_saveFilePreflightCompleted);
			// Tag operations are split into a list query, add, delete and two update calls.
			// updateJobTag and updateTag are distinct operations, so each needs its own
			// subscription.
			ServiceProxy.getJobTagListWithColorCompleted += new EventHandler<PPSP.getJobTagListWithColorCompletedEventArgs>(ServiceProxy_getJobTagListWithColorCompleted);
			ServiceProxy.addJobTagCompleted += new EventHandler<PPSP.addJobTagCompletedEventArgs>(ServiceProxy_addJobTagCompleted);
			ServiceProxy.deleteJobTagCompleted += new EventHandler<PPSP.deleteJobTagCompletedEventArgs>(ServiceProxy_deleteJobTagCompleted);
			ServiceProxy.updateJobTagCompleted += new EventHandler<PPSP.updateJobTagCompletedEventArgs>(ServiceProxy_updateJobTagCompleted);
			ServiceProxy.updateTagCompleted += new EventHandler<PPSP.updateTagCompletedEventArgs>(ServiceProxy_updateTagCompleted);
			// Folder assignment, server encoded names, confirmation and drag-and-drop settings
			// each report only to their own handler.
			ServiceProxy.setFolderCompleted += new EventHandler<PPSP.setFolderCompletedEventArgs>(ServiceProxy_setFolderCompleted);
			ServiceProxy.getServerEncodedNameCompleted += new EventHandler<PPSP.getServerEncodedNameCompletedEventArgs>(ServiceProxy_getServerEncodedNameCompleted);
			ServiceProxy.getJobConfirmSettingCompleted += new EventHandler<PPSP.getJobConfirmSettingCompletedEventArgs>(ServiceProxy_getJobConfirmSettingCompleted);
			ServiceProxy.getJobListDragDropSettingCompleted += new EventHandler<PPSP.getJobListDragDropSettingCompletedEventArgs>(ServiceProxy_getJobListDragDropSettingCompleted);
			// Sheet-break pages have get, set and remove operations. Each completes independently,
			// so a remove followed by a get can see either state unless the get is issued from the
			// remove's handler.
			ServiceProxy.getHaveSheetBreakPageCompleted += new EventHandler<PPSP.getHaveSheetBreakPageCompletedEventArgs>(ServiceProxy_getHaveSheetBreakPageCompleted);
			ServiceProxy.setHaveSheetBreakPageCompleted += new EventHandler<PPSP.setHaveSheetBreakPageCompletedEventArgs>(ServiceProxy_setHaveSheetBreakPageCompleted);
			ServiceProxy.removeSheetBreakPageCompleted += new EventHandler<PPSP.removeSheetBreakPageCompletedEventArgs>(ServiceProxy_removeSheetBreakPageCompleted);
			
			// Deleting job option data and checking whether a page trace exists are independent
			// requests.
			ServiceProxy.deleteJobOptionDataCompleted += new EventHandler<PPSP.deleteJobOptionDataCompletedEventArgs>(ServiceProxy_deleteJobOptionDataCompleted);
			ServiceProxy.getPageTrcExistCompleted += new EventHandler<PPSP.getPageTrcExistCompletedEventArgs>(ServiceProxy_getPageTrcExistCompleted);

			// Copying special pages, sample-printing a resource and reading a user-defined size
			// each have their own event.
			ServiceProxy.copySpecialPagesCompleted += new EventHandler<PPSP.copySpecialPagesCompletedEventArgs>(ServiceProxy_copySpecialPagesCompleted);
			ServiceProxy.SamplePrintResourceCompleted += new EventHandler<TalviTec.PPSP.PrintService.SamplePrintResourceCompletedEventArgs>(ServiceProxy_SamplePrintResourceCompleted);
			// This handler's name, ServiceProxy_GetUserDefinitionSize, has no Completed suffix,
			// unlike most handlers here. It is attached to getUserDefinitionSizeCompleted all the
			// same.
			ServiceProxy.getUserDefinitionSizeCompleted += new EventHandler<PPSP.getUserDefinitionSizeCompletedEventArgs>(ServiceProxy_GetUserDefinitionSize);

			// Updating a job property is separate from the setJobProps and setJobBasicInfo writes.
			// Its completion does not raise their events.
			ServiceProxy.updateJobPropertyCompleted += new EventHandler<PPSP.updateJobPropertyCompletedEventArgs>(ServiceProxy_updateJobPropertyCompleted);

            // From here on, each subscription is split across two lines. The handler passed on the
            // continuation line is the delegate target, exactly as on the single-line
            // subscriptions above.
            ServiceProxy.getJobFolderListCompleted += new EventHandler<PPSP.getJobFolderListCompletedEventArgs>(
                ServiceProxy_getJobFolderListCompleted);
            // Adding, deleting and renaming job folders complete on separate events. A rename of a
            // just-added folder must be issued from the add's handler to be sure the folder
            // exists.
            ServiceProxy.addJobFolderCompleted += new EventHandler<PPSP.addJobFolderCompletedEventArgs>(
                ServiceProxy_addJobFolderCompleted);
            ServiceProxy.deleteJobFolderCompleted += new EventHandler<PPSP.deleteJobFolderCompletedEventArgs>(
                ServiceProxy_deleteJobFolderCompleted);
            ServiceProxy.renameJobFolderCompleted += new EventHandler<PPSP.renameJobFolderCompletedEventArgs>(
                ServiceProxy_renameJobFolderCompleted);
            // The logical-printer ignore setting has separate read and write operations. Each
            // completes on its own event.
            ServiceProxy.getLogicalPrinterIgnoreSettingCompleted += new EventHandler<PPSP.getLogicalPrinterIgnoreSettingCompletedEventArgs>(
                ServiceProxy_getLogicalPrinterIgnoreSettingCompleted);
            ServiceProxy.setLogicalPrinterIgnoreSettingCompleted += new EventHandler<PPSP.setLogicalPrinterIgnoreSettingCompletedEventArgs>(
                ServiceProxy_setLogicalPrinterIgnoreSettingCompleted);
            // Saved search conditions are listed, added, edited and deleted through four
            // operations. A refreshed list has to be requested after an add, edit or delete event,
            // because those events do not carry the list query's result.
            ServiceProxy.GetSearchConditionListCompleted += new EventHandler<PPSP.GetSearchConditionListCompletedEventArgs>(
                ServiceProxy_GetSearchConditionListCompleted);
            ServiceProxy.AddSearchConditionCompleted += new EventHandler<PPSP.AddSearchConditionCompletedEventArgs>(
                ServiceProxy_AddSearchConditionCompleted);
            ServiceProxy.EditSearchConditionCompleted += new EventHandler<PPSP.EditSearchConditionCompletedEventArgs>(
                ServiceProxy_EditSearchConditionCompleted);
            ServiceProxy.DeleteSearchConditionCompleted += new EventHandler<PPSP.DeleteSearchConditionCompletedEventArgs>(
                ServiceProxy_DeleteSearchConditionCompleted);

            // LCDS conversion has start, abort and delete operations. Abort reports on its own
            // event, and the start call's completion arrives at its own handler separately.
            ServiceProxy.lcdsConvertStartCompleted += new EventHandler<TalviTec.PPSP.PrintService.lcdsConvertStartCompletedEventArgs>(
                ServiceProxy_lcdsConvertStartCompleted
                );
            ServiceProxy.lcdsConvertAbortCompleted += new EventHandler<TalviTec.PPSP.PrintService.lcdsConvertAbortCompletedEventArgs>(
                ServiceProxy_lcdsConvertAbortCompleted
                );
            ServiceProxy.lcdsConvertDeleteCompleted += new EventHandler<TalviTec.PPSP.PrintService.lcdsConvertDeleteCompletedEventArgs>(
                ServiceProxy_lcdsConvertDeleteCompleted
                );
            // LCDS report lists, operation info and operation-info history are queried separately.
            // Each result reaches only its own handler.
            ServiceProxy.getLcdsReportListCompleted += new EventHandler<TalviTec.PPSP.PrintService.getLcdsReportListCompletedEventArgs>(
                ServiceProxy_getLcdsReportListCompleted
                );
            ServiceProxy.getLcdsOpeInfoCompleted += new EventHandler<TalviTec.PPSP.PrintService.getLcdsOpeInfoCompletedEventArgs>(
                ServiceProxy_getLcdsOpeInfoCompleted
                );
            ServiceProxy.getLcdsOpeInfoHistoryCompleted += new EventHandler<TalviTec.PPSP.PrintService.getLcdsOpeInfoHistoryCompletedEventArgs>(
                ServiceProxy_getLcdsOpeInfoHistoryCompleted
                );
            // Replying to an OTEXT request and the notification query are distinct operations with
            // separate handlers.
            ServiceProxy.replyOTEXTCompleted += new EventHandler<TalviTec.PPSP.PrintService.replyOTEXTCompletedEventArgs>(
                ServiceProxy_replyOTEXTCompleted
                );
            ServiceProxy.notifyOTEXTRequestCompleted += new EventHandler<TalviTec.PPSP.PrintService.notifyOTEXTRequestCompletedEventArgs>(
                ServiceProxy_notifyOTEXTRequestCompleted
                );
            // Account logs can be read, saved and deleted. A delete issued before the save's event
            // arrives is not ordered after it by this code.
            ServiceProxy.getAccountLogCompleted += new EventHandler<TalviTec.PPSP.PrintService.getAccountLogCompletedEventArgs>(
                ServiceProxy_getAccountLogCompleted
                );
            ServiceProxy.saveAccountLogCompleted += new EventHandler<TalviTec.PPSP.PrintService.saveAccountLogCompletedEventArgs>(
                ServiceProxy_saveAccountLogCompleted
                );
            ServiceProxy.deleteAccountLogCompleted += new EventHandler<TalviTec.PPSP.PrintService.deleteAccountLogCompletedEventArgs>(
                ServiceProxy_deleteAccountLogCompleted
                );
		}
	}
}
