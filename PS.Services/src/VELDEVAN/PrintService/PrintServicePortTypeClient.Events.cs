namespace VELDEVAN.PrintService {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        public event System.EventHandler<getLcdsOpeInfoCompletedEventArgs> getLcdsOpeInfoCompleted;
        
        public event System.EventHandler<getLcdsOpeInfoHistoryCompletedEventArgs> getLcdsOpeInfoHistoryCompleted;
        
        public event System.EventHandler<saveLcdsOpeInfoCompletedEventArgs> saveLcdsOpeInfoCompleted;
        
        public event System.EventHandler<saveLcdsOpeInfoHistoryCompletedEventArgs> saveLcdsOpeInfoHistoryCompleted;
        
        public event System.EventHandler<getIpdsExPageCompletedEventArgs> getIpdsExPageCompleted;
        
        public event System.EventHandler<getIpdsExPageHistoryCompletedEventArgs> getIpdsExPageHistoryCompleted;
        
        public event System.EventHandler<saveIpdsExPageCompletedEventArgs> saveIpdsExPageCompleted;
        
        public event System.EventHandler<saveIpdsExPageHistoryCompletedEventArgs> saveIpdsExPageHistoryCompleted;
        
        public event System.EventHandler<notifyOTEXTRequestCompletedEventArgs> notifyOTEXTRequestCompleted;
        
        public event System.EventHandler<replyOTEXTCompletedEventArgs> replyOTEXTCompleted;
        
        public event System.EventHandler<getRealtimeCorrectionLogCompletedEventArgs> getRealtimeCorrectionLogCompleted;
        
        public event System.EventHandler<getAccountLogCompletedEventArgs> getAccountLogCompleted;
        
        public event System.EventHandler<saveAccountLogCompletedEventArgs> saveAccountLogCompleted;
        
        public event System.EventHandler<deleteAccountLogCompletedEventArgs> deleteAccountLogCompleted;
        
        public event System.EventHandler<GetJobResourceSetListCompletedEventArgs> GetJobResourceSetListCompleted;
        
        public event System.EventHandler<SetJobResourceSetCompletedEventArgs> SetJobResourceSetCompleted;
        
        public event System.EventHandler<EditJobResourceSetCompletedEventArgs> EditJobResourceSetCompleted;
        
        public event System.EventHandler<JobResourceSetDeleteCompletedEventArgs> JobResourceSetDeleteCompleted;
        
        public event System.EventHandler<JobResourceSetCopyCompletedEventArgs> JobResourceSetCopyCompleted;
        
        public event System.EventHandler<GetSelectJobResourceSetCompletedEventArgs> GetSelectJobResourceSetCompleted;
        
        public event System.EventHandler<JobResourceSetBackupCompletedEventArgs> JobResourceSetBackupCompleted;
        
        public event System.EventHandler<JobResourceSetRestoreCompletedEventArgs> JobResourceSetRestoreCompleted;
        
        public event System.EventHandler<GetJobResourceListCompletedEventArgs> GetJobResourceListCompleted;
        
        public event System.EventHandler<GetJDLResourceListCompletedEventArgs> GetJDLResourceListCompleted;
        
        public event System.EventHandler<GetJDENameListCompletedEventArgs> GetJDENameListCompleted;
        
        public event System.EventHandler<GetPrintMarkPropertyCompletedEventArgs> GetPrintMarkPropertyCompleted;
        
        public event System.EventHandler<GetDefaultJobResourceListCompletedEventArgs> GetDefaultJobResourceListCompleted;
        
        public event System.EventHandler<GetSelectJobResourceListCompletedEventArgs> GetSelectJobResourceListCompleted;
        
        public event System.EventHandler<SetJobResourceListCompletedEventArgs> SetJobResourceListCompleted;
        
        public event System.EventHandler<EditJobResourceListCompletedEventArgs> EditJobResourceListCompleted;
        
        public event System.EventHandler<JobResourceListDeleteCompletedEventArgs> JobResourceListDeleteCompleted;
        
        public event System.EventHandler<JobResourceListMultiDeleteCompletedEventArgs> JobResourceListMultiDeleteCompleted;
        
        public event System.EventHandler<JobResourceListCopyCompletedEventArgs> JobResourceListCopyCompleted;
        
        public event System.EventHandler<JobResourceListMultiCopyCompletedEventArgs> JobResourceListMultiCopyCompleted;
        
        public event System.EventHandler<JobResourceListExportCompletedEventArgs> JobResourceListExportCompleted;
        
        public event System.EventHandler<JobResourceListImportCompletedEventArgs> JobResourceListImportCompleted;
        
        public event System.EventHandler<GetJobResourceInkListCompletedEventArgs> GetJobResourceInkListCompleted;
        
        public event System.EventHandler<GetJobResourceJobListCompletedEventArgs> GetJobResourceJobListCompleted;
        
        public event System.EventHandler<GetJobResourceThumbImageCountCompletedEventArgs> GetJobResourceThumbImageCountCompleted;
        
        public event System.EventHandler<SamplePrintResourceCompletedEventArgs> SamplePrintResourceCompleted;
        
        public event System.EventHandler<CancelCreateJobResourceCompletedEventArgs> CancelCreateJobResourceCompleted;
        
        public event System.EventHandler<getInspectionTemplateCompletedEventArgs> getInspectionTemplateCompleted;
        
        public event System.EventHandler<setInspectionTemplateCompletedEventArgs> setInspectionTemplateCompleted;
        
        public event System.EventHandler<getFormThumbnailInfoCompletedEventArgs> getFormThumbnailInfoCompleted;
        
        public event System.EventHandler<makeFormThumbnailCompletedEventArgs> makeFormThumbnailCompleted;
        
        public event System.EventHandler<cancelMakeFormThumbnailCompletedEventArgs> cancelMakeFormThumbnailCompleted;
        
        public event System.EventHandler<GetJobResourcePageCountCompletedEventArgs> GetJobResourcePageCountCompleted;
        
        public event System.EventHandler<makeJobResourceThumbnailCompletedEventArgs> makeJobResourceThumbnailCompleted;
        
        public event System.EventHandler<getResourcePrintOptionCompletedEventArgs> getResourcePrintOptionCompleted;
        
        public event System.EventHandler<printSystemChartCompletedEventArgs> printSystemChartCompleted;
        
        public event System.EventHandler<getInkEstimationJobInfoCompletedEventArgs> getInkEstimationJobInfoCompleted;
        
        public event System.EventHandler<collectJobInkEstimationCompletedEventArgs> collectJobInkEstimationCompleted;
        
        public event System.EventHandler<cancelCollectJobInkEstimationCompletedEventArgs> cancelCollectJobInkEstimationCompleted;
        
        public event System.EventHandler<removeCollectJobInkEstimationImageCompletedEventArgs> removeCollectJobInkEstimationImageCompleted;
        
        public event System.EventHandler<saveJobInkEstimationCoverageFileCompletedEventArgs> saveJobInkEstimationCoverageFileCompleted;
        
        public event System.EventHandler<getJobListDragDropSettingCompletedEventArgs> getJobListDragDropSettingCompleted;
        
        public event System.EventHandler<GetDefaultPrinterResourceListCompletedEventArgs> GetDefaultPrinterResourceListCompleted;
        
        public event System.EventHandler<GetPrinterResourceListCompletedEventArgs> GetPrinterResourceListCompleted;
        
        public event System.EventHandler<GetStkResourceListCompletedEventArgs> GetStkResourceListCompleted;
        
        public event System.EventHandler<GetStkCfResourceListCompletedEventArgs> GetStkCfResourceListCompleted;
        
        public event System.EventHandler<GetTrayInfoListCompletedEventArgs> GetTrayInfoListCompleted;
        
        public event System.EventHandler<SetTrayInfoListCompletedEventArgs> SetTrayInfoListCompleted;
        
        public event System.EventHandler<ReleaseTrayInfoCompletedEventArgs> ReleaseTrayInfoCompleted;
        
        public event System.EventHandler<getMediaCalibInfoCompletedEventArgs> getMediaCalibInfoCompleted;
        
        public event System.EventHandler<GetCalibrationListCompletedEventArgs> GetCalibrationListCompleted;
        
        public event System.EventHandler<SetStkResourceListCompletedEventArgs> SetStkResourceListCompleted;
        
        public event System.EventHandler<SetStkCfResourceListCompletedEventArgs> SetStkCfResourceListCompleted;
        
        public event System.EventHandler<EditStkCfResourceListCompletedEventArgs> EditStkCfResourceListCompleted;
        
        public event System.EventHandler<StkCfResourceListDeleteCompletedEventArgs> StkCfResourceListDeleteCompleted;
        
        public event System.EventHandler<StkCfResourceListCopyCompletedEventArgs> StkCfResourceListCopyCompleted;
        
        public event System.EventHandler<StkCfResourceListExportCompletedEventArgs> StkCfResourceListExportCompleted;
        
        public event System.EventHandler<StkCfResourceListImportCompletedEventArgs> StkCfResourceListImportCompleted;
        
        public event System.EventHandler<GetPaperSizeInfoListCompletedEventArgs> GetPaperSizeInfoListCompleted;
        
        public event System.EventHandler<SetPaperSizeListCompletedEventArgs> SetPaperSizeListCompleted;
        
        public event System.EventHandler<SetMultiPaperSizeListCompletedEventArgs> SetMultiPaperSizeListCompleted;
        
        public event System.EventHandler<EditPaperSizeListCompletedEventArgs> EditPaperSizeListCompleted;
        
        public event System.EventHandler<PaperSizeListDeleteCompletedEventArgs> PaperSizeListDeleteCompleted;
        
        public event System.EventHandler<PaperSizeListMultiDeleteCompletedEventArgs> PaperSizeListMultiDeleteCompleted;
        
        public event System.EventHandler<PaperSizeListCopyCompletedEventArgs> PaperSizeListCopyCompleted;
        
        public event System.EventHandler<PaperSizeListMultiCopyCompletedEventArgs> PaperSizeListMultiCopyCompleted;
        
        public event System.EventHandler<PaperSizeListExportCompletedEventArgs> PaperSizeListExportCompleted;
        
        public event System.EventHandler<PaperSizeListImportCompletedEventArgs> PaperSizeListImportCompleted;
        
        public event System.EventHandler<PaperSizeMoveFileCompletedEventArgs> PaperSizeMoveFileCompleted;
        
        public event System.EventHandler<GetClusterListCompletedEventArgs> GetClusterListCompleted;
        
        public event System.EventHandler<GetAssignedTrayListCompletedEventArgs> GetAssignedTrayListCompleted;
        
        public event System.EventHandler<SetClusterAssignCompletedEventArgs> SetClusterAssignCompleted;
        
        public event System.EventHandler<SetTrayAssignCompletedEventArgs> SetTrayAssignCompleted;
        
        public event System.EventHandler<ClusterListExportCompletedEventArgs> ClusterListExportCompleted;
        
        public event System.EventHandler<ClusterListImportCompletedEventArgs> ClusterListImportCompleted;
        
        public event System.EventHandler<printJobCompletedEventArgs> printJobCompleted;
        
        public event System.EventHandler<faultJobRecoveryCompletedEventArgs> faultJobRecoveryCompleted;
        
        public event System.EventHandler<readyPrintCompletedEventArgs> readyPrintCompleted;
        
        public event System.EventHandler<printCompletedEventArgs> printCompleted;
        
        public event System.EventHandler<cancelPrintJobCompletedEventArgs> cancelPrintJobCompleted;
        
        public event System.EventHandler<deletePrintJobCompletedEventArgs> deletePrintJobCompleted;
        
        public event System.EventHandler<getThumbnailEditPropDataCompletedEventArgs> getThumbnailEditPropDataCompleted;
        
        public event System.EventHandler<saveThumbnailEditPropDataCompletedEventArgs> saveThumbnailEditPropDataCompleted;
        
        public event System.EventHandler<getBlankSheetInsertAndEditDataCompletedEventArgs> getBlankSheetInsertAndEditDataCompleted;
        
        public event System.EventHandler<createThumbnailImageCompletedEventArgs> createThumbnailImageCompleted;
        
        public event System.EventHandler<cancelCreateThumbnailImageCompletedEventArgs> cancelCreateThumbnailImageCompleted;
        
        public event System.EventHandler<getCreateThumbnailImageSettingsCompletedEventArgs> getCreateThumbnailImageSettingsCompleted;
        
        public event System.EventHandler<getCreatedThumbnailImagePageCompletedEventArgs> getCreatedThumbnailImagePageCompleted;
        
        public event System.EventHandler<getExistThumbnailImagePageCompletedEventArgs> getExistThumbnailImagePageCompleted;
        
        public event System.EventHandler<getLayoutPropsDataCompletedEventArgs> getLayoutPropsDataCompleted;
        
        public event System.EventHandler<getImpositionLayoutCompletedEventArgs> getImpositionLayoutCompleted;
        
        public event System.EventHandler<getFinishedSizeCompletedEventArgs> getFinishedSizeCompleted;
        
        public event System.EventHandler<getImpositionSheetLayoutCompletedEventArgs> getImpositionSheetLayoutCompleted;
        
        public event System.EventHandler<exitImposerCompletedEventArgs> exitImposerCompleted;
        
        public event System.EventHandler<isReadyGetLayoutCompletedEventArgs> isReadyGetLayoutCompleted;
        
        public event System.EventHandler<getImpositionTemplateJobIdCompletedEventArgs> getImpositionTemplateJobIdCompleted;
        
        public event System.EventHandler<getImpositionSpecialPagesCompletedEventArgs> getImpositionSpecialPagesCompleted;
        
        public event System.EventHandler<getUserDefinitionSizeCompletedEventArgs> getUserDefinitionSizeCompleted;
        
        public event System.EventHandler<setImpositionSpecialPagesCompletedEventArgs> setImpositionSpecialPagesCompleted;
        
        public event System.EventHandler<deleteImpositionSpecialPagesCompletedEventArgs> deleteImpositionSpecialPagesCompleted;
        
        public event System.EventHandler<saveImpositionSpecialPagesCompletedEventArgs> saveImpositionSpecialPagesCompleted;
        
        public event System.EventHandler<getImpositionSpecialPageListCompletedEventArgs> getImpositionSpecialPageListCompleted;
        
        public event System.EventHandler<setImpositionSpecialPageListCompletedEventArgs> setImpositionSpecialPageListCompleted;
        
        public event System.EventHandler<clearImpositionSpecialPageSettingCompletedEventArgs> clearImpositionSpecialPageSettingCompleted;
        
        public event System.EventHandler<validateCyclingSpecialPageCompletedEventArgs> validateCyclingSpecialPageCompleted;
        
        public event System.EventHandler<getQueueListCompletedEventArgs> getQueueListCompleted;
        
        public event System.EventHandler<getQueuePropsCompletedEventArgs> getQueuePropsCompleted;
        
        public event System.EventHandler<setQueuePropsOptionsCompletedEventArgs> setQueuePropsOptionsCompleted;
        
        public event System.EventHandler<queueAcceptJobsCompletedEventArgs> queueAcceptJobsCompleted;
        
        public event System.EventHandler<queueProcessJobsCompletedEventArgs> queueProcessJobsCompleted;
        
        public event System.EventHandler<deleteQueueCompletedEventArgs> deleteQueueCompleted;
        
        public event System.EventHandler<assignTemplateQueuesCompletedEventArgs> assignTemplateQueuesCompleted;
        
        public event System.EventHandler<getFtpSvrConnectStatusCompletedEventArgs> getFtpSvrConnectStatusCompleted;
        
        public event System.EventHandler<operateFtpSvrConnectStatusCompletedEventArgs> operateFtpSvrConnectStatusCompleted;
        
        public event System.EventHandler<getFtpClnConnectStatusCompletedEventArgs> getFtpClnConnectStatusCompleted;
        
        public event System.EventHandler<operateFtpClnConnectStatusCompletedEventArgs> operateFtpClnConnectStatusCompleted;
        
        public event System.EventHandler<operateFtpClnSpoolViewCompletedEventArgs> operateFtpClnSpoolViewCompleted;
        
        public event System.EventHandler<getTemplateListCompletedEventArgs> getTemplateListCompleted;
        
        public event System.EventHandler<getTemplateListWithTypeCompletedEventArgs> getTemplateListWithTypeCompleted;
        
        public event System.EventHandler<getTemplateOptionsCompletedEventArgs> getTemplateOptionsCompleted;
        
        public event System.EventHandler<getTemplateOptionsWithTypeCompletedEventArgs> getTemplateOptionsWithTypeCompleted;
        
        public event System.EventHandler<getTemplateJobPropsCompletedEventArgs> getTemplateJobPropsCompleted;
        
        public event System.EventHandler<getAssignedQueueListCompletedEventArgs> getAssignedQueueListCompleted;
        
        public event System.EventHandler<getAssignedQueueListWithTypeCompletedEventArgs> getAssignedQueueListWithTypeCompleted;
        
        public event System.EventHandler<setTemplateOptionsCompletedEventArgs> setTemplateOptionsCompleted;
        
        public event System.EventHandler<setTemplateOptionsWithTypeCompletedEventArgs> setTemplateOptionsWithTypeCompleted;
        
        public event System.EventHandler<getSpecialPagesPropsForTemplateCompletedEventArgs> getSpecialPagesPropsForTemplateCompleted;
        
        public event System.EventHandler<setTemplateForFavoriteCompletedEventArgs> setTemplateForFavoriteCompleted;
        
        public event System.EventHandler<setSpecialPagesPropsForTemplateCompletedEventArgs> setSpecialPagesPropsForTemplateCompleted;
        
        public event System.EventHandler<copyTemplateCompletedEventArgs> copyTemplateCompleted;
        
        public event System.EventHandler<copyTemplateWithTypeCompletedEventArgs> copyTemplateWithTypeCompleted;
        
        public event System.EventHandler<deleteTemplatesCompletedEventArgs> deleteTemplatesCompleted;
        
        public event System.EventHandler<deleteTemplatesWithTypeCompletedEventArgs> deleteTemplatesWithTypeCompleted;
        
        public event System.EventHandler<importTemplateCompletedEventArgs> importTemplateCompleted;
        
        public event System.EventHandler<importTemplateWithTypeCompletedEventArgs> importTemplateWithTypeCompleted;
        
        public event System.EventHandler<exportTemplateCompletedEventArgs> exportTemplateCompleted;
        
        public event System.EventHandler<exportTemplateWithTypeCompletedEventArgs> exportTemplateWithTypeCompleted;
        
        public event System.EventHandler<exportTemplateJDFCompletedEventArgs> exportTemplateJDFCompleted;
        
        public event System.EventHandler<getGatewayStatusCompletedEventArgs> getGatewayStatusCompleted;
        
        public event System.EventHandler<printStartupPageCompletedEventArgs> printStartupPageCompleted;
        
        public event System.EventHandler<printDiagChartCompletedEventArgs> printDiagChartCompleted;
        
        public event System.EventHandler<cancelPrintDiagChartCompletedEventArgs> cancelPrintDiagChartCompleted;
        
        public event System.EventHandler<uploadDiagChartCompletedEventArgs> uploadDiagChartCompleted;
        
        public event System.EventHandler<cancelUploadDiagChartCompletedEventArgs> cancelUploadDiagChartCompleted;
        
        public event System.EventHandler<saveErrorInfoCompletedEventArgs> saveErrorInfoCompleted;
        
        public event System.EventHandler<saveErrorInfoManualCompletedEventArgs> saveErrorInfoManualCompleted;
        
        public event System.EventHandler<saveErrorInfoAutoCompletedEventArgs> saveErrorInfoAutoCompleted;
        
        public event System.EventHandler<cancelSaveErrorInfoCompletedEventArgs> cancelSaveErrorInfoCompleted;
        
        public event System.EventHandler<sendErrorInfoToCloudCompletedEventArgs> sendErrorInfoToCloudCompleted;
        
        public event System.EventHandler<cancelSendErrorInfoToCloudCompletedEventArgs> cancelSendErrorInfoToCloudCompleted;
        
        public event System.EventHandler<getComLogsSettingCompletedEventArgs> getComLogsSettingCompleted;
        
        public event System.EventHandler<setComLogsSettingCompletedEventArgs> setComLogsSettingCompleted;
        
        public event System.EventHandler<getSendLogsCompletedEventArgs> getSendLogsCompleted;
        
        public event System.EventHandler<getReceiveLogsCompletedEventArgs> getReceiveLogsCompleted;
        
        public event System.EventHandler<getTransferLogsCompletedEventArgs> getTransferLogsCompleted;
        
        public event System.EventHandler<saveComLogsCompletedEventArgs> saveComLogsCompleted;
        
        public event System.EventHandler<saveComLogsWithDelimiterCompletedEventArgs> saveComLogsWithDelimiterCompleted;
        
        public event System.EventHandler<printComLogsCompletedEventArgs> printComLogsCompleted;
        
        public event System.EventHandler<getFontDiskListCompletedEventArgs> getFontDiskListCompleted;
        
        public event System.EventHandler<getNoFontDiskDriveListCompletedEventArgs> getNoFontDiskDriveListCompleted;
        
        public event System.EventHandler<addFontDiskCompletedEventArgs> addFontDiskCompleted;
        
        public event System.EventHandler<changeFontDiskCompletedEventArgs> changeFontDiskCompleted;
        
        public event System.EventHandler<deleteFontDiskCompletedEventArgs> deleteFontDiskCompleted;
        
        public event System.EventHandler<getFontDownloadModeCompletedEventArgs> getFontDownloadModeCompleted;
        
        public event System.EventHandler<startFontDownloadModeCompletedEventArgs> startFontDownloadModeCompleted;
        
        public event System.EventHandler<stopFontDownloadModeCompletedEventArgs> stopFontDownloadModeCompleted;
        
        public event System.EventHandler<updateFontListCompletedEventArgs> updateFontListCompleted;
        
        public event System.EventHandler<getHostIDCompletedEventArgs> getHostIDCompleted;
        
        public event System.EventHandler<getPackageListCompletedEventArgs> getPackageListCompleted;
        
        public event System.EventHandler<getOptionListCompletedEventArgs> getOptionListCompleted;
        
        public event System.EventHandler<getLicenseFileListCompletedEventArgs> getLicenseFileListCompleted;
        
        public event System.EventHandler<installFromFileCompletedEventArgs> installFromFileCompleted;
        
        public event System.EventHandler<installFromDirectInputCompletedEventArgs> installFromDirectInputCompleted;
        
        public event System.EventHandler<uninstallCompletedEventArgs> uninstallCompleted;
        
        public event System.EventHandler<getDestinationListCompletedEventArgs> getDestinationListCompleted;
        
        public event System.EventHandler<addFtpServerCompletedEventArgs> addFtpServerCompleted;
        
        public event System.EventHandler<addWinShareFolderCompletedEventArgs> addWinShareFolderCompleted;
        
        public event System.EventHandler<editFtpServerCompletedEventArgs> editFtpServerCompleted;
        
        public event System.EventHandler<editWinShareFolderCompletedEventArgs> editWinShareFolderCompleted;
        
        public event System.EventHandler<deleteFtpServerCompletedEventArgs> deleteFtpServerCompleted;
        
        public event System.EventHandler<deleteWinShareFolderCompletedEventArgs> deleteWinShareFolderCompleted;
        
        public event System.EventHandler<getMountDestListCompletedEventArgs> getMountDestListCompleted;
        
        public event System.EventHandler<mountDestinationCompletedEventArgs> mountDestinationCompleted;
        
        public event System.EventHandler<unmountDestinationCompletedEventArgs> unmountDestinationCompleted;
        
        public event System.EventHandler<getDirCompletedEventArgs> getDirCompleted;
        
        public event System.EventHandler<getFontListCompletedEventArgs> getFontListCompleted;
        
        public event System.EventHandler<printFontListCompletedEventArgs> printFontListCompleted;
        
        public event System.EventHandler<getSelectedCategoryCompletedEventArgs> getSelectedCategoryCompleted;
        
        public event System.EventHandler<setSelectedCategoryCompletedEventArgs> setSelectedCategoryCompleted;
        
        public event System.EventHandler<getFeatureSelectionCompletedEventArgs> getFeatureSelectionCompleted;
        
        public event System.EventHandler<setFeatureSelectionCompletedEventArgs> setFeatureSelectionCompleted;
        
        public event System.EventHandler<getFeatureCategoryCompletedEventArgs> getFeatureCategoryCompleted;
        
        public event System.EventHandler<copyFeatureCategoryCompletedEventArgs> copyFeatureCategoryCompleted;
        
        public event System.EventHandler<editFeatureCategoryCompletedEventArgs> editFeatureCategoryCompleted;
        
        public event System.EventHandler<deleteFeatureCategoryCompletedEventArgs> deleteFeatureCategoryCompleted;
        
        public event System.EventHandler<getMessageSettingListCompletedEventArgs> getMessageSettingListCompleted;
        
        public event System.EventHandler<setMessageSettingListCompletedEventArgs> setMessageSettingListCompleted;
        
        public event System.EventHandler<getIotTrcModeCompletedEventArgs> getIotTrcModeCompleted;
        
        public event System.EventHandler<setIotTrcModeCompletedEventArgs> setIotTrcModeCompleted;
        
        public event System.EventHandler<getShipCheckModeCompletedEventArgs> getShipCheckModeCompleted;
        
        public event System.EventHandler<setShipCheckModeCompletedEventArgs> setShipCheckModeCompleted;
        
        public event System.EventHandler<getAdjustNumOfPrtCheckCompletedEventArgs> getAdjustNumOfPrtCheckCompleted;
        
        public event System.EventHandler<setAdjustNumOfPrtCheckCompletedEventArgs> setAdjustNumOfPrtCheckCompleted;
        
        public event System.EventHandler<getDetectingDischargeCompletedEventArgs> getDetectingDischargeCompleted;
        
        public event System.EventHandler<setDetectingDischargeCompletedEventArgs> setDetectingDischargeCompleted;
        
        public event System.EventHandler<CheckDBCSLeadByteExCompletedEventArgs> CheckDBCSLeadByteExCompleted;
        
        public event System.EventHandler<getAddressBookItemListCompletedEventArgs> getAddressBookItemListCompleted;
        
        public event System.EventHandler<addMailAddressCompletedEventArgs> addMailAddressCompleted;
        
        public event System.EventHandler<editMailAddressCompletedEventArgs> editMailAddressCompleted;
        
        public event System.EventHandler<deleteMailAddressCompletedEventArgs> deleteMailAddressCompleted;
        
        public event System.EventHandler<addMailGroupCompletedEventArgs> addMailGroupCompleted;
        
        public event System.EventHandler<editMailGroupCompletedEventArgs> editMailGroupCompleted;
        
        public event System.EventHandler<deleteMailGroupCompletedEventArgs> deleteMailGroupCompleted;
        
        public event System.EventHandler<saveAddressBookCompletedEventArgs> saveAddressBookCompleted;
        
        public event System.EventHandler<restoreAddressBookCompletedEventArgs> restoreAddressBookCompleted;
        
        public event System.EventHandler<getSendMailListCompletedEventArgs> getSendMailListCompleted;
        
        public event System.EventHandler<deleteSendMailCompletedEventArgs> deleteSendMailCompleted;
        
        public event System.EventHandler<releaseSendMailCompletedEventArgs> releaseSendMailCompleted;
        
        public event System.EventHandler<getReceiveMailListCompletedEventArgs> getReceiveMailListCompleted;
        
        public event System.EventHandler<receiveMailCompletedEventArgs> receiveMailCompleted;
        
        public event System.EventHandler<deleteReceiveMailCompletedEventArgs> deleteReceiveMailCompleted;
        
        public event System.EventHandler<submitReceiveMailCompletedEventArgs> submitReceiveMailCompleted;
        
        public event System.EventHandler<getReceiveMailPropsCompletedEventArgs> getReceiveMailPropsCompleted;
        
        public event System.EventHandler<getCMYKInputProfileListCompletedEventArgs> getCMYKInputProfileListCompleted;
        
        public event System.EventHandler<deleteCMYKInputProfileCompletedEventArgs> deleteCMYKInputProfileCompleted;
        
        public event System.EventHandler<getCMYKInputProfileAttributeCompletedEventArgs> getCMYKInputProfileAttributeCompleted;
        
        public event System.EventHandler<updateCMYKInputProfileCompletedEventArgs> updateCMYKInputProfileCompleted;
        
        public event System.EventHandler<getCMYKInputPropertiesCompletedEventArgs> getCMYKInputPropertiesCompleted;
        
        public event System.EventHandler<getCMYKInputMesPatternListCompletedEventArgs> getCMYKInputMesPatternListCompleted;
        
        public event System.EventHandler<importCMYKInputICCProfileCompletedEventArgs> importCMYKInputICCProfileCompleted;
        
        public event System.EventHandler<importCMYKInputMesProfileCompletedEventArgs> importCMYKInputMesProfileCompleted;
        
        public event System.EventHandler<getCMYKInputProfilePathCompletedEventArgs> getCMYKInputProfilePathCompleted;
        
        public event System.EventHandler<getRGBInputProfileListCompletedEventArgs> getRGBInputProfileListCompleted;
        
        public event System.EventHandler<importRGBInputProfileCompletedEventArgs> importRGBInputProfileCompleted;
        
        public event System.EventHandler<deleteRGBInputProfileCompletedEventArgs> deleteRGBInputProfileCompleted;
        
        public event System.EventHandler<getRGBInputProfileAttributeCompletedEventArgs> getRGBInputProfileAttributeCompleted;
        
        public event System.EventHandler<updateRGBInputProfileCompletedEventArgs> updateRGBInputProfileCompleted;
        
        public event System.EventHandler<getRGBInputPropertiesCompletedEventArgs> getRGBInputPropertiesCompleted;
        
        public event System.EventHandler<getOutputProfileListCompletedEventArgs> getOutputProfileListCompleted;
        
        public event System.EventHandler<deleteOutputProfileCompletedEventArgs> deleteOutputProfileCompleted;
        
        public event System.EventHandler<getOutputProfileAttributeCompletedEventArgs> getOutputProfileAttributeCompleted;
        
        public event System.EventHandler<updateOutputProfileCompletedEventArgs> updateOutputProfileCompleted;
        
        public event System.EventHandler<getOutputPropertiesCompletedEventArgs> getOutputPropertiesCompleted;
        
        public event System.EventHandler<importOutputICCProfileCompletedEventArgs> importOutputICCProfileCompleted;
        
        public event System.EventHandler<getOutputProfCreationParamCompletedEventArgs> getOutputProfCreationParamCompleted;
        
        public event System.EventHandler<getCreationSettingInfoCompletedEventArgs> getCreationSettingInfoCompleted;
        
        public event System.EventHandler<getOutputProfilePathCompletedEventArgs> getOutputProfilePathCompleted;
        
        public event System.EventHandler<exportOutputProfileCompletedEventArgs> exportOutputProfileCompleted;
        
        public event System.EventHandler<printOutputProfileChartCompletedEventArgs> printOutputProfileChartCompleted;
        
        public event System.EventHandler<getCalibFileListCompletedEventArgs> getCalibFileListCompleted;
        
        public event System.EventHandler<getUICalibLutInfoCompletedEventArgs> getUICalibLutInfoCompleted;
        
        public event System.EventHandler<getCalibInitDataCompletedEventArgs> getCalibInitDataCompleted;
        
        public event System.EventHandler<calcUICalibLutPreCheckCompletedEventArgs> calcUICalibLutPreCheckCompleted;
        
        public event System.EventHandler<calibStartCalcCompletedEventArgs> calibStartCalcCompleted;
        
        public event System.EventHandler<calibSaveLutFileCompletedEventArgs> calibSaveLutFileCompleted;
        
        public event System.EventHandler<getCalTargetListCompletedEventArgs> getCalTargetListCompleted;
        
        public event System.EventHandler<getCalScanAdjustListCompletedEventArgs> getCalScanAdjustListCompleted;
        
        public event System.EventHandler<getNotifyCalibrationMasterCompletedEventArgs> getNotifyCalibrationMasterCompleted;
        
        public event System.EventHandler<setNotifyCalibrationMasterCompletedEventArgs> setNotifyCalibrationMasterCompleted;
        
        public event System.EventHandler<delUICalibLutFileCompletedEventArgs> delUICalibLutFileCompleted;
        
        public event System.EventHandler<delCalibLutInfoCompletedEventArgs> delCalibLutInfoCompleted;
        
        public event System.EventHandler<delUICalibTargetFileCompletedEventArgs> delUICalibTargetFileCompleted;
        
        public event System.EventHandler<delUICalibScanAdjustFileCompletedEventArgs> delUICalibScanAdjustFileCompleted;
        
        public event System.EventHandler<renameCalTargetCompletedEventArgs> renameCalTargetCompleted;
        
        public event System.EventHandler<cancelPrintCalibChartCompletedEventArgs> cancelPrintCalibChartCompleted;
        
        public event System.EventHandler<getPrintCalibChartInfoCompletedEventArgs> getPrintCalibChartInfoCompleted;
        
        public event System.EventHandler<getTraySettingInitDataCompletedEventArgs> getTraySettingInitDataCompleted;
        
        public event System.EventHandler<restoreCalibLutFileCompletedEventArgs> restoreCalibLutFileCompleted;
        
        public event System.EventHandler<calibPrintChartStartCompletedEventArgs> calibPrintChartStartCompleted;
        
        public event System.EventHandler<confirmPrintCalibStartCompletedEventArgs> confirmPrintCalibStartCompleted;
    }
}
