namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.GetJobResourceThumbImageCountCompletedEventArgs> GetJobResourceThumbImageCountCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.SamplePrintResourceCompletedEventArgs> SamplePrintResourceCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.CancelCreateJobResourceCompletedEventArgs> CancelCreateJobResourceCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getFormThumbnailInfoCompletedEventArgs> getFormThumbnailInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.makeFormThumbnailCompletedEventArgs> makeFormThumbnailCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.cancelMakeFormThumbnailCompletedEventArgs> cancelMakeFormThumbnailCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getResourcePrintOptionCompletedEventArgs> getResourcePrintOptionCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getInkEstimationJobInfoCompletedEventArgs> getInkEstimationJobInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.collectJobInkEstimationCompletedEventArgs> collectJobInkEstimationCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.cancelCollectJobInkEstimationCompletedEventArgs> cancelCollectJobInkEstimationCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.removeCollectJobInkEstimationImageCompletedEventArgs> removeCollectJobInkEstimationImageCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.saveJobInkEstimationCoverageFileCompletedEventArgs> saveJobInkEstimationCoverageFileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getJobListDragDropSettingCompletedEventArgs> getJobListDragDropSettingCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.GetDefaultPrinterResourceListCompletedEventArgs> GetDefaultPrinterResourceListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.GetPrinterResourceListCompletedEventArgs> GetPrinterResourceListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.GetStkResourceListCompletedEventArgs> GetStkResourceListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.GetStkCfResourceListCompletedEventArgs> GetStkCfResourceListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.GetTrayInfoListCompletedEventArgs> GetTrayInfoListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.SetTrayInfoListCompletedEventArgs> SetTrayInfoListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.ReleaseTrayInfoCompletedEventArgs> ReleaseTrayInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getStockCalibInfoCompletedEventArgs> getStockCalibInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.GetCalibrationListCompletedEventArgs> GetCalibrationListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.SetStkResourceListCompletedEventArgs> SetStkResourceListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.SetStkCfResourceListCompletedEventArgs> SetStkCfResourceListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.EditStkCfResourceListCompletedEventArgs> EditStkCfResourceListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListDeleteCompletedEventArgs> StkCfResourceListDeleteCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListCopyCompletedEventArgs> StkCfResourceListCopyCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListExportCompletedEventArgs> StkCfResourceListExportCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.StkCfResourceListImportCompletedEventArgs> StkCfResourceListImportCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.GetPaperSizeInfoListCompletedEventArgs> GetPaperSizeInfoListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.SetPaperSizeListCompletedEventArgs> SetPaperSizeListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.SetMultiPaperSizeListCompletedEventArgs> SetMultiPaperSizeListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.EditPaperSizeListCompletedEventArgs> EditPaperSizeListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListDeleteCompletedEventArgs> PaperSizeListDeleteCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListMultiDeleteCompletedEventArgs> PaperSizeListMultiDeleteCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListCopyCompletedEventArgs> PaperSizeListCopyCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListMultiCopyCompletedEventArgs> PaperSizeListMultiCopyCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListExportCompletedEventArgs> PaperSizeListExportCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeListImportCompletedEventArgs> PaperSizeListImportCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.PaperSizeMoveFileCompletedEventArgs> PaperSizeMoveFileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.GetClusterListCompletedEventArgs> GetClusterListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.GetAssignedTrayListCompletedEventArgs> GetAssignedTrayListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.SetClusterAssignCompletedEventArgs> SetClusterAssignCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.SetTrayAssignCompletedEventArgs> SetTrayAssignCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.ClusterListExportCompletedEventArgs> ClusterListExportCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.ClusterListImportCompletedEventArgs> ClusterListImportCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.printJobCompletedEventArgs> printJobCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.faultJobRecoveryCompletedEventArgs> faultJobRecoveryCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.readyPrintCompletedEventArgs> readyPrintCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.printCompletedEventArgs> printCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.cancelPrintJobCompletedEventArgs> cancelPrintJobCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.deletePrintJobCompletedEventArgs> deletePrintJobCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getThumbnailEditPropDataCompletedEventArgs> getThumbnailEditPropDataCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.saveThumbnailEditPropDataCompletedEventArgs> saveThumbnailEditPropDataCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getBlankSheetInsertAndEditDataCompletedEventArgs> getBlankSheetInsertAndEditDataCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.createThumbnailImageCompletedEventArgs> createThumbnailImageCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.cancelCreateThumbnailImageCompletedEventArgs> cancelCreateThumbnailImageCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getCreateThumbnailImageSettingsCompletedEventArgs> getCreateThumbnailImageSettingsCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getCreatedThumbnailImagePageCompletedEventArgs> getCreatedThumbnailImagePageCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getExistThumbnailImagePageCompletedEventArgs> getExistThumbnailImagePageCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getLayoutPropsDataCompletedEventArgs> getLayoutPropsDataCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getImpositionLayoutCompletedEventArgs> getImpositionLayoutCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getFinishedSizeCompletedEventArgs> getFinishedSizeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getImpositionSheetLayoutCompletedEventArgs> getImpositionSheetLayoutCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.exitImposerCompletedEventArgs> exitImposerCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.isReadyGetLayoutCompletedEventArgs> isReadyGetLayoutCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getImpositionTemplateJobIdCompletedEventArgs> getImpositionTemplateJobIdCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getImpositionSpecialPagesCompletedEventArgs> getImpositionSpecialPagesCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getUserDefinitionSizeCompletedEventArgs> getUserDefinitionSizeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setImpositionSpecialPagesCompletedEventArgs> setImpositionSpecialPagesCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.deleteImpositionSpecialPagesCompletedEventArgs> deleteImpositionSpecialPagesCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.saveImpositionSpecialPagesCompletedEventArgs> saveImpositionSpecialPagesCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getImpositionSpecialPageListCompletedEventArgs> getImpositionSpecialPageListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setImpositionSpecialPageListCompletedEventArgs> setImpositionSpecialPageListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.clearImpositionSpecialPageSettingCompletedEventArgs> clearImpositionSpecialPageSettingCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.validateCyclingSpecialPageCompletedEventArgs> validateCyclingSpecialPageCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getQueueListCompletedEventArgs> getQueueListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getQueuePropsCompletedEventArgs> getQueuePropsCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setQueuePropsOptionsCompletedEventArgs> setQueuePropsOptionsCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.queueAcceptJobsCompletedEventArgs> queueAcceptJobsCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.queueProcessJobsCompletedEventArgs> queueProcessJobsCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.deleteQueueCompletedEventArgs> deleteQueueCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.assignTemplateQueuesCompletedEventArgs> assignTemplateQueuesCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getFtpSvrConnectStatusCompletedEventArgs> getFtpSvrConnectStatusCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.operateFtpSvrConnectStatusCompletedEventArgs> operateFtpSvrConnectStatusCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getFtpClnConnectStatusCompletedEventArgs> getFtpClnConnectStatusCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.operateFtpClnConnectStatusCompletedEventArgs> operateFtpClnConnectStatusCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.operateFtpClnSpoolViewCompletedEventArgs> operateFtpClnSpoolViewCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getTemplateListCompletedEventArgs> getTemplateListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getTemplateOptionsCompletedEventArgs> getTemplateOptionsCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getTemplateJobPropsCompletedEventArgs> getTemplateJobPropsCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getAssignedQueueListCompletedEventArgs> getAssignedQueueListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setTemplateOptionsCompletedEventArgs> setTemplateOptionsCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getSpecialPagesPropsForTemplateCompletedEventArgs> getSpecialPagesPropsForTemplateCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setSpecialPagesPropsForTemplateCompletedEventArgs> setSpecialPagesPropsForTemplateCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.copyTemplateCompletedEventArgs> copyTemplateCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.deleteTemplatesCompletedEventArgs> deleteTemplatesCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.importTemplateCompletedEventArgs> importTemplateCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.exportTemplateCompletedEventArgs> exportTemplateCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getGatewayStatusCompletedEventArgs> getGatewayStatusCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.printStartupPageCompletedEventArgs> printStartupPageCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.saveErrorInfoCompletedEventArgs> saveErrorInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.saveErrorInfoManualCompletedEventArgs> saveErrorInfoManualCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.saveErrorInfoAutoCompletedEventArgs> saveErrorInfoAutoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.cancelSaveErrorInfoCompletedEventArgs> cancelSaveErrorInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getComLogsSettingCompletedEventArgs> getComLogsSettingCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setComLogsSettingCompletedEventArgs> setComLogsSettingCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getSendLogsCompletedEventArgs> getSendLogsCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getReceiveLogsCompletedEventArgs> getReceiveLogsCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getTransferLogsCompletedEventArgs> getTransferLogsCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.saveComLogsCompletedEventArgs> saveComLogsCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.printComLogsCompletedEventArgs> printComLogsCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getFontDiskListCompletedEventArgs> getFontDiskListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getNoFontDiskDriveListCompletedEventArgs> getNoFontDiskDriveListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.addFontDiskCompletedEventArgs> addFontDiskCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.changeFontDiskCompletedEventArgs> changeFontDiskCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.deleteFontDiskCompletedEventArgs> deleteFontDiskCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getFontDownloadModeCompletedEventArgs> getFontDownloadModeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.startFontDownloadModeCompletedEventArgs> startFontDownloadModeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.stopFontDownloadModeCompletedEventArgs> stopFontDownloadModeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.updateFontListCompletedEventArgs> updateFontListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getHostIDCompletedEventArgs> getHostIDCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getPackageListCompletedEventArgs> getPackageListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getOptionListCompletedEventArgs> getOptionListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getLicenseFileListCompletedEventArgs> getLicenseFileListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.installFromFileCompletedEventArgs> installFromFileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.installFromDirectInputCompletedEventArgs> installFromDirectInputCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.uninstallCompletedEventArgs> uninstallCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getDestinationListCompletedEventArgs> getDestinationListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.addFtpServerCompletedEventArgs> addFtpServerCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.addWinShareFolderCompletedEventArgs> addWinShareFolderCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.editFtpServerCompletedEventArgs> editFtpServerCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.editWinShareFolderCompletedEventArgs> editWinShareFolderCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.deleteFtpServerCompletedEventArgs> deleteFtpServerCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.deleteWinShareFolderCompletedEventArgs> deleteWinShareFolderCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getMountDestListCompletedEventArgs> getMountDestListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.mountDestinationCompletedEventArgs> mountDestinationCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.unmountDestinationCompletedEventArgs> unmountDestinationCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getDirCompletedEventArgs> getDirCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getFontListCompletedEventArgs> getFontListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.printFontListCompletedEventArgs> printFontListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getSelectedCategoryCompletedEventArgs> getSelectedCategoryCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setSelectedCategoryCompletedEventArgs> setSelectedCategoryCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getFeatureSelectionCompletedEventArgs> getFeatureSelectionCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setFeatureSelectionCompletedEventArgs> setFeatureSelectionCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getFeatureCategoryCompletedEventArgs> getFeatureCategoryCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.copyFeatureCategoryCompletedEventArgs> copyFeatureCategoryCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.editFeatureCategoryCompletedEventArgs> editFeatureCategoryCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.deleteFeatureCategoryCompletedEventArgs> deleteFeatureCategoryCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getMessageSettingListCompletedEventArgs> getMessageSettingListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setMessageSettingListCompletedEventArgs> setMessageSettingListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getIotTrcModeCompletedEventArgs> getIotTrcModeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setIotTrcModeCompletedEventArgs> setIotTrcModeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getShipCheckModeCompletedEventArgs> getShipCheckModeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setShipCheckModeCompletedEventArgs> setShipCheckModeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getAdjustNumOfPrtCheckCompletedEventArgs> getAdjustNumOfPrtCheckCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setAdjustNumOfPrtCheckCompletedEventArgs> setAdjustNumOfPrtCheckCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getDetectingDischargeCompletedEventArgs> getDetectingDischargeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setDetectingDischargeCompletedEventArgs> setDetectingDischargeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.CheckDBCSLeadByteExCompletedEventArgs> CheckDBCSLeadByteExCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getAddressBookItemListCompletedEventArgs> getAddressBookItemListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.addMailAddressCompletedEventArgs> addMailAddressCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.editMailAddressCompletedEventArgs> editMailAddressCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.deleteMailAddressCompletedEventArgs> deleteMailAddressCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.addMailGroupCompletedEventArgs> addMailGroupCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.editMailGroupCompletedEventArgs> editMailGroupCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.deleteMailGroupCompletedEventArgs> deleteMailGroupCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.saveAddressBookCompletedEventArgs> saveAddressBookCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.restoreAddressBookCompletedEventArgs> restoreAddressBookCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getSendMailListCompletedEventArgs> getSendMailListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.deleteSendMailCompletedEventArgs> deleteSendMailCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.releaseSendMailCompletedEventArgs> releaseSendMailCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getReceiveMailListCompletedEventArgs> getReceiveMailListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.receiveMailCompletedEventArgs> receiveMailCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.deleteReceiveMailCompletedEventArgs> deleteReceiveMailCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.submitReceiveMailCompletedEventArgs> submitReceiveMailCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getReceiveMailPropsCompletedEventArgs> getReceiveMailPropsCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getCMYKInputProfileListCompletedEventArgs> getCMYKInputProfileListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.deleteCMYKInputProfileCompletedEventArgs> deleteCMYKInputProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getCMYKInputProfileAttributeCompletedEventArgs> getCMYKInputProfileAttributeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.updateCMYKInputProfileCompletedEventArgs> updateCMYKInputProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getCMYKInputPropertiesCompletedEventArgs> getCMYKInputPropertiesCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getCMYKInputMesPatternListCompletedEventArgs> getCMYKInputMesPatternListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.importCMYKInputICCProfileCompletedEventArgs> importCMYKInputICCProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.importCMYKInputMesProfileCompletedEventArgs> importCMYKInputMesProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getCMYKInputProfilePathCompletedEventArgs> getCMYKInputProfilePathCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getRGBInputProfileListCompletedEventArgs> getRGBInputProfileListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.importRGBInputProfileCompletedEventArgs> importRGBInputProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.deleteRGBInputProfileCompletedEventArgs> deleteRGBInputProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getRGBInputProfileAttributeCompletedEventArgs> getRGBInputProfileAttributeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.updateRGBInputProfileCompletedEventArgs> updateRGBInputProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getRGBInputPropertiesCompletedEventArgs> getRGBInputPropertiesCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getOutputProfileListCompletedEventArgs> getOutputProfileListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.deleteOutputProfileCompletedEventArgs> deleteOutputProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getOutputProfileAttributeCompletedEventArgs> getOutputProfileAttributeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.updateOutputProfileCompletedEventArgs> updateOutputProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getOutputPropertiesCompletedEventArgs> getOutputPropertiesCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.importOutputICCProfileCompletedEventArgs> importOutputICCProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getOutputProfCreationParamCompletedEventArgs> getOutputProfCreationParamCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getCreationSettingInfoCompletedEventArgs> getCreationSettingInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getOutputProfilePathCompletedEventArgs> getOutputProfilePathCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.exportOutputProfileCompletedEventArgs> exportOutputProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.printOutputProfileChartCompletedEventArgs> printOutputProfileChartCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getCalibFileListCompletedEventArgs> getCalibFileListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getUICalibLutInfoCompletedEventArgs> getUICalibLutInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getCalibInitDataCompletedEventArgs> getCalibInitDataCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.calcUICalibLutPreCheckCompletedEventArgs> calcUICalibLutPreCheckCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.calibStartCalcCompletedEventArgs> calibStartCalcCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.calibSaveLutFileCompletedEventArgs> calibSaveLutFileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getCalTargetListCompletedEventArgs> getCalTargetListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getCalScanAdjustListCompletedEventArgs> getCalScanAdjustListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getNotifyCalibrationMasterCompletedEventArgs> getNotifyCalibrationMasterCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setNotifyCalibrationMasterCompletedEventArgs> setNotifyCalibrationMasterCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.delUICalibLutFileCompletedEventArgs> delUICalibLutFileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.delCalibLutInfoCompletedEventArgs> delCalibLutInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.delUICalibTargetFileCompletedEventArgs> delUICalibTargetFileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.delUICalibScanAdjustFileCompletedEventArgs> delUICalibScanAdjustFileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.renameCalTargetCompletedEventArgs> renameCalTargetCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.cancelPrintCalibChartCompletedEventArgs> cancelPrintCalibChartCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getPrintCalibChartInfoCompletedEventArgs> getPrintCalibChartInfoCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getTraySettingInitDataCompletedEventArgs> getTraySettingInitDataCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.restoreCalibLutFileCompletedEventArgs> restoreCalibLutFileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.calibPrintChartStartCompletedEventArgs> calibPrintChartStartCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.confirmPrintCalibStartCompletedEventArgs> confirmPrintCalibStartCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.calibSaveTargetFileCompletedEventArgs> calibSaveTargetFileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.assignCalibToTrayCompletedEventArgs> assignCalibToTrayCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.assignCalibToStockCompletedEventArgs> assignCalibToStockCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.calibFWAPrintChartStartCompletedEventArgs> calibFWAPrintChartStartCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.calibACQSPrintChartStartCompletedEventArgs> calibACQSPrintChartStartCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.cancelCalibILSCompletedEventArgs> cancelCalibILSCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.cancelCalibACQSCompletedEventArgs> cancelCalibACQSCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.endCalibILSCompletedEventArgs> endCalibILSCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.endCalibACQSCompletedEventArgs> endCalibACQSCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListCompletedEventArgs> getUICalibScanAdjustFileListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.calibPlatenPrintChartStartCompletedEventArgs> calibPlatenPrintChartStartCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.cancelCalibPlatenCompletedEventArgs> cancelCalibPlatenCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.endCalibPlatenCompletedEventArgs> endCalibPlatenCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileCompletedEventArgs> saveUICalibScanAdjustFileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.calcUIScanAdjustParamCompletedEventArgs> calcUIScanAdjustParamCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getCalibScanAttributeCompletedEventArgs> getCalibScanAttributeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setCalScanAdjustAttributeCompletedEventArgs> setCalScanAdjustAttributeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getCalTargetAttributeCompletedEventArgs> getCalTargetAttributeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getUIChartTypeCompletedEventArgs> getUIChartTypeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.saveCalibScannerAdjustFileCompletedEventArgs> saveCalibScannerAdjustFileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.calcUIScannerAdjustParamCompletedEventArgs> calcUIScannerAdjustParamCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getCalScannerAdjustListCompletedEventArgs> getCalScannerAdjustListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.delCalScannerAdjustCompletedEventArgs> delCalScannerAdjustCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getCalibScannerAttributeCompletedEventArgs> getCalibScannerAttributeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setCalScannerAttributeCompletedEventArgs> setCalScannerAttributeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.stopCalibScheduleCompletedEventArgs> stopCalibScheduleCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.startCalibScheduleCompletedEventArgs> startCalibScheduleCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.importCalibTagetCompletedEventArgs> importCalibTagetCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.exportCalibTagetCompletedEventArgs> exportCalibTagetCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getDeviceLinkProfileInitDataCompletedEventArgs> getDeviceLinkProfileInitDataCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getPrintProfileDataCompletedEventArgs> getPrintProfileDataCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getOutputProfilePCFPathCompletedEventArgs> getOutputProfilePCFPathCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getDeviceLinkProfileDefaultDataCompletedEventArgs> getDeviceLinkProfileDefaultDataCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setDeviceLinkProfileInitDataCompletedEventArgs> setDeviceLinkProfileInitDataCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getDeviceLinkFileListCompletedEventArgs> getDeviceLinkFileListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.saveDeviceLinkProfileCompletedEventArgs> saveDeviceLinkProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.importDeviceLinkProfileCompletedEventArgs> importDeviceLinkProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.deleteDeviceLinkProfileCompletedEventArgs> deleteDeviceLinkProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.copyDeviceLinkProfileCompletedEventArgs> copyDeviceLinkProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.updateDeviceLinkProfileCompletedEventArgs> updateDeviceLinkProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getDeviceLinkProfileAttributeCompletedEventArgs> getDeviceLinkProfileAttributeCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getDeviceLinkProfileCompletedEventArgs> getDeviceLinkProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setDeviceLinkProfileCompletedEventArgs> setDeviceLinkProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.calcInputOutputCMYKCompletedEventArgs> calcInputOutputCMYKCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.calcOutputCMYKCompletedEventArgs> calcOutputCMYKCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByGridCompletedEventArgs> adjustDeviceLinkProfileByGridCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByCMYKCompletedEventArgs> adjustDeviceLinkProfileByCMYKCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getSelectUserAdjustmentCurveCompletedEventArgs> getSelectUserAdjustmentCurveCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.compositeUserAdjustmentCurveCompletedEventArgs> compositeUserAdjustmentCurveCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.setKeepPureColorCompletedEventArgs> setKeepPureColorCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.reloadDeviceLinkProfileCompletedEventArgs> reloadDeviceLinkProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.undoDeviceLinkProfileModifiedCompletedEventArgs> undoDeviceLinkProfileModifiedCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedCompletedEventArgs> redoDeviceLinkProfileModifiedCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileCompletedEventArgs> endModifierDeviceLinkProfileCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getCMSChartFileNameCompletedEventArgs> getCMSChartFileNameCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.printDeviceLinkChartCompletedEventArgs> printDeviceLinkChartCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getSpotColorListCompletedEventArgs> getSpotColorListCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileCompletedEventArgs> saveColorMeasurementUtilityFileCompleted;
    }
}
