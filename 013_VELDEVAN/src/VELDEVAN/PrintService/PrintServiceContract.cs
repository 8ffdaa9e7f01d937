#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://print-service.example/", ConfigurationName="PrintService.PrintServicePortType")]
    [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    public interface PrintServicePortType {
        
        [System.ServiceModel.OperationContractAttribute()]
        addConsoleLogResponse1 addConsoleLog(addConsoleLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginaddConsoleLog(addConsoleLogRequest request, System.AsyncCallback callback, object asyncState);
        
        addConsoleLogResponse1 EndaddConsoleLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        addConsoleLogExResponse1 addConsoleLogEx(addConsoleLogExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginaddConsoleLogEx(addConsoleLogExRequest request, System.AsyncCallback callback, object asyncState);
        
        addConsoleLogExResponse1 EndaddConsoleLogEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        addConsoleLogForDuplexResponse1 addConsoleLogForDuplex(addConsoleLogForDuplexRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginaddConsoleLogForDuplex(addConsoleLogForDuplexRequest request, System.AsyncCallback callback, object asyncState);
        
        addConsoleLogForDuplexResponse1 EndaddConsoleLogForDuplex(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        addFontDiskResponse1 addFontDisk(addFontDiskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginaddFontDisk(addFontDiskRequest request, System.AsyncCallback callback, object asyncState);
        
        addFontDiskResponse1 EndaddFontDisk(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        addFtpServerResponse1 addFtpServer(addFtpServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginaddFtpServer(addFtpServerRequest request, System.AsyncCallback callback, object asyncState);
        
        addFtpServerResponse1 EndaddFtpServer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        addIpdsSettingsInfoResponse1 addIpdsSettingsInfo(addIpdsSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginaddIpdsSettingsInfo(addIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        addIpdsSettingsInfoResponse1 EndaddIpdsSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        addJobFolderResponse1 addJobFolder(addJobFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginaddJobFolder(addJobFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        addJobFolderResponse1 EndaddJobFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        addJobTagResponse1 addJobTag(addJobTagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginaddJobTag(addJobTagRequest request, System.AsyncCallback callback, object asyncState);
        
        addJobTagResponse1 EndaddJobTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        addJointJobMemberResponse1 addJointJobMember(addJointJobMemberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginaddJointJobMember(addJointJobMemberRequest request, System.AsyncCallback callback, object asyncState);
        
        addJointJobMemberResponse1 EndaddJointJobMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        addJointJobMemberWithSpPagesResponse1 addJointJobMemberWithSpPages(addJointJobMemberWithSpPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginaddJointJobMemberWithSpPages(addJointJobMemberWithSpPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        addJointJobMemberWithSpPagesResponse1 EndaddJointJobMemberWithSpPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        addLcdsHeaderResponse1 addLcdsHeader(addLcdsHeaderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginaddLcdsHeader(addLcdsHeaderRequest request, System.AsyncCallback callback, object asyncState);
        
        addLcdsHeaderResponse1 EndaddLcdsHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        addMailAddressResponse1 addMailAddress(addMailAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginaddMailAddress(addMailAddressRequest request, System.AsyncCallback callback, object asyncState);
        
        addMailAddressResponse1 EndaddMailAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        addMailGroupResponse1 addMailGroup(addMailGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginaddMailGroup(addMailGroupRequest request, System.AsyncCallback callback, object asyncState);
        
        addMailGroupResponse1 EndaddMailGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        addPatliteResponse1 addPatlite(addPatliteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginaddPatlite(addPatliteRequest request, System.AsyncCallback callback, object asyncState);
        
        addPatliteResponse1 EndaddPatlite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        AddSearchConditionResponse1 AddSearchCondition(AddSearchConditionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginAddSearchCondition(AddSearchConditionRequest request, System.AsyncCallback callback, object asyncState);
        
        AddSearchConditionResponse1 EndAddSearchCondition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        addUserResponse1 addUser(addUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginaddUser(addUserRequest request, System.AsyncCallback callback, object asyncState);
        
        addUserResponse1 EndaddUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        addWinShareFolderResponse1 addWinShareFolder(addWinShareFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginaddWinShareFolder(addWinShareFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        addWinShareFolderResponse1 EndaddWinShareFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        adjustDeviceLinkProfileByCMYKResponse1 adjustDeviceLinkProfileByCMYK(adjustDeviceLinkProfileByCMYKRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginadjustDeviceLinkProfileByCMYK(adjustDeviceLinkProfileByCMYKRequest request, System.AsyncCallback callback, object asyncState);
        
        adjustDeviceLinkProfileByCMYKResponse1 EndadjustDeviceLinkProfileByCMYK(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        adjustDeviceLinkProfileByGridResponse1 adjustDeviceLinkProfileByGrid(adjustDeviceLinkProfileByGridRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginadjustDeviceLinkProfileByGrid(adjustDeviceLinkProfileByGridRequest request, System.AsyncCallback callback, object asyncState);
        
        adjustDeviceLinkProfileByGridResponse1 EndadjustDeviceLinkProfileByGrid(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        assignCalibToMediaResponse1 assignCalibToMedia(assignCalibToMediaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginassignCalibToMedia(assignCalibToMediaRequest request, System.AsyncCallback callback, object asyncState);
        
        assignCalibToMediaResponse1 EndassignCalibToMedia(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        assignCalibToMediaListResponse1 assignCalibToMediaList(assignCalibToMediaListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginassignCalibToMediaList(assignCalibToMediaListRequest request, System.AsyncCallback callback, object asyncState);
        
        assignCalibToMediaListResponse1 EndassignCalibToMediaList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        assignCalibToTrayResponse1 assignCalibToTray(assignCalibToTrayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginassignCalibToTray(assignCalibToTrayRequest request, System.AsyncCallback callback, object asyncState);
        
        assignCalibToTrayResponse1 EndassignCalibToTray(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        assignTemplateQueuesResponse1 assignTemplateQueues(assignTemplateQueuesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginassignTemplateQueues(assignTemplateQueuesRequest request, System.AsyncCallback callback, object asyncState);
        
        assignTemplateQueuesResponse1 EndassignTemplateQueues(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        autoLogonResponse1 autoLogon(autoLogonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginautoLogon(autoLogonRequest request, System.AsyncCallback callback, object asyncState);
        
        autoLogonResponse1 EndautoLogon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        calcInputOutputCMYKResponse1 calcInputOutputCMYK(calcInputOutputCMYKRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincalcInputOutputCMYK(calcInputOutputCMYKRequest request, System.AsyncCallback callback, object asyncState);
        
        calcInputOutputCMYKResponse1 EndcalcInputOutputCMYK(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        calcOutputCMYKResponse1 calcOutputCMYK(calcOutputCMYKRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincalcOutputCMYK(calcOutputCMYKRequest request, System.AsyncCallback callback, object asyncState);
        
        calcOutputCMYKResponse1 EndcalcOutputCMYK(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        calcUICalibLutPreCheckResponse1 calcUICalibLutPreCheck(calcUICalibLutPreCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincalcUICalibLutPreCheck(calcUICalibLutPreCheckRequest request, System.AsyncCallback callback, object asyncState);
        
        calcUICalibLutPreCheckResponse1 EndcalcUICalibLutPreCheck(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        calcUIScanAdjustResponse1 calcUIScanAdjust(calcUIScanAdjustRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincalcUIScanAdjust(calcUIScanAdjustRequest request, System.AsyncCallback callback, object asyncState);
        
        calcUIScanAdjustResponse1 EndcalcUIScanAdjust(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        calcUIScannerAdjustParamResponse1 calcUIScannerAdjustParam(calcUIScannerAdjustParamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincalcUIScannerAdjustParam(calcUIScannerAdjustParamRequest request, System.AsyncCallback callback, object asyncState);
        
        calcUIScannerAdjustParamResponse1 EndcalcUIScannerAdjustParam(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        calibACQSPrintChartStartResponse1 calibACQSPrintChartStart(calibACQSPrintChartStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincalibACQSPrintChartStart(calibACQSPrintChartStartRequest request, System.AsyncCallback callback, object asyncState);
        
        calibACQSPrintChartStartResponse1 EndcalibACQSPrintChartStart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        calibILSPrintChartStartResponse1 calibILSPrintChartStart(calibILSPrintChartStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincalibILSPrintChartStart(calibILSPrintChartStartRequest request, System.AsyncCallback callback, object asyncState);
        
        calibILSPrintChartStartResponse1 EndcalibILSPrintChartStart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        calibPlatenPrintChartStartResponse1 calibPlatenPrintChartStart(calibPlatenPrintChartStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincalibPlatenPrintChartStart(calibPlatenPrintChartStartRequest request, System.AsyncCallback callback, object asyncState);
        
        calibPlatenPrintChartStartResponse1 EndcalibPlatenPrintChartStart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        calibPrintChartStartResponse1 calibPrintChartStart(calibPrintChartStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincalibPrintChartStart(calibPrintChartStartRequest request, System.AsyncCallback callback, object asyncState);
        
        calibPrintChartStartResponse1 EndcalibPrintChartStart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        calibrationCheckPrintResponse1 calibrationCheckPrint(calibrationCheckPrintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincalibrationCheckPrint(calibrationCheckPrintRequest request, System.AsyncCallback callback, object asyncState);
        
        calibrationCheckPrintResponse1 EndcalibrationCheckPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        calibSaveLutFileResponse1 calibSaveLutFile(calibSaveLutFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincalibSaveLutFile(calibSaveLutFileRequest request, System.AsyncCallback callback, object asyncState);
        
        calibSaveLutFileResponse1 EndcalibSaveLutFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        calibSaveTargetFileResponse1 calibSaveTargetFile(calibSaveTargetFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincalibSaveTargetFile(calibSaveTargetFileRequest request, System.AsyncCallback callback, object asyncState);
        
        calibSaveTargetFileResponse1 EndcalibSaveTargetFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        calibStartCalcResponse1 calibStartCalc(calibStartCalcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincalibStartCalc(calibStartCalcRequest request, System.AsyncCallback callback, object asyncState);
        
        calibStartCalcResponse1 EndcalibStartCalc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        canAddJointJobMemberResponse1 canAddJointJobMember(canAddJointJobMemberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincanAddJointJobMember(canAddJointJobMemberRequest request, System.AsyncCallback callback, object asyncState);
        
        canAddJointJobMemberResponse1 EndcanAddJointJobMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelAdjustCMYKTargetResponse1 cancelAdjustCMYKTarget(cancelAdjustCMYKTargetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelAdjustCMYKTarget(cancelAdjustCMYKTargetRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelAdjustCMYKTargetResponse1 EndcancelAdjustCMYKTarget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelBackupResponse1 cancelBackup(cancelBackupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelBackup(cancelBackupRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelBackupResponse1 EndcancelBackup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelCalibACQSResponse1 cancelCalibACQS(cancelCalibACQSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelCalibACQS(cancelCalibACQSRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelCalibACQSResponse1 EndcancelCalibACQS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelCalibILSResponse1 cancelCalibILS(cancelCalibILSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelCalibILS(cancelCalibILSRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelCalibILSResponse1 EndcancelCalibILS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelCalibPlatenResponse1 cancelCalibPlaten(cancelCalibPlatenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelCalibPlaten(cancelCalibPlatenRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelCalibPlatenResponse1 EndcancelCalibPlaten(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelCollectJobInkEstimationResponse1 cancelCollectJobInkEstimation(cancelCollectJobInkEstimationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelCollectJobInkEstimation(cancelCollectJobInkEstimationRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelCollectJobInkEstimationResponse1 EndcancelCollectJobInkEstimation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        CancelCreateJobResourceResponse1 CancelCreateJobResource(CancelCreateJobResourceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginCancelCreateJobResource(CancelCreateJobResourceRequest request, System.AsyncCallback callback, object asyncState);
        
        CancelCreateJobResourceResponse1 EndCancelCreateJobResource(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelCreateOutputProfileResponse1 cancelCreateOutputProfile(cancelCreateOutputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelCreateOutputProfile(cancelCreateOutputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelCreateOutputProfileResponse1 EndcancelCreateOutputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelCreateThumbnailImageResponse1 cancelCreateThumbnailImage(cancelCreateThumbnailImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelCreateThumbnailImage(cancelCreateThumbnailImageRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelCreateThumbnailImageResponse1 EndcancelCreateThumbnailImage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelJobResponse1 cancelJob(cancelJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelJob(cancelJobRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelJobResponse1 EndcancelJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelJobLoadResponse1 cancelJobLoad(cancelJobLoadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelJobLoad(cancelJobLoadRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelJobLoadResponse1 EndcancelJobLoad(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelJobSaveResponse1 cancelJobSave(cancelJobSaveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelJobSave(cancelJobSaveRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelJobSaveResponse1 EndcancelJobSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelMakeCMYKDeviceLinkProfileResponse1 cancelMakeCMYKDeviceLinkProfile(cancelMakeCMYKDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelMakeCMYKDeviceLinkProfile(cancelMakeCMYKDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelMakeCMYKDeviceLinkProfileResponse1 EndcancelMakeCMYKDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelMakeFormThumbnailResponse1 cancelMakeFormThumbnail(cancelMakeFormThumbnailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelMakeFormThumbnail(cancelMakeFormThumbnailRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelMakeFormThumbnailResponse1 EndcancelMakeFormThumbnail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelPrintCalibChartResponse1 cancelPrintCalibChart(cancelPrintCalibChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelPrintCalibChart(cancelPrintCalibChartRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelPrintCalibChartResponse1 EndcancelPrintCalibChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelPrintDiagChartResponse1 cancelPrintDiagChart(cancelPrintDiagChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelPrintDiagChart(cancelPrintDiagChartRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelPrintDiagChartResponse1 EndcancelPrintDiagChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelPrinterResponse1 cancelPrinter(cancelPrinterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelPrinter(cancelPrinterRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelPrinterResponse1 EndcancelPrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelPrintJobResponse1 cancelPrintJob(cancelPrintJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelPrintJob(cancelPrintJobRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelPrintJobResponse1 EndcancelPrintJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        CancelResourceSetCopyResponse1 CancelResourceSetCopy(CancelResourceSetCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginCancelResourceSetCopy(CancelResourceSetCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        CancelResourceSetCopyResponse1 EndCancelResourceSetCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelRestoreResponse1 cancelRestore(cancelRestoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelRestore(cancelRestoreRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelRestoreResponse1 EndcancelRestore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelSaveErrorInfoResponse1 cancelSaveErrorInfo(cancelSaveErrorInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelSaveErrorInfo(cancelSaveErrorInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelSaveErrorInfoResponse1 EndcancelSaveErrorInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelSaveJobAnalysisDataResponse1 cancelSaveJobAnalysisData(cancelSaveJobAnalysisDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelSaveJobAnalysisData(cancelSaveJobAnalysisDataRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelSaveJobAnalysisDataResponse1 EndcancelSaveJobAnalysisData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelScannerProfileResponse1 cancelScannerProfile(cancelScannerProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelScannerProfile(cancelScannerProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelScannerProfileResponse1 EndcancelScannerProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelSendErrorInfoToCloudResponse1 cancelSendErrorInfoToCloud(cancelSendErrorInfoToCloudRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelSendErrorInfoToCloud(cancelSendErrorInfoToCloudRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelSendErrorInfoToCloudResponse1 EndcancelSendErrorInfoToCloud(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelUicmScanResponse1 cancelUicmScan(cancelUicmScanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelUicmScan(cancelUicmScanRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelUicmScanResponse1 EndcancelUicmScan(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        cancelUploadDiagChartResponse1 cancelUploadDiagChart(cancelUploadDiagChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincancelUploadDiagChart(cancelUploadDiagChartRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelUploadDiagChartResponse1 EndcancelUploadDiagChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        canCopyJointJobMemberResponse1 canCopyJointJobMember(canCopyJointJobMemberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincanCopyJointJobMember(canCopyJointJobMemberRequest request, System.AsyncCallback callback, object asyncState);
        
        canCopyJointJobMemberResponse1 EndcanCopyJointJobMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        canCreateJointJobResponse1 canCreateJointJob(canCreateJointJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincanCreateJointJob(canCreateJointJobRequest request, System.AsyncCallback callback, object asyncState);
        
        canCreateJointJobResponse1 EndcanCreateJointJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        canCreateJointJobWithSpPagesResponse1 canCreateJointJobWithSpPages(canCreateJointJobWithSpPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincanCreateJointJobWithSpPages(canCreateJointJobWithSpPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        canCreateJointJobWithSpPagesResponse1 EndcanCreateJointJobWithSpPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        canMoveJointJobMemberResponse1 canMoveJointJobMember(canMoveJointJobMemberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincanMoveJointJobMember(canMoveJointJobMemberRequest request, System.AsyncCallback callback, object asyncState);
        
        canMoveJointJobMemberResponse1 EndcanMoveJointJobMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        certificatesDeleteResponse1 certificatesDelete(certificatesDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincertificatesDelete(certificatesDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        certificatesDeleteResponse1 EndcertificatesDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        certificatesExportResponse1 certificatesExport(certificatesExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincertificatesExport(certificatesExportRequest request, System.AsyncCallback callback, object asyncState);
        
        certificatesExportResponse1 EndcertificatesExport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        certificatesGenerateResponse1 certificatesGenerate(certificatesGenerateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincertificatesGenerate(certificatesGenerateRequest request, System.AsyncCallback callback, object asyncState);
        
        certificatesGenerateResponse1 EndcertificatesGenerate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        certificatesGenerateCsrResponse1 certificatesGenerateCsr(certificatesGenerateCsrRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincertificatesGenerateCsr(certificatesGenerateCsrRequest request, System.AsyncCallback callback, object asyncState);
        
        certificatesGenerateCsrResponse1 EndcertificatesGenerateCsr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        certificatesImportResponse1 certificatesImport(certificatesImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincertificatesImport(certificatesImportRequest request, System.AsyncCallback callback, object asyncState);
        
        certificatesImportResponse1 EndcertificatesImport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        changeFontDiskResponse1 changeFontDisk(changeFontDiskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginchangeFontDisk(changeFontDiskRequest request, System.AsyncCallback callback, object asyncState);
        
        changeFontDiskResponse1 EndchangeFontDisk(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        changeUnitConfigResponse1 changeUnitConfig(changeUnitConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginchangeUnitConfig(changeUnitConfigRequest request, System.AsyncCallback callback, object asyncState);
        
        changeUnitConfigResponse1 EndchangeUnitConfig(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        changeUserPasswordResponse1 changeUserPassword(changeUserPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginchangeUserPassword(changeUserPasswordRequest request, System.AsyncCallback callback, object asyncState);
        
        changeUserPasswordResponse1 EndchangeUserPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        ChartPrintCancelReqResponse ChartPrintCancelReq(ChartPrintCancelReqRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginChartPrintCancelReq(ChartPrintCancelReqRequest request, System.AsyncCallback callback, object asyncState);
        
        ChartPrintCancelReqResponse EndChartPrintCancelReq(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        ChartPrintEndReqResponse ChartPrintEndReq(ChartPrintEndReqRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginChartPrintEndReq(ChartPrintEndReqRequest request, System.AsyncCallback callback, object asyncState);
        
        ChartPrintEndReqResponse EndChartPrintEndReq(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        ChartPrintStartReqResponse ChartPrintStartReq(ChartPrintStartReqRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginChartPrintStartReq(ChartPrintStartReqRequest request, System.AsyncCallback callback, object asyncState);
        
        ChartPrintStartReqResponse EndChartPrintStartReq(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        CheckDBCSLeadByteExResponse1 CheckDBCSLeadByteEx(CheckDBCSLeadByteExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginCheckDBCSLeadByteEx(CheckDBCSLeadByteExRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckDBCSLeadByteExResponse1 EndCheckDBCSLeadByteEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        checkFileIsExistResponse1 checkFileIsExist(checkFileIsExistRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincheckFileIsExist(checkFileIsExistRequest request, System.AsyncCallback callback, object asyncState);
        
        checkFileIsExistResponse1 EndcheckFileIsExist(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        checkRscPasswordResponse1 checkRscPassword(checkRscPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincheckRscPassword(checkRscPasswordRequest request, System.AsyncCallback callback, object asyncState);
        
        checkRscPasswordResponse1 EndcheckRscPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        checkSelectedFileTypeResponse1 checkSelectedFileType(checkSelectedFileTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincheckSelectedFileType(checkSelectedFileTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        checkSelectedFileTypeResponse1 EndcheckSelectedFileType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        clearImpositionSpecialPageSettingResponse1 clearImpositionSpecialPageSetting(clearImpositionSpecialPageSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginclearImpositionSpecialPageSetting(clearImpositionSpecialPageSettingRequest request, System.AsyncCallback callback, object asyncState);
        
        clearImpositionSpecialPageSettingResponse1 EndclearImpositionSpecialPageSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        ClusterListExportResponse1 ClusterListExport(ClusterListExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginClusterListExport(ClusterListExportRequest request, System.AsyncCallback callback, object asyncState);
        
        ClusterListExportResponse1 EndClusterListExport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        ClusterListImportResponse1 ClusterListImport(ClusterListImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginClusterListImport(ClusterListImportRequest request, System.AsyncCallback callback, object asyncState);
        
        ClusterListImportResponse1 EndClusterListImport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        collectJobInkEstimationResponse1 collectJobInkEstimation(collectJobInkEstimationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincollectJobInkEstimation(collectJobInkEstimationRequest request, System.AsyncCallback callback, object asyncState);
        
        collectJobInkEstimationResponse1 EndcollectJobInkEstimation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        collectPageInfoResponse1 collectPageInfo(collectPageInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincollectPageInfo(collectPageInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        collectPageInfoResponse1 EndcollectPageInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        collectUnitConfigResponse1 collectUnitConfig(collectUnitConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincollectUnitConfig(collectUnitConfigRequest request, System.AsyncCallback callback, object asyncState);
        
        collectUnitConfigResponse1 EndcollectUnitConfig(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        compositeUserAdjustmentCurveResponse1 compositeUserAdjustmentCurve(compositeUserAdjustmentCurveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincompositeUserAdjustmentCurve(compositeUserAdjustmentCurveRequest request, System.AsyncCallback callback, object asyncState);
        
        compositeUserAdjustmentCurveResponse1 EndcompositeUserAdjustmentCurve(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        confirmJobHistoryPasswordResponse1 confirmJobHistoryPassword(confirmJobHistoryPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginconfirmJobHistoryPassword(confirmJobHistoryPasswordRequest request, System.AsyncCallback callback, object asyncState);
        
        confirmJobHistoryPasswordResponse1 EndconfirmJobHistoryPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        confirmJobPasswordResponse1 confirmJobPassword(confirmJobPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginconfirmJobPassword(confirmJobPasswordRequest request, System.AsyncCallback callback, object asyncState);
        
        confirmJobPasswordResponse1 EndconfirmJobPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        confirmPrintCalibStartResponse1 confirmPrintCalibStart(confirmPrintCalibStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginconfirmPrintCalibStart(confirmPrintCalibStartRequest request, System.AsyncCallback callback, object asyncState);
        
        confirmPrintCalibStartResponse1 EndconfirmPrintCalibStart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        connectNetworkFolderResponse1 connectNetworkFolder(connectNetworkFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginconnectNetworkFolder(connectNetworkFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        connectNetworkFolderResponse1 EndconnectNetworkFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        convertTextIntoUtfResponse1 convertTextIntoUtf(convertTextIntoUtfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginconvertTextIntoUtf(convertTextIntoUtfRequest request, System.AsyncCallback callback, object asyncState);
        
        convertTextIntoUtfResponse1 EndconvertTextIntoUtf(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        copyColorSubstDataResponse1 copyColorSubstData(copyColorSubstDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincopyColorSubstData(copyColorSubstDataRequest request, System.AsyncCallback callback, object asyncState);
        
        copyColorSubstDataResponse1 EndcopyColorSubstData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        copyDensityAdjustProfileResponse1 copyDensityAdjustProfile(copyDensityAdjustProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincopyDensityAdjustProfile(copyDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        copyDensityAdjustProfileResponse1 EndcopyDensityAdjustProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        copyDeviceLinkProfileResponse1 copyDeviceLinkProfile(copyDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincopyDeviceLinkProfile(copyDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        copyDeviceLinkProfileResponse1 EndcopyDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        copyFeatureCategoryResponse1 copyFeatureCategory(copyFeatureCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincopyFeatureCategory(copyFeatureCategoryRequest request, System.AsyncCallback callback, object asyncState);
        
        copyFeatureCategoryResponse1 EndcopyFeatureCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        copyJobResponse1 copyJob(copyJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincopyJob(copyJobRequest request, System.AsyncCallback callback, object asyncState);
        
        copyJobResponse1 EndcopyJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        copyJointJobMemberResponse1 copyJointJobMember(copyJointJobMemberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincopyJointJobMember(copyJointJobMemberRequest request, System.AsyncCallback callback, object asyncState);
        
        copyJointJobMemberResponse1 EndcopyJointJobMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        copyPrinterConfTemplateResponse1 copyPrinterConfTemplate(copyPrinterConfTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincopyPrinterConfTemplate(copyPrinterConfTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        copyPrinterConfTemplateResponse1 EndcopyPrinterConfTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        CopyPrintResourceProfileResponse1 CopyPrintResourceProfile(CopyPrintResourceProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginCopyPrintResourceProfile(CopyPrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        CopyPrintResourceProfileResponse1 EndCopyPrintResourceProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        copySpecialPagesResponse1 copySpecialPages(copySpecialPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincopySpecialPages(copySpecialPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        copySpecialPagesResponse1 EndcopySpecialPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        copySpotColorUserTintResponse1 copySpotColorUserTint(copySpotColorUserTintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincopySpotColorUserTint(copySpotColorUserTintRequest request, System.AsyncCallback callback, object asyncState);
        
        copySpotColorUserTintResponse1 EndcopySpotColorUserTint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        copyTemplateResponse1 copyTemplate(copyTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincopyTemplate(copyTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        copyTemplateResponse1 EndcopyTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        copyTemplateWithTypeResponse1 copyTemplateWithType(copyTemplateWithTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincopyTemplateWithType(copyTemplateWithTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        copyTemplateWithTypeResponse1 EndcopyTemplateWithType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        copyUserTrcProfileResponse1 copyUserTrcProfile(copyUserTrcProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincopyUserTrcProfile(copyUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        copyUserTrcProfileResponse1 EndcopyUserTrcProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        createAdjustCMYKTargetResponse1 createAdjustCMYKTarget(createAdjustCMYKTargetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincreateAdjustCMYKTarget(createAdjustCMYKTargetRequest request, System.AsyncCallback callback, object asyncState);
        
        createAdjustCMYKTargetResponse1 EndcreateAdjustCMYKTarget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        createCmsSpotDataResponse1 createCmsSpotData(createCmsSpotDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincreateCmsSpotData(createCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState);
        
        createCmsSpotDataResponse1 EndcreateCmsSpotData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        createCMYKDeviceLinkProfileResponse1 createCMYKDeviceLinkProfile(createCMYKDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincreateCMYKDeviceLinkProfile(createCMYKDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        createCMYKDeviceLinkProfileResponse1 EndcreateCMYKDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        createColorSubstDataResponse1 createColorSubstData(createColorSubstDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincreateColorSubstData(createColorSubstDataRequest request, System.AsyncCallback callback, object asyncState);
        
        createColorSubstDataResponse1 EndcreateColorSubstData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        createJointJobResponse1 createJointJob(createJointJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincreateJointJob(createJointJobRequest request, System.AsyncCallback callback, object asyncState);
        
        createJointJobResponse1 EndcreateJointJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        createJointJobWithSpPagesResponse1 createJointJobWithSpPages(createJointJobWithSpPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincreateJointJobWithSpPages(createJointJobWithSpPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        createJointJobWithSpPagesResponse1 EndcreateJointJobWithSpPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        createOutputProfileResponse1 createOutputProfile(createOutputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincreateOutputProfile(createOutputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        createOutputProfileResponse1 EndcreateOutputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        createPaletteDataResponse1 createPaletteData(createPaletteDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincreatePaletteData(createPaletteDataRequest request, System.AsyncCallback callback, object asyncState);
        
        createPaletteDataResponse1 EndcreatePaletteData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        createPaletteDataSpResponse1 createPaletteDataSp(createPaletteDataSpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincreatePaletteDataSp(createPaletteDataSpRequest request, System.AsyncCallback callback, object asyncState);
        
        createPaletteDataSpResponse1 EndcreatePaletteDataSp(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        createRipDataResponse1 createRipData(createRipDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincreateRipData(createRipDataRequest request, System.AsyncCallback callback, object asyncState);
        
        createRipDataResponse1 EndcreateRipData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        createRippedTiffDataResponse1 createRippedTiffData(createRippedTiffDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincreateRippedTiffData(createRippedTiffDataRequest request, System.AsyncCallback callback, object asyncState);
        
        createRippedTiffDataResponse1 EndcreateRippedTiffData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        createRivRipDataResponse1 createRivRipData(createRivRipDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincreateRivRipData(createRivRipDataRequest request, System.AsyncCallback callback, object asyncState);
        
        createRivRipDataResponse1 EndcreateRivRipData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        createScannerProfileResponse1 createScannerProfile(createScannerProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincreateScannerProfile(createScannerProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        createScannerProfileResponse1 EndcreateScannerProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        createSpotColorUserTintResponse1 createSpotColorUserTint(createSpotColorUserTintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincreateSpotColorUserTint(createSpotColorUserTintRequest request, System.AsyncCallback callback, object asyncState);
        
        createSpotColorUserTintResponse1 EndcreateSpotColorUserTint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        createThumbnailImageResponse1 createThumbnailImage(createThumbnailImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegincreateThumbnailImage(createThumbnailImageRequest request, System.AsyncCallback callback, object asyncState);
        
        createThumbnailImageResponse1 EndcreateThumbnailImage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        delCalibLutInfoResponse1 delCalibLutInfo(delCalibLutInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindelCalibLutInfo(delCalibLutInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        delCalibLutInfoResponse1 EnddelCalibLutInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        delCalScannerAdjustResponse1 delCalScannerAdjust(delCalScannerAdjustRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindelCalScannerAdjust(delCalScannerAdjustRequest request, System.AsyncCallback callback, object asyncState);
        
        delCalScannerAdjustResponse1 EnddelCalScannerAdjust(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteAccountLogResponse1 deleteAccountLog(deleteAccountLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteAccountLog(deleteAccountLogRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteAccountLogResponse1 EnddeleteAccountLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteAllPlatformResponseInfoResponse1 deleteAllPlatformResponseInfo(deleteAllPlatformResponseInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteAllPlatformResponseInfo(deleteAllPlatformResponseInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteAllPlatformResponseInfoResponse1 EnddeleteAllPlatformResponseInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteCmsSpotDataResponse1 deleteCmsSpotData(deleteCmsSpotDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteCmsSpotData(deleteCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteCmsSpotDataResponse1 EnddeleteCmsSpotData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteCMYKInputProfileResponse1 deleteCMYKInputProfile(deleteCMYKInputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteCMYKInputProfile(deleteCMYKInputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteCMYKInputProfileResponse1 EnddeleteCMYKInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteColorSubstDataResponse1 deleteColorSubstData(deleteColorSubstDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteColorSubstData(deleteColorSubstDataRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteColorSubstDataResponse1 EnddeleteColorSubstData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteDensityAdjustProfileResponse1 deleteDensityAdjustProfile(deleteDensityAdjustProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteDensityAdjustProfile(deleteDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteDensityAdjustProfileResponse1 EnddeleteDensityAdjustProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteDeviceLinkProfileResponse1 deleteDeviceLinkProfile(deleteDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteDeviceLinkProfile(deleteDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteDeviceLinkProfileResponse1 EnddeleteDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteFeatureCategoryResponse1 deleteFeatureCategory(deleteFeatureCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteFeatureCategory(deleteFeatureCategoryRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteFeatureCategoryResponse1 EnddeleteFeatureCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteFontDiskResponse1 deleteFontDisk(deleteFontDiskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteFontDisk(deleteFontDiskRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteFontDiskResponse1 EnddeleteFontDisk(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteFtpServerResponse1 deleteFtpServer(deleteFtpServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteFtpServer(deleteFtpServerRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteFtpServerResponse1 EnddeleteFtpServer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteImpositionSpecialPagesResponse1 deleteImpositionSpecialPages(deleteImpositionSpecialPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteImpositionSpecialPages(deleteImpositionSpecialPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteImpositionSpecialPagesResponse1 EnddeleteImpositionSpecialPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteIpdsSettingsInfoResponse1 deleteIpdsSettingsInfo(deleteIpdsSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteIpdsSettingsInfo(deleteIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteIpdsSettingsInfoResponse1 EnddeleteIpdsSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteJobResponse1 deleteJob(deleteJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteJob(deleteJobRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteJobResponse1 EnddeleteJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteJobFolderResponse1 deleteJobFolder(deleteJobFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteJobFolder(deleteJobFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteJobFolderResponse1 EnddeleteJobFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteJobOptionDataResponse1 deleteJobOptionData(deleteJobOptionDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteJobOptionData(deleteJobOptionDataRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteJobOptionDataResponse1 EnddeleteJobOptionData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteJobTagResponse1 deleteJobTag(deleteJobTagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteJobTag(deleteJobTagRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteJobTagResponse1 EnddeleteJobTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteJointJobMemberResponse1 deleteJointJobMember(deleteJointJobMemberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteJointJobMember(deleteJointJobMemberRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteJointJobMemberResponse1 EnddeleteJointJobMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteLcdsHeaderResponse1 deleteLcdsHeader(deleteLcdsHeaderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteLcdsHeader(deleteLcdsHeaderRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteLcdsHeaderResponse1 EnddeleteLcdsHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteMailAddressResponse1 deleteMailAddress(deleteMailAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteMailAddress(deleteMailAddressRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteMailAddressResponse1 EnddeleteMailAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteMailGroupResponse1 deleteMailGroup(deleteMailGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteMailGroup(deleteMailGroupRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteMailGroupResponse1 EnddeleteMailGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteOutputProfileResponse1 deleteOutputProfile(deleteOutputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteOutputProfile(deleteOutputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteOutputProfileResponse1 EnddeleteOutputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deletePrinterConfTemplateResponse1 deletePrinterConfTemplate(deletePrinterConfTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeletePrinterConfTemplate(deletePrinterConfTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        deletePrinterConfTemplateResponse1 EnddeletePrinterConfTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deletePrintJobResponse1 deletePrintJob(deletePrintJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeletePrintJob(deletePrintJobRequest request, System.AsyncCallback callback, object asyncState);
        
        deletePrintJobResponse1 EnddeletePrintJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        DeletePrintResourceProfileResponse1 DeletePrintResourceProfile(DeletePrintResourceProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDeletePrintResourceProfile(DeletePrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        DeletePrintResourceProfileResponse1 EndDeletePrintResourceProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteQueueResponse1 deleteQueue(deleteQueueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteQueue(deleteQueueRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteQueueResponse1 EnddeleteQueue(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteReceiveMailResponse1 deleteReceiveMail(deleteReceiveMailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteReceiveMail(deleteReceiveMailRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteReceiveMailResponse1 EnddeleteReceiveMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteRGBInputProfileResponse1 deleteRGBInputProfile(deleteRGBInputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteRGBInputProfile(deleteRGBInputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteRGBInputProfileResponse1 EnddeleteRGBInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteRipDataResponse1 deleteRipData(deleteRipDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteRipData(deleteRipDataRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteRipDataResponse1 EnddeleteRipData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteScannerProfileResponse1 deleteScannerProfile(deleteScannerProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteScannerProfile(deleteScannerProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteScannerProfileResponse1 EnddeleteScannerProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        DeleteSearchConditionResponse1 DeleteSearchCondition(DeleteSearchConditionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginDeleteSearchCondition(DeleteSearchConditionRequest request, System.AsyncCallback callback, object asyncState);
        
        DeleteSearchConditionResponse1 EndDeleteSearchCondition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteSendMailResponse1 deleteSendMail(deleteSendMailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteSendMail(deleteSendMailRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteSendMailResponse1 EnddeleteSendMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteSingleCMYKInputProfileResponse1 deleteSingleCMYKInputProfile(deleteSingleCMYKInputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteSingleCMYKInputProfile(deleteSingleCMYKInputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteSingleCMYKInputProfileResponse1 EnddeleteSingleCMYKInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteSingleDeviceLinkProfileResponse1 deleteSingleDeviceLinkProfile(deleteSingleDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteSingleDeviceLinkProfile(deleteSingleDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteSingleDeviceLinkProfileResponse1 EnddeleteSingleDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteSingleOutputProfileResponse1 deleteSingleOutputProfile(deleteSingleOutputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteSingleOutputProfile(deleteSingleOutputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteSingleOutputProfileResponse1 EnddeleteSingleOutputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteSingleRgbInputProfileResponse1 deleteSingleRgbInputProfile(deleteSingleRgbInputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteSingleRgbInputProfile(deleteSingleRgbInputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteSingleRgbInputProfileResponse1 EnddeleteSingleRgbInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteSpotColorUserTintResponse1 deleteSpotColorUserTint(deleteSpotColorUserTintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteSpotColorUserTint(deleteSpotColorUserTintRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteSpotColorUserTintResponse1 EnddeleteSpotColorUserTint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteTemplatesResponse1 deleteTemplates(deleteTemplatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteTemplates(deleteTemplatesRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteTemplatesResponse1 EnddeleteTemplates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteTemplatesWithTypeResponse1 deleteTemplatesWithType(deleteTemplatesWithTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteTemplatesWithType(deleteTemplatesWithTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteTemplatesWithTypeResponse1 EnddeleteTemplatesWithType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteUserTrcProfileResponse1 deleteUserTrcProfile(deleteUserTrcProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteUserTrcProfile(deleteUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteUserTrcProfileResponse1 EnddeleteUserTrcProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        deleteWinShareFolderResponse1 deleteWinShareFolder(deleteWinShareFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindeleteWinShareFolder(deleteWinShareFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteWinShareFolderResponse1 EnddeleteWinShareFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        delUICalibLutFileResponse1 delUICalibLutFile(delUICalibLutFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindelUICalibLutFile(delUICalibLutFileRequest request, System.AsyncCallback callback, object asyncState);
        
        delUICalibLutFileResponse1 EnddelUICalibLutFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        delUICalibScanAdjustFileResponse1 delUICalibScanAdjustFile(delUICalibScanAdjustFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindelUICalibScanAdjustFile(delUICalibScanAdjustFileRequest request, System.AsyncCallback callback, object asyncState);
        
        delUICalibScanAdjustFileResponse1 EnddelUICalibScanAdjustFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        delUICalibTargetFileResponse1 delUICalibTargetFile(delUICalibTargetFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindelUICalibTargetFile(delUICalibTargetFileRequest request, System.AsyncCallback callback, object asyncState);
        
        delUICalibTargetFileResponse1 EnddelUICalibTargetFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        dischargeResponse1 discharge(dischargeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult Begindischarge(dischargeRequest request, System.AsyncCallback callback, object asyncState);
        
        dischargeResponse1 Enddischarge(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        disconnectNetworkFolderResponse1 disconnectNetworkFolder(disconnectNetworkFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindisconnectNetworkFolder(disconnectNetworkFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        disconnectNetworkFolderResponse1 EnddisconnectNetworkFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        drainPrinterResponse1 drainPrinter(drainPrinterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindrainPrinter(drainPrinterRequest request, System.AsyncCallback callback, object asyncState);
        
        drainPrinterResponse1 EnddrainPrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        dummyEnumFuncResponse1 dummyEnumFunc(dummyEnumFuncRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegindummyEnumFunc(dummyEnumFuncRequest request, System.AsyncCallback callback, object asyncState);
        
        dummyEnumFuncResponse1 EnddummyEnumFunc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        echoArrayResponse1 echoArray(echoArrayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginechoArray(echoArrayRequest request, System.AsyncCallback callback, object asyncState);
        
        echoArrayResponse1 EndechoArray(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        echoDictResponse1 echoDict(echoDictRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginechoDict(echoDictRequest request, System.AsyncCallback callback, object asyncState);
        
        echoDictResponse1 EndechoDict(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        editConsumeExchangedCommentResponse1 editConsumeExchangedComment(editConsumeExchangedCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegineditConsumeExchangedComment(editConsumeExchangedCommentRequest request, System.AsyncCallback callback, object asyncState);
        
        editConsumeExchangedCommentResponse1 EndeditConsumeExchangedComment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        editDeviceLinkProfilePropertyResponse1 editDeviceLinkProfileProperty(editDeviceLinkProfilePropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegineditDeviceLinkProfileProperty(editDeviceLinkProfilePropertyRequest request, System.AsyncCallback callback, object asyncState);
        
        editDeviceLinkProfilePropertyResponse1 EndeditDeviceLinkProfileProperty(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        editFeatureCategoryResponse1 editFeatureCategory(editFeatureCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegineditFeatureCategory(editFeatureCategoryRequest request, System.AsyncCallback callback, object asyncState);
        
        editFeatureCategoryResponse1 EndeditFeatureCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        editFtpServerResponse1 editFtpServer(editFtpServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegineditFtpServer(editFtpServerRequest request, System.AsyncCallback callback, object asyncState);
        
        editFtpServerResponse1 EndeditFtpServer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        editIpdsSettingsInfoResponse1 editIpdsSettingsInfo(editIpdsSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegineditIpdsSettingsInfo(editIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        editIpdsSettingsInfoResponse1 EndeditIpdsSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        EditJobResourceListResponse1 EditJobResourceList(EditJobResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginEditJobResourceList(EditJobResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        EditJobResourceListResponse1 EndEditJobResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        EditJobResourceSetResponse1 EditJobResourceSet(EditJobResourceSetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginEditJobResourceSet(EditJobResourceSetRequest request, System.AsyncCallback callback, object asyncState);
        
        EditJobResourceSetResponse1 EndEditJobResourceSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        editLcdsHeaderResponse1 editLcdsHeader(editLcdsHeaderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegineditLcdsHeader(editLcdsHeaderRequest request, System.AsyncCallback callback, object asyncState);
        
        editLcdsHeaderResponse1 EndeditLcdsHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        editMailAddressResponse1 editMailAddress(editMailAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegineditMailAddress(editMailAddressRequest request, System.AsyncCallback callback, object asyncState);
        
        editMailAddressResponse1 EndeditMailAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        editMailGroupResponse1 editMailGroup(editMailGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegineditMailGroup(editMailGroupRequest request, System.AsyncCallback callback, object asyncState);
        
        editMailGroupResponse1 EndeditMailGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        editOutputPropertiesResponse1 editOutputProperties(editOutputPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegineditOutputProperties(editOutputPropertiesRequest request, System.AsyncCallback callback, object asyncState);
        
        editOutputPropertiesResponse1 EndeditOutputProperties(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        EditPaperSizeListResponse1 EditPaperSizeList(EditPaperSizeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginEditPaperSizeList(EditPaperSizeListRequest request, System.AsyncCallback callback, object asyncState);
        
        EditPaperSizeListResponse1 EndEditPaperSizeList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        editPatliteResponse1 editPatlite(editPatliteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegineditPatlite(editPatliteRequest request, System.AsyncCallback callback, object asyncState);
        
        editPatliteResponse1 EndeditPatlite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        EditResourceSetResponse1 EditResourceSet(EditResourceSetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginEditResourceSet(EditResourceSetRequest request, System.AsyncCallback callback, object asyncState);
        
        EditResourceSetResponse1 EndEditResourceSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        EditSearchConditionResponse1 EditSearchCondition(EditSearchConditionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginEditSearchCondition(EditSearchConditionRequest request, System.AsyncCallback callback, object asyncState);
        
        EditSearchConditionResponse1 EndEditSearchCondition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        EditStkCfResourceListResponse1 EditStkCfResourceList(EditStkCfResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginEditStkCfResourceList(EditStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        EditStkCfResourceListResponse1 EndEditStkCfResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        editUserResponse1 editUser(editUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegineditUser(editUserRequest request, System.AsyncCallback callback, object asyncState);
        
        editUserResponse1 EndeditUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        editWinShareFolderResponse1 editWinShareFolder(editWinShareFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegineditWinShareFolder(editWinShareFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        editWinShareFolderResponse1 EndeditWinShareFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        ejectPrinterResponse1 ejectPrinter(ejectPrinterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginejectPrinter(ejectPrinterRequest request, System.AsyncCallback callback, object asyncState);
        
        ejectPrinterResponse1 EndejectPrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        ejectPrinterPageNoResponse1 ejectPrinterPageNo(ejectPrinterPageNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginejectPrinterPageNo(ejectPrinterPageNoRequest request, System.AsyncCallback callback, object asyncState);
        
        ejectPrinterPageNoResponse1 EndejectPrinterPageNo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        endCalibACQSResponse1 endCalibACQS(endCalibACQSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginendCalibACQS(endCalibACQSRequest request, System.AsyncCallback callback, object asyncState);
        
        endCalibACQSResponse1 EndendCalibACQS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        endCalibILSResponse1 endCalibILS(endCalibILSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginendCalibILS(endCalibILSRequest request, System.AsyncCallback callback, object asyncState);
        
        endCalibILSResponse1 EndendCalibILS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        endCalibPlatenResponse1 endCalibPlaten(endCalibPlatenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginendCalibPlaten(endCalibPlatenRequest request, System.AsyncCallback callback, object asyncState);
        
        endCalibPlatenResponse1 EndendCalibPlaten(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        endModifierDeviceLinkProfileResponse1 endModifierDeviceLinkProfile(endModifierDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginendModifierDeviceLinkProfile(endModifierDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        endModifierDeviceLinkProfileResponse1 EndendModifierDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        endPageInfoResponse1 endPageInfo(endPageInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginendPageInfo(endPageInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        endPageInfoResponse1 EndendPageInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        exitImposerResponse1 exitImposer(exitImposerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginexitImposer(exitImposerRequest request, System.AsyncCallback callback, object asyncState);
        
        exitImposerResponse1 EndexitImposer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        exitUIResponse1 exitUI(exitUIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginexitUI(exitUIRequest request, System.AsyncCallback callback, object asyncState);
        
        exitUIResponse1 EndexitUI(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        exportCalibTagetResponse1 exportCalibTaget(exportCalibTagetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginexportCalibTaget(exportCalibTagetRequest request, System.AsyncCallback callback, object asyncState);
        
        exportCalibTagetResponse1 EndexportCalibTaget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        exportColorSubstProfileResponse1 exportColorSubstProfile(exportColorSubstProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginexportColorSubstProfile(exportColorSubstProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        exportColorSubstProfileResponse1 EndexportColorSubstProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        exportDensityAdjustProfileResponse1 exportDensityAdjustProfile(exportDensityAdjustProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginexportDensityAdjustProfile(exportDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        exportDensityAdjustProfileResponse1 EndexportDensityAdjustProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        exportFilesResponse1 exportFiles(exportFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginexportFiles(exportFilesRequest request, System.AsyncCallback callback, object asyncState);
        
        exportFilesResponse1 EndexportFiles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        exportOutputProfileResponse1 exportOutputProfile(exportOutputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginexportOutputProfile(exportOutputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        exportOutputProfileResponse1 EndexportOutputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        exportPrinterConfTemplateResponse1 exportPrinterConfTemplate(exportPrinterConfTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginexportPrinterConfTemplate(exportPrinterConfTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        exportPrinterConfTemplateResponse1 EndexportPrinterConfTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        ExportPrintResourceProfileResponse1 ExportPrintResourceProfile(ExportPrintResourceProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginExportPrintResourceProfile(ExportPrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        ExportPrintResourceProfileResponse1 EndExportPrintResourceProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        exportScannerProfileResponse1 exportScannerProfile(exportScannerProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginexportScannerProfile(exportScannerProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        exportScannerProfileResponse1 EndexportScannerProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        exportSpotColorResponse1 exportSpotColor(exportSpotColorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginexportSpotColor(exportSpotColorRequest request, System.AsyncCallback callback, object asyncState);
        
        exportSpotColorResponse1 EndexportSpotColor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        exportTemplateResponse1 exportTemplate(exportTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginexportTemplate(exportTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        exportTemplateResponse1 EndexportTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        exportTemplateJDFResponse1 exportTemplateJDF(exportTemplateJDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginexportTemplateJDF(exportTemplateJDFRequest request, System.AsyncCallback callback, object asyncState);
        
        exportTemplateJDFResponse1 EndexportTemplateJDF(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        exportTemplateWithTypeResponse1 exportTemplateWithType(exportTemplateWithTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginexportTemplateWithType(exportTemplateWithTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        exportTemplateWithTypeResponse1 EndexportTemplateWithType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        exportUserTrcProfileResponse1 exportUserTrcProfile(exportUserTrcProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginexportUserTrcProfile(exportUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        exportUserTrcProfileResponse1 EndexportUserTrcProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        extractSpotColorAllResponse1 extractSpotColorAll(extractSpotColorAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginextractSpotColorAll(extractSpotColorAllRequest request, System.AsyncCallback callback, object asyncState);
        
        extractSpotColorAllResponse1 EndextractSpotColorAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        faultJobRecoveryResponse1 faultJobRecovery(faultJobRecoveryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginfaultJobRecovery(faultJobRecoveryRequest request, System.AsyncCallback callback, object asyncState);
        
        faultJobRecoveryResponse1 EndfaultJobRecovery(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        forcePrintResponse1 forcePrint(forcePrintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginforcePrint(forcePrintRequest request, System.AsyncCallback callback, object asyncState);
        
        forcePrintResponse1 EndforcePrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getAccountLogResponse1 getAccountLog(getAccountLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetAccountLog(getAccountLogRequest request, System.AsyncCallback callback, object asyncState);
        
        getAccountLogResponse1 EndgetAccountLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getAccountSettingInfoResponse1 getAccountSettingInfo(getAccountSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetAccountSettingInfo(getAccountSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getAccountSettingInfoResponse1 EndgetAccountSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getAddressBookItemListResponse1 getAddressBookItemList(getAddressBookItemListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetAddressBookItemList(getAddressBookItemListRequest request, System.AsyncCallback callback, object asyncState);
        
        getAddressBookItemListResponse1 EndgetAddressBookItemList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getAdjustNumOfPrtCheckResponse1 getAdjustNumOfPrtCheck(getAdjustNumOfPrtCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetAdjustNumOfPrtCheck(getAdjustNumOfPrtCheckRequest request, System.AsyncCallback callback, object asyncState);
        
        getAdjustNumOfPrtCheckResponse1 EndgetAdjustNumOfPrtCheck(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getAlignmentAdjustmentResponse1 getAlignmentAdjustment(getAlignmentAdjustmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetAlignmentAdjustment(getAlignmentAdjustmentRequest request, System.AsyncCallback callback, object asyncState);
        
        getAlignmentAdjustmentResponse1 EndgetAlignmentAdjustment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getAllFeederInfoListResponse1 getAllFeederInfoList(getAllFeederInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetAllFeederInfoList(getAllFeederInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        getAllFeederInfoListResponse1 EndgetAllFeederInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getAllPlatformInfoResponse1 getAllPlatformInfo(getAllPlatformInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetAllPlatformInfo(getAllPlatformInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getAllPlatformInfoResponse1 EndgetAllPlatformInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getAllStackerInfoListResponse1 getAllStackerInfoList(getAllStackerInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetAllStackerInfoList(getAllStackerInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        getAllStackerInfoListResponse1 EndgetAllStackerInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getAppleTalkSettingsInfoResponse1 getAppleTalkSettingsInfo(getAppleTalkSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetAppleTalkSettingsInfo(getAppleTalkSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getAppleTalkSettingsInfoResponse1 EndgetAppleTalkSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getAssignedQueueListResponse1 getAssignedQueueList(getAssignedQueueListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetAssignedQueueList(getAssignedQueueListRequest request, System.AsyncCallback callback, object asyncState);
        
        getAssignedQueueListResponse1 EndgetAssignedQueueList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getAssignedQueueListWithTypeResponse1 getAssignedQueueListWithType(getAssignedQueueListWithTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetAssignedQueueListWithType(getAssignedQueueListWithTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        getAssignedQueueListWithTypeResponse1 EndgetAssignedQueueListWithType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetAssignedTrayListResponse1 GetAssignedTrayList(GetAssignedTrayListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetAssignedTrayList(GetAssignedTrayListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAssignedTrayListResponse1 EndGetAssignedTrayList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getAuthenticationInfoResponse1 getAuthenticationInfo(getAuthenticationInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetAuthenticationInfo(getAuthenticationInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getAuthenticationInfoResponse1 EndgetAuthenticationInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getAuthentificationModeResponse1 getAuthentificationMode(getAuthentificationModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetAuthentificationMode(getAuthentificationModeRequest request, System.AsyncCallback callback, object asyncState);
        
        getAuthentificationModeResponse1 EndgetAuthentificationMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getBadNozzleInfoResponse1 getBadNozzleInfo(getBadNozzleInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetBadNozzleInfo(getBadNozzleInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getBadNozzleInfoResponse1 EndgetBadNozzleInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getBlankSheetInsertAndEditDataResponse1 getBlankSheetInsertAndEditData(getBlankSheetInsertAndEditDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetBlankSheetInsertAndEditData(getBlankSheetInsertAndEditDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getBlankSheetInsertAndEditDataResponse1 EndgetBlankSheetInsertAndEditData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getBonjourSettingsInfoResponse1 getBonjourSettingsInfo(getBonjourSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetBonjourSettingsInfo(getBonjourSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getBonjourSettingsInfoResponse1 EndgetBonjourSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCalibFileListResponse1 getCalibFileList(getCalibFileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCalibFileList(getCalibFileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalibFileListResponse1 EndgetCalibFileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCalibInitDataResponse1 getCalibInitData(getCalibInitDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCalibInitData(getCalibInitDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalibInitDataResponse1 EndgetCalibInitData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetCalibrationListResponse1 GetCalibrationList(GetCalibrationListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetCalibrationList(GetCalibrationListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetCalibrationListResponse1 EndGetCalibrationList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCalibScanAttributeResponse1 getCalibScanAttribute(getCalibScanAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCalibScanAttribute(getCalibScanAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalibScanAttributeResponse1 EndgetCalibScanAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCalibScannerAttributeResponse1 getCalibScannerAttribute(getCalibScannerAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCalibScannerAttribute(getCalibScannerAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalibScannerAttributeResponse1 EndgetCalibScannerAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCalScanAdjustListResponse1 getCalScanAdjustList(getCalScanAdjustListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCalScanAdjustList(getCalScanAdjustListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalScanAdjustListResponse1 EndgetCalScanAdjustList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCalScannerAdjustListResponse1 getCalScannerAdjustList(getCalScannerAdjustListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCalScannerAdjustList(getCalScannerAdjustListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalScannerAdjustListResponse1 EndgetCalScannerAdjustList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCalTargetAttributeResponse1 getCalTargetAttribute(getCalTargetAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCalTargetAttribute(getCalTargetAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalTargetAttributeResponse1 EndgetCalTargetAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCalTargetListResponse1 getCalTargetList(getCalTargetListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCalTargetList(getCalTargetListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalTargetListResponse1 EndgetCalTargetList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCertificateListResponse1 getCertificateList(getCertificateListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCertificateList(getCertificateListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCertificateListResponse1 EndgetCertificateList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getClientListIPDSResponse1 getClientListIPDS(getClientListIPDSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetClientListIPDS(getClientListIPDSRequest request, System.AsyncCallback callback, object asyncState);
        
        getClientListIPDSResponse1 EndgetClientListIPDS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetClusterListResponse1 GetClusterList(GetClusterListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetClusterList(GetClusterListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetClusterListResponse1 EndGetClusterList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCMSChartFileNameResponse1 getCMSChartFileName(getCMSChartFileNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCMSChartFileName(getCMSChartFileNameRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMSChartFileNameResponse1 EndgetCMSChartFileName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCmsSpotGetAllListDataResponse1 getCmsSpotGetAllListData(getCmsSpotGetAllListDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCmsSpotGetAllListData(getCmsSpotGetAllListDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getCmsSpotGetAllListDataResponse1 EndgetCmsSpotGetAllListData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCmsSpotSingleDataResponse1 getCmsSpotSingleData(getCmsSpotSingleDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCmsSpotSingleData(getCmsSpotSingleDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getCmsSpotSingleDataResponse1 EndgetCmsSpotSingleData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCMYKDLPDataFormatResponse1 getCMYKDLPDataFormat(getCMYKDLPDataFormatRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCMYKDLPDataFormat(getCMYKDLPDataFormatRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMYKDLPDataFormatResponse1 EndgetCMYKDLPDataFormat(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCMYKInputMesPatternListResponse1 getCMYKInputMesPatternList(getCMYKInputMesPatternListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCMYKInputMesPatternList(getCMYKInputMesPatternListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMYKInputMesPatternListResponse1 EndgetCMYKInputMesPatternList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCMYKInputProfileAttributeResponse1 getCMYKInputProfileAttribute(getCMYKInputProfileAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCMYKInputProfileAttribute(getCMYKInputProfileAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMYKInputProfileAttributeResponse1 EndgetCMYKInputProfileAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCMYKInputProfileListResponse1 getCMYKInputProfileList(getCMYKInputProfileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCMYKInputProfileList(getCMYKInputProfileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMYKInputProfileListResponse1 EndgetCMYKInputProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCMYKInputProfilePathResponse1 getCMYKInputProfilePath(getCMYKInputProfilePathRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCMYKInputProfilePath(getCMYKInputProfilePathRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMYKInputProfilePathResponse1 EndgetCMYKInputProfilePath(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCMYKInputPropertiesResponse1 getCMYKInputProperties(getCMYKInputPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCMYKInputProperties(getCMYKInputPropertiesRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMYKInputPropertiesResponse1 EndgetCMYKInputProperties(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getColorSubstListDataResponse1 getColorSubstListData(getColorSubstListDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetColorSubstListData(getColorSubstListDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getColorSubstListDataResponse1 EndgetColorSubstListData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getColorSubstLoadDataResponse1 getColorSubstLoadData(getColorSubstLoadDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetColorSubstLoadData(getColorSubstLoadDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getColorSubstLoadDataResponse1 EndgetColorSubstLoadData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getComLogsSettingResponse1 getComLogsSetting(getComLogsSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetComLogsSetting(getComLogsSettingRequest request, System.AsyncCallback callback, object asyncState);
        
        getComLogsSettingResponse1 EndgetComLogsSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getConsumeExchangedHistoryResponse1 getConsumeExchangedHistory(getConsumeExchangedHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetConsumeExchangedHistory(getConsumeExchangedHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        getConsumeExchangedHistoryResponse1 EndgetConsumeExchangedHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getContextHelpAvailableResponse1 getContextHelpAvailable(getContextHelpAvailableRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetContextHelpAvailable(getContextHelpAvailableRequest request, System.AsyncCallback callback, object asyncState);
        
        getContextHelpAvailableResponse1 EndgetContextHelpAvailable(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCoverageEstimationResultResponse1 getCoverageEstimationResult(getCoverageEstimationResultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCoverageEstimationResult(getCoverageEstimationResultRequest request, System.AsyncCallback callback, object asyncState);
        
        getCoverageEstimationResultResponse1 EndgetCoverageEstimationResult(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCreatedThumbnailImagePageResponse1 getCreatedThumbnailImagePage(getCreatedThumbnailImagePageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCreatedThumbnailImagePage(getCreatedThumbnailImagePageRequest request, System.AsyncCallback callback, object asyncState);
        
        getCreatedThumbnailImagePageResponse1 EndgetCreatedThumbnailImagePage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCreateThumbnailImageSettingsResponse1 getCreateThumbnailImageSettings(getCreateThumbnailImageSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCreateThumbnailImageSettings(getCreateThumbnailImageSettingsRequest request, System.AsyncCallback callback, object asyncState);
        
        getCreateThumbnailImageSettingsResponse1 EndgetCreateThumbnailImageSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCreationSettingInfoResponse1 getCreationSettingInfo(getCreationSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCreationSettingInfo(getCreationSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getCreationSettingInfoResponse1 EndgetCreationSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCurrentPrinterConfTemplateNameResponse1 getCurrentPrinterConfTemplateName(getCurrentPrinterConfTemplateNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCurrentPrinterConfTemplateName(getCurrentPrinterConfTemplateNameRequest request, System.AsyncCallback callback, object asyncState);
        
        getCurrentPrinterConfTemplateNameResponse1 EndgetCurrentPrinterConfTemplateName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getCustomImposerDataResponse1 getCustomImposerData(getCustomImposerDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetCustomImposerData(getCustomImposerDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getCustomImposerDataResponse1 EndgetCustomImposerData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDecodeSummaryCSVResponse1 getDecodeSummaryCSV(getDecodeSummaryCSVRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDecodeSummaryCSV(getDecodeSummaryCSVRequest request, System.AsyncCallback callback, object asyncState);
        
        getDecodeSummaryCSVResponse1 EndgetDecodeSummaryCSV(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDefaultAccountSettingInfoResponse1 getDefaultAccountSettingInfo(getDefaultAccountSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDefaultAccountSettingInfo(getDefaultAccountSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultAccountSettingInfoResponse1 EndgetDefaultAccountSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDefaultEditablePropertyInfoResponse getDefaultEditablePropertyInfo(getDefaultEditablePropertyInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDefaultEditablePropertyInfo(getDefaultEditablePropertyInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultEditablePropertyInfoResponse EndgetDefaultEditablePropertyInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDefaultInfoResponse1 getDefaultInfo(getDefaultInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDefaultInfo(getDefaultInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultInfoResponse1 EndgetDefaultInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDefaultInkEstimationSettingsInfoResponse1 getDefaultInkEstimationSettingsInfo(getDefaultInkEstimationSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDefaultInkEstimationSettingsInfo(getDefaultInkEstimationSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultInkEstimationSettingsInfoResponse1 EndgetDefaultInkEstimationSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDefaultJobLogSettingInfoResponse1 getDefaultJobLogSettingInfo(getDefaultJobLogSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDefaultJobLogSettingInfo(getDefaultJobLogSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultJobLogSettingInfoResponse1 EndgetDefaultJobLogSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetDefaultJobResourceListResponse1 GetDefaultJobResourceList(GetDefaultJobResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetDefaultJobResourceList(GetDefaultJobResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetDefaultJobResourceListResponse1 EndGetDefaultJobResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDefaultJobSettingInfoResponse1 getDefaultJobSettingInfo(getDefaultJobSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDefaultJobSettingInfo(getDefaultJobSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultJobSettingInfoResponse1 EndgetDefaultJobSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDefaultMySettingsInfoResponse1 getDefaultMySettingsInfo(getDefaultMySettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDefaultMySettingsInfo(getDefaultMySettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultMySettingsInfoResponse1 EndgetDefaultMySettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDefaultPrinterPreferenceInfoResponse1 getDefaultPrinterPreferenceInfo(getDefaultPrinterPreferenceInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDefaultPrinterPreferenceInfo(getDefaultPrinterPreferenceInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultPrinterPreferenceInfoResponse1 EndgetDefaultPrinterPreferenceInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetDefaultPrinterResourceListResponse1 GetDefaultPrinterResourceList(GetDefaultPrinterResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetDefaultPrinterResourceList(GetDefaultPrinterResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetDefaultPrinterResourceListResponse1 EndGetDefaultPrinterResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDefaultReceiveMailInfoResponse1 getDefaultReceiveMailInfo(getDefaultReceiveMailInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDefaultReceiveMailInfo(getDefaultReceiveMailInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultReceiveMailInfoResponse1 EndgetDefaultReceiveMailInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDefaultScanSettingsInfoResponse1 getDefaultScanSettingsInfo(getDefaultScanSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDefaultScanSettingsInfo(getDefaultScanSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultScanSettingsInfoResponse1 EndgetDefaultScanSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDefaultScreenSettingsInfoResponse1 getDefaultScreenSettingsInfo(getDefaultScreenSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDefaultScreenSettingsInfo(getDefaultScreenSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultScreenSettingsInfoResponse1 EndgetDefaultScreenSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDefaultSendMailInfoResponse1 getDefaultSendMailInfo(getDefaultSendMailInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDefaultSendMailInfo(getDefaultSendMailInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultSendMailInfoResponse1 EndgetDefaultSendMailInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDeltaEResponse1 getDeltaE(getDeltaERequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDeltaE(getDeltaERequest request, System.AsyncCallback callback, object asyncState);
        
        getDeltaEResponse1 EndgetDeltaE(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDensityAdjustProfileResponse1 getDensityAdjustProfile(getDensityAdjustProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDensityAdjustProfile(getDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        getDensityAdjustProfileResponse1 EndgetDensityAdjustProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDensityAdjustProfileListResponse1 getDensityAdjustProfileList(getDensityAdjustProfileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDensityAdjustProfileList(getDensityAdjustProfileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getDensityAdjustProfileListResponse1 EndgetDensityAdjustProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDestinationListResponse1 getDestinationList(getDestinationListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDestinationList(getDestinationListRequest request, System.AsyncCallback callback, object asyncState);
        
        getDestinationListResponse1 EndgetDestinationList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDetectingDischargeResponse1 getDetectingDischarge(getDetectingDischargeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDetectingDischarge(getDetectingDischargeRequest request, System.AsyncCallback callback, object asyncState);
        
        getDetectingDischargeResponse1 EndgetDetectingDischarge(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDeviceInfoResponse1 getDeviceInfo(getDeviceInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDeviceInfo(getDeviceInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeviceInfoResponse1 EndgetDeviceInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDeviceLinkFileListResponse1 getDeviceLinkFileList(getDeviceLinkFileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDeviceLinkFileList(getDeviceLinkFileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeviceLinkFileListResponse1 EndgetDeviceLinkFileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDeviceLinkProfileResponse1 getDeviceLinkProfile(getDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDeviceLinkProfile(getDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeviceLinkProfileResponse1 EndgetDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDeviceLinkProfileAttributeResponse1 getDeviceLinkProfileAttribute(getDeviceLinkProfileAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDeviceLinkProfileAttribute(getDeviceLinkProfileAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeviceLinkProfileAttributeResponse1 EndgetDeviceLinkProfileAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDeviceLinkProfileDefaultDataResponse1 getDeviceLinkProfileDefaultData(getDeviceLinkProfileDefaultDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDeviceLinkProfileDefaultData(getDeviceLinkProfileDefaultDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeviceLinkProfileDefaultDataResponse1 EndgetDeviceLinkProfileDefaultData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDeviceLinkProfileInitDataResponse1 getDeviceLinkProfileInitData(getDeviceLinkProfileInitDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDeviceLinkProfileInitData(getDeviceLinkProfileInitDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeviceLinkProfileInitDataResponse1 EndgetDeviceLinkProfileInitData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDeviceStructure(getDeviceStructureRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeviceStructureResponse1 EndgetDeviceStructure(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDirResponse1 getDir(getDirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDir(getDirRequest request, System.AsyncCallback callback, object asyncState);
        
        getDirResponse1 EndgetDir(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDiskUsageInfoResponse1 getDiskUsageInfo(getDiskUsageInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDiskUsageInfo(getDiskUsageInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDiskUsageInfoResponse1 EndgetDiskUsageInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getDustboxInfoListResponse1 getDustboxInfoList(getDustboxInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetDustboxInfoList(getDustboxInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        getDustboxInfoListResponse1 EndgetDustboxInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getExistingConsoleLogEventsResponse1 getExistingConsoleLogEvents(getExistingConsoleLogEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetExistingConsoleLogEvents(getExistingConsoleLogEventsRequest request, System.AsyncCallback callback, object asyncState);
        
        getExistingConsoleLogEventsResponse1 EndgetExistingConsoleLogEvents(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getExistThumbnailImagePageResponse1 getExistThumbnailImagePage(getExistThumbnailImagePageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetExistThumbnailImagePage(getExistThumbnailImagePageRequest request, System.AsyncCallback callback, object asyncState);
        
        getExistThumbnailImagePageResponse1 EndgetExistThumbnailImagePage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFaultJobRecoveryListResponse1 getFaultJobRecoveryList(getFaultJobRecoveryListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFaultJobRecoveryList(getFaultJobRecoveryListRequest request, System.AsyncCallback callback, object asyncState);
        
        getFaultJobRecoveryListResponse1 EndgetFaultJobRecoveryList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFeatureCategoryResponse1 getFeatureCategory(getFeatureCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFeatureCategory(getFeatureCategoryRequest request, System.AsyncCallback callback, object asyncState);
        
        getFeatureCategoryResponse1 EndgetFeatureCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFeatureSelectionResponse1 getFeatureSelection(getFeatureSelectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFeatureSelection(getFeatureSelectionRequest request, System.AsyncCallback callback, object asyncState);
        
        getFeatureSelectionResponse1 EndgetFeatureSelection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFeedBackInfoDataResponse1 getFeedBackInfoData(getFeedBackInfoDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFeedBackInfoData(getFeedBackInfoDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getFeedBackInfoDataResponse1 EndgetFeedBackInfoData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFeedBackProfileListResponse1 getFeedBackProfileList(getFeedBackProfileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFeedBackProfileList(getFeedBackProfileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getFeedBackProfileListResponse1 EndgetFeedBackProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFeederInfoListResponse1 getFeederInfoList(getFeederInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFeederInfoList(getFeederInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        getFeederInfoListResponse1 EndgetFeederInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFileListResponse1 getFileList(getFileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFileList(getFileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getFileListResponse1 EndgetFileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFinishedSizeResponse1 getFinishedSize(getFinishedSizeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFinishedSize(getFinishedSizeRequest request, System.AsyncCallback callback, object asyncState);
        
        getFinishedSizeResponse1 EndgetFinishedSize(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFolderListResponse1 getFolderList(getFolderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFolderList(getFolderListRequest request, System.AsyncCallback callback, object asyncState);
        
        getFolderListResponse1 EndgetFolderList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFontDiskListResponse1 getFontDiskList(getFontDiskListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFontDiskList(getFontDiskListRequest request, System.AsyncCallback callback, object asyncState);
        
        getFontDiskListResponse1 EndgetFontDiskList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFontDownloadModeResponse1 getFontDownloadMode(getFontDownloadModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFontDownloadMode(getFontDownloadModeRequest request, System.AsyncCallback callback, object asyncState);
        
        getFontDownloadModeResponse1 EndgetFontDownloadMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFontListResponse1 getFontList(getFontListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFontList(getFontListRequest request, System.AsyncCallback callback, object asyncState);
        
        getFontListResponse1 EndgetFontList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFormThumbnailInfoResponse1 getFormThumbnailInfo(getFormThumbnailInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFormThumbnailInfo(getFormThumbnailInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getFormThumbnailInfoResponse1 EndgetFormThumbnailInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFormThumbnailPathListSpecifyPagesByIndexResponse1 getFormThumbnailPathListSpecifyPagesByIndex(getFormThumbnailPathListSpecifyPagesByIndexRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFormThumbnailPathListSpecifyPagesByIndex(getFormThumbnailPathListSpecifyPagesByIndexRequest request, System.AsyncCallback callback, object asyncState);
        
        getFormThumbnailPathListSpecifyPagesByIndexResponse1 EndgetFormThumbnailPathListSpecifyPagesByIndex(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFtnLastModifiedResponse getFtnLastModified(getFtnLastModifiedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFtnLastModified(getFtnLastModifiedRequest request, System.AsyncCallback callback, object asyncState);
        
        getFtnLastModifiedResponse EndgetFtnLastModified(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFtpClientSettingsInfoResponse1 getFtpClientSettingsInfo(getFtpClientSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFtpClientSettingsInfo(getFtpClientSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getFtpClientSettingsInfoResponse1 EndgetFtpClientSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFtpClnConnectStatusResponse1 getFtpClnConnectStatus(getFtpClnConnectStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFtpClnConnectStatus(getFtpClnConnectStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        getFtpClnConnectStatusResponse1 EndgetFtpClnConnectStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFtpSettingsInfoResponse1 getFtpSettingsInfo(getFtpSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFtpSettingsInfo(getFtpSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getFtpSettingsInfoResponse1 EndgetFtpSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFtpSvrConnectStatusResponse1 getFtpSvrConnectStatus(getFtpSvrConnectStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFtpSvrConnectStatus(getFtpSvrConnectStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        getFtpSvrConnectStatusResponse1 EndgetFtpSvrConnectStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getFuserStatusResponse1 getFuserStatus(getFuserStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetFuserStatus(getFuserStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        getFuserStatusResponse1 EndgetFuserStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getGatewayStatusResponse1 getGatewayStatus(getGatewayStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetGatewayStatus(getGatewayStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        getGatewayStatusResponse1 EndgetGatewayStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getGroupListResponse1 getGroupList(getGroupListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetGroupList(getGroupListRequest request, System.AsyncCallback callback, object asyncState);
        
        getGroupListResponse1 EndgetGroupList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getHaveSheetBreakPageResponse1 getHaveSheetBreakPage(getHaveSheetBreakPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetHaveSheetBreakPage(getHaveSheetBreakPageRequest request, System.AsyncCallback callback, object asyncState);
        
        getHaveSheetBreakPageResponse1 EndgetHaveSheetBreakPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getHaveThumbnailInfoResponse1 getHaveThumbnailInfo(getHaveThumbnailInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetHaveThumbnailInfo(getHaveThumbnailInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getHaveThumbnailInfoResponse1 EndgetHaveThumbnailInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getHistorySpecialPagesResponse1 getHistorySpecialPages(getHistorySpecialPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetHistorySpecialPages(getHistorySpecialPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        getHistorySpecialPagesResponse1 EndgetHistorySpecialPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getHostIDResponse1 getHostID(getHostIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetHostID(getHostIDRequest request, System.AsyncCallback callback, object asyncState);
        
        getHostIDResponse1 EndgetHostID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getImageDecodePixelSizeResponse1 getImageDecodePixelSize(getImageDecodePixelSizeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetImageDecodePixelSize(getImageDecodePixelSizeRequest request, System.AsyncCallback callback, object asyncState);
        
        getImageDecodePixelSizeResponse1 EndgetImageDecodePixelSize(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getImpositionDefaultJobPropsResponse1 getImpositionDefaultJobProps(getImpositionDefaultJobPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetImpositionDefaultJobProps(getImpositionDefaultJobPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        getImpositionDefaultJobPropsResponse1 EndgetImpositionDefaultJobProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getImpositionLayoutResponse1 getImpositionLayout(getImpositionLayoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetImpositionLayout(getImpositionLayoutRequest request, System.AsyncCallback callback, object asyncState);
        
        getImpositionLayoutResponse1 EndgetImpositionLayout(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getImpositionSheetLayoutResponse1 getImpositionSheetLayout(getImpositionSheetLayoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetImpositionSheetLayout(getImpositionSheetLayoutRequest request, System.AsyncCallback callback, object asyncState);
        
        getImpositionSheetLayoutResponse1 EndgetImpositionSheetLayout(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getImpositionSpecialPageListResponse1 getImpositionSpecialPageList(getImpositionSpecialPageListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetImpositionSpecialPageList(getImpositionSpecialPageListRequest request, System.AsyncCallback callback, object asyncState);
        
        getImpositionSpecialPageListResponse1 EndgetImpositionSpecialPageList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getImpositionSpecialPagesResponse1 getImpositionSpecialPages(getImpositionSpecialPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetImpositionSpecialPages(getImpositionSpecialPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        getImpositionSpecialPagesResponse1 EndgetImpositionSpecialPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getImpositionTemplateJobIdResponse1 getImpositionTemplateJobId(getImpositionTemplateJobIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetImpositionTemplateJobId(getImpositionTemplateJobIdRequest request, System.AsyncCallback callback, object asyncState);
        
        getImpositionTemplateJobIdResponse1 EndgetImpositionTemplateJobId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getInkEstimationJobInfoResponse1 getInkEstimationJobInfo(getInkEstimationJobInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetInkEstimationJobInfo(getInkEstimationJobInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getInkEstimationJobInfoResponse1 EndgetInkEstimationJobInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getInkEstimationSettingsInfoResponse1 getInkEstimationSettingsInfo(getInkEstimationSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetInkEstimationSettingsInfo(getInkEstimationSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getInkEstimationSettingsInfoResponse1 EndgetInkEstimationSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getInkUsageInfoListResponse1 getInkUsageInfoList(getInkUsageInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetInkUsageInfoList(getInkUsageInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        getInkUsageInfoListResponse1 EndgetInkUsageInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getInspectionDataResponse1 getInspectionData(getInspectionDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetInspectionData(getInspectionDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getInspectionDataResponse1 EndgetInspectionData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getInspectionSettingsInfoResponse1 getInspectionSettingsInfo(getInspectionSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetInspectionSettingsInfo(getInspectionSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getInspectionSettingsInfoResponse1 EndgetInspectionSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getInspectionSummaryResponse1 getInspectionSummary(getInspectionSummaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetInspectionSummary(getInspectionSummaryRequest request, System.AsyncCallback callback, object asyncState);
        
        getInspectionSummaryResponse1 EndgetInspectionSummary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getInspectionTemplateResponse1 getInspectionTemplate(getInspectionTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetInspectionTemplate(getInspectionTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        getInspectionTemplateResponse1 EndgetInspectionTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetIotCommInfoResponse1 GetIotCommInfo(GetIotCommInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetIotCommInfo(GetIotCommInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        GetIotCommInfoResponse1 EndGetIotCommInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getIotTrcModeResponse1 getIotTrcMode(getIotTrcModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetIotTrcMode(getIotTrcModeRequest request, System.AsyncCallback callback, object asyncState);
        
        getIotTrcModeResponse1 EndgetIotTrcMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getIpdsExPageResponse1 getIpdsExPage(getIpdsExPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetIpdsExPage(getIpdsExPageRequest request, System.AsyncCallback callback, object asyncState);
        
        getIpdsExPageResponse1 EndgetIpdsExPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getIpdsExPageHistoryResponse1 getIpdsExPageHistory(getIpdsExPageHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetIpdsExPageHistory(getIpdsExPageHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        getIpdsExPageHistoryResponse1 EndgetIpdsExPageHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getIpdsReportListResponse1 getIpdsReportList(getIpdsReportListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetIpdsReportList(getIpdsReportListRequest request, System.AsyncCallback callback, object asyncState);
        
        getIpdsReportListResponse1 EndgetIpdsReportList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getIpdsSettingsInfoResponse1 getIpdsSettingsInfo(getIpdsSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetIpdsSettingsInfo(getIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getIpdsSettingsInfoResponse1 EndgetIpdsSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getIppSettingsInfoResponse1 getIppSettingsInfo(getIppSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetIppSettingsInfo(getIppSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getIppSettingsInfoResponse1 EndgetIppSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetJDENameListResponse1 GetJDENameList(GetJDENameListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetJDENameList(GetJDENameListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetJDENameListResponse1 EndGetJDENameList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJdfJobInfoResponse1 getJdfJobInfo(getJdfJobInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJdfJobInfo(getJdfJobInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJdfJobInfoResponse1 EndgetJdfJobInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJdfNetworkSettingsInfoResponse1 getJdfNetworkSettingsInfo(getJdfNetworkSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJdfNetworkSettingsInfo(getJdfNetworkSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJdfNetworkSettingsInfoResponse1 EndgetJdfNetworkSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetJDLResourceListResponse1 GetJDLResourceList(GetJDLResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetJDLResourceList(GetJDLResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetJDLResourceListResponse1 EndGetJDLResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobBasicInfoResponse1 getJobBasicInfo(getJobBasicInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobBasicInfo(getJobBasicInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobBasicInfoResponse1 EndgetJobBasicInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobCalibInfoResponse1 getJobCalibInfo(getJobCalibInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobCalibInfo(getJobCalibInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobCalibInfoResponse1 EndgetJobCalibInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobConfirmSettingResponse getJobConfirmSetting(getJobConfirmSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobConfirmSetting(getJobConfirmSettingRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobConfirmSettingResponse EndgetJobConfirmSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobConsumptionHistoryResponse1 getJobConsumptionHistory(getJobConsumptionHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobConsumptionHistory(getJobConsumptionHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobConsumptionHistoryResponse1 EndgetJobConsumptionHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobCountResponse1 getJobCount(getJobCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobCount(getJobCountRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobCountResponse1 EndgetJobCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobErrorInfoResponse1 getJobErrorInfo(getJobErrorInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobErrorInfo(getJobErrorInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobErrorInfoResponse1 EndgetJobErrorInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobErrorInfoExResponse1 getJobErrorInfoEx(getJobErrorInfoExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobErrorInfoEx(getJobErrorInfoExRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobErrorInfoExResponse1 EndgetJobErrorInfoEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobEstimationResultResponse1 getJobEstimationResult(getJobEstimationResultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobEstimationResult(getJobEstimationResultRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobEstimationResultResponse1 EndgetJobEstimationResult(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobFolderListResponse1 getJobFolderList(getJobFolderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobFolderList(getJobFolderListRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobFolderListResponse1 EndgetJobFolderList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobHistoryResponse1 getJobHistory(getJobHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobHistory(getJobHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobHistoryResponse1 EndgetJobHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobHistoryErrorInfoResponse1 getJobHistoryErrorInfo(getJobHistoryErrorInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobHistoryErrorInfo(getJobHistoryErrorInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobHistoryErrorInfoResponse1 EndgetJobHistoryErrorInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobHistoryErrorInfoExResponse1 getJobHistoryErrorInfoEx(getJobHistoryErrorInfoExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobHistoryErrorInfoEx(getJobHistoryErrorInfoExRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobHistoryErrorInfoExResponse1 EndgetJobHistoryErrorInfoEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobHistoryPropsResponse getJobHistoryProps(getJobHistoryPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobHistoryProps(getJobHistoryPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobHistoryPropsResponse EndgetJobHistoryProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobListResponse1 getJobList(getJobListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobList(getJobListRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobListResponse1 EndgetJobList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobListDragDropSettingResponse1 getJobListDragDropSetting(getJobListDragDropSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobListDragDropSetting(getJobListDragDropSettingRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobListDragDropSettingResponse1 EndgetJobListDragDropSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobLogSettingInfoResponse1 getJobLogSettingInfo(getJobLogSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobLogSettingInfo(getJobLogSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobLogSettingInfoResponse1 EndgetJobLogSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobMediaCalibInfoResponse1 getJobMediaCalibInfo(getJobMediaCalibInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobMediaCalibInfo(getJobMediaCalibInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobMediaCalibInfoResponse1 EndgetJobMediaCalibInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobPropatyInfoResponse1 getJobPropatyInfo(getJobPropatyInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobPropatyInfo(getJobPropatyInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobPropatyInfoResponse1 EndgetJobPropatyInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobPropsResponse1 getJobProps(getJobPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobProps(getJobPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobPropsResponse1 EndgetJobProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetJobResourceInkListResponse1 GetJobResourceInkList(GetJobResourceInkListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetJobResourceInkList(GetJobResourceInkListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetJobResourceInkListResponse1 EndGetJobResourceInkList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetJobResourceJobListResponse1 GetJobResourceJobList(GetJobResourceJobListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetJobResourceJobList(GetJobResourceJobListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetJobResourceJobListResponse1 EndGetJobResourceJobList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetJobResourceListResponse1 GetJobResourceList(GetJobResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetJobResourceList(GetJobResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetJobResourceListResponse1 EndGetJobResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetJobResourcePageCountResponse1 GetJobResourcePageCount(GetJobResourcePageCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetJobResourcePageCount(GetJobResourcePageCountRequest request, System.AsyncCallback callback, object asyncState);
        
        GetJobResourcePageCountResponse1 EndGetJobResourcePageCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetJobResourceSetListResponse1 GetJobResourceSetList(GetJobResourceSetListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetJobResourceSetList(GetJobResourceSetListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetJobResourceSetListResponse1 EndGetJobResourceSetList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetJobResourceThumbImageCountResponse1 GetJobResourceThumbImageCount(GetJobResourceThumbImageCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetJobResourceThumbImageCount(GetJobResourceThumbImageCountRequest request, System.AsyncCallback callback, object asyncState);
        
        GetJobResourceThumbImageCountResponse1 EndGetJobResourceThumbImageCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobSettingInfoResponse1 getJobSettingInfo(getJobSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobSettingInfo(getJobSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobSettingInfoResponse1 EndgetJobSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobTagListResponse1 getJobTagList(getJobTagListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobTagList(getJobTagListRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobTagListResponse1 EndgetJobTagList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobTagListWithColorResponse1 getJobTagListWithColor(getJobTagListWithColorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobTagListWithColor(getJobTagListWithColorRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobTagListWithColorResponse1 EndgetJobTagListWithColor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJobThumbImageCountResponse1 getJobThumbImageCount(getJobThumbImageCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJobThumbImageCount(getJobThumbImageCountRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobThumbImageCountResponse1 EndgetJobThumbImageCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJointJobResponse1 getJointJob(getJointJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJointJob(getJointJobRequest request, System.AsyncCallback callback, object asyncState);
        
        getJointJobResponse1 EndgetJointJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJointJobPrintDataResponse1 getJointJobPrintData(getJointJobPrintDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJointJobPrintData(getJointJobPrintDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getJointJobPrintDataResponse1 EndgetJointJobPrintData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getJointMemberListInfoResponse1 getJointMemberListInfo(getJointMemberListInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetJointMemberListInfo(getJointMemberListInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJointMemberListInfoResponse1 EndgetJointMemberListInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getLargePreviewInfoResponse1 getLargePreviewInfo(getLargePreviewInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetLargePreviewInfo(getLargePreviewInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getLargePreviewInfoResponse1 EndgetLargePreviewInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getLayoutPropsDataResponse1 getLayoutPropsData(getLayoutPropsDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetLayoutPropsData(getLayoutPropsDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getLayoutPropsDataResponse1 EndgetLayoutPropsData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getLcdsHeaderListResponse1 getLcdsHeaderList(getLcdsHeaderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetLcdsHeaderList(getLcdsHeaderListRequest request, System.AsyncCallback callback, object asyncState);
        
        getLcdsHeaderListResponse1 EndgetLcdsHeaderList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getLcdsInspectionPagesResponse1 getLcdsInspectionPages(getLcdsInspectionPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetLcdsInspectionPages(getLcdsInspectionPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        getLcdsInspectionPagesResponse1 EndgetLcdsInspectionPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getLcdsOpeInfoResponse1 getLcdsOpeInfo(getLcdsOpeInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetLcdsOpeInfo(getLcdsOpeInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getLcdsOpeInfoResponse1 EndgetLcdsOpeInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getLcdsOpeInfoHistoryResponse1 getLcdsOpeInfoHistory(getLcdsOpeInfoHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetLcdsOpeInfoHistory(getLcdsOpeInfoHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        getLcdsOpeInfoHistoryResponse1 EndgetLcdsOpeInfoHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getLcdsReportListResponse1 getLcdsReportList(getLcdsReportListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetLcdsReportList(getLcdsReportListRequest request, System.AsyncCallback callback, object asyncState);
        
        getLcdsReportListResponse1 EndgetLcdsReportList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getLicenseFileListResponse1 getLicenseFileList(getLicenseFileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetLicenseFileList(getLicenseFileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getLicenseFileListResponse1 EndgetLicenseFileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getLogicalPrinterIgnoreSettingResponse1 getLogicalPrinterIgnoreSetting(getLogicalPrinterIgnoreSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetLogicalPrinterIgnoreSetting(getLogicalPrinterIgnoreSettingRequest request, System.AsyncCallback callback, object asyncState);
        
        getLogicalPrinterIgnoreSettingResponse1 EndgetLogicalPrinterIgnoreSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getLogonModeSettingsInfoResponse1 getLogonModeSettingsInfo(getLogonModeSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetLogonModeSettingsInfo(getLogonModeSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getLogonModeSettingsInfoResponse1 EndgetLogonModeSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getLprSettingsInfoResponse1 getLprSettingsInfo(getLprSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetLprSettingsInfo(getLprSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getLprSettingsInfoResponse1 EndgetLprSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getMailServerInfoResponse1 getMailServerInfo(getMailServerInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetMailServerInfo(getMailServerInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getMailServerInfoResponse1 EndgetMailServerInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getMaintenanceInfoResponse1 getMaintenanceInfo(getMaintenanceInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetMaintenanceInfo(getMaintenanceInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getMaintenanceInfoResponse1 EndgetMaintenanceInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getMediaCalibInfoResponse1 getMediaCalibInfo(getMediaCalibInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetMediaCalibInfo(getMediaCalibInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getMediaCalibInfoResponse1 EndgetMediaCalibInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getMessageSettingListResponse1 getMessageSettingList(getMessageSettingListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetMessageSettingList(getMessageSettingListRequest request, System.AsyncCallback callback, object asyncState);
        
        getMessageSettingListResponse1 EndgetMessageSettingList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getMountDestListResponse1 getMountDestList(getMountDestListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetMountDestList(getMountDestListRequest request, System.AsyncCallback callback, object asyncState);
        
        getMountDestListResponse1 EndgetMountDestList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getMsgLogResponse1 getMsgLog(getMsgLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetMsgLog(getMsgLogRequest request, System.AsyncCallback callback, object asyncState);
        
        getMsgLogResponse1 EndgetMsgLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getMySettingsInfoResponse1 getMySettingsInfo(getMySettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetMySettingsInfo(getMySettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getMySettingsInfoResponse1 EndgetMySettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getNetworkFolderListResponse1 getNetworkFolderList(getNetworkFolderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetNetworkFolderList(getNetworkFolderListRequest request, System.AsyncCallback callback, object asyncState);
        
        getNetworkFolderListResponse1 EndgetNetworkFolderList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getNextEventsResponse1 getNextEvents(getNextEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetNextEvents(getNextEventsRequest request, System.AsyncCallback callback, object asyncState);
        
        getNextEventsResponse1 EndgetNextEvents(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getNextRemoteStatusEventsResponse1 getNextRemoteStatusEvents(getNextRemoteStatusEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetNextRemoteStatusEvents(getNextRemoteStatusEventsRequest request, System.AsyncCallback callback, object asyncState);
        
        getNextRemoteStatusEventsResponse1 EndgetNextRemoteStatusEvents(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getNoFontDiskDriveListResponse1 getNoFontDiskDriveList(getNoFontDiskDriveListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetNoFontDiskDriveList(getNoFontDiskDriveListRequest request, System.AsyncCallback callback, object asyncState);
        
        getNoFontDiskDriveListResponse1 EndgetNoFontDiskDriveList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getNotifyCalibrationMasterResponse1 getNotifyCalibrationMaster(getNotifyCalibrationMasterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetNotifyCalibrationMaster(getNotifyCalibrationMasterRequest request, System.AsyncCallback callback, object asyncState);
        
        getNotifyCalibrationMasterResponse1 EndgetNotifyCalibrationMaster(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getOneBitTiffSettingsInfoResponse1 getOneBitTiffSettingsInfo(getOneBitTiffSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetOneBitTiffSettingsInfo(getOneBitTiffSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getOneBitTiffSettingsInfoResponse1 EndgetOneBitTiffSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getOptionListResponse1 getOptionList(getOptionListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetOptionList(getOptionListRequest request, System.AsyncCallback callback, object asyncState);
        
        getOptionListResponse1 EndgetOptionList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getOutputProfCreationParamResponse1 getOutputProfCreationParam(getOutputProfCreationParamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetOutputProfCreationParam(getOutputProfCreationParamRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputProfCreationParamResponse1 EndgetOutputProfCreationParam(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getOutputProfileAttributeResponse1 getOutputProfileAttribute(getOutputProfileAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetOutputProfileAttribute(getOutputProfileAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputProfileAttributeResponse1 EndgetOutputProfileAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getOutputProfileListResponse1 getOutputProfileList(getOutputProfileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetOutputProfileList(getOutputProfileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputProfileListResponse1 EndgetOutputProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getOutputProfilePathResponse1 getOutputProfilePath(getOutputProfilePathRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetOutputProfilePath(getOutputProfilePathRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputProfilePathResponse1 EndgetOutputProfilePath(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getOutputProfilePCFPathResponse getOutputProfilePCFPath(getOutputProfilePCFPathRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetOutputProfilePCFPath(getOutputProfilePCFPathRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputProfilePCFPathResponse EndgetOutputProfilePCFPath(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getOutputPropertiesResponse1 getOutputProperties(getOutputPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetOutputProperties(getOutputPropertiesRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputPropertiesResponse1 EndgetOutputProperties(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getOutputTrayInfoResponse1 getOutputTrayInfo(getOutputTrayInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetOutputTrayInfo(getOutputTrayInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputTrayInfoResponse1 EndgetOutputTrayInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getPackageListResponse1 getPackageList(getPackageListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetPackageList(getPackageListRequest request, System.AsyncCallback callback, object asyncState);
        
        getPackageListResponse1 EndgetPackageList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getPageTrcExistResponse1 getPageTrcExist(getPageTrcExistRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetPageTrcExist(getPageTrcExistRequest request, System.AsyncCallback callback, object asyncState);
        
        getPageTrcExistResponse1 EndgetPageTrcExist(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetPaperSizeInfoListResponse1 GetPaperSizeInfoList(GetPaperSizeInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetPaperSizeInfoList(GetPaperSizeInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPaperSizeInfoListResponse1 EndGetPaperSizeInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getPatliteListResponse1 getPatliteList(getPatliteListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetPatliteList(getPatliteListRequest request, System.AsyncCallback callback, object asyncState);
        
        getPatliteListResponse1 EndgetPatliteList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getPdfReportResponse1 getPdfReport(getPdfReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetPdfReport(getPdfReportRequest request, System.AsyncCallback callback, object asyncState);
        
        getPdfReportResponse1 EndgetPdfReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getPlatformInfoResponse1 getPlatformInfo(getPlatformInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetPlatformInfo(getPlatformInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getPlatformInfoResponse1 EndgetPlatformInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getPrePostDeviceListResponse getPrePostDeviceList(getPrePostDeviceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetPrePostDeviceList(getPrePostDeviceListRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrePostDeviceListResponse EndgetPrePostDeviceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getPrintCalibChartInfoResponse1 getPrintCalibChartInfo(getPrintCalibChartInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetPrintCalibChartInfo(getPrintCalibChartInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrintCalibChartInfoResponse1 EndgetPrintCalibChartInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getPrinterAddressInfoResponse1 getPrinterAddressInfo(getPrinterAddressInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetPrinterAddressInfo(getPrinterAddressInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrinterAddressInfoResponse1 EndgetPrinterAddressInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getPrinterConfTemplateResponse1 getPrinterConfTemplate(getPrinterConfTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetPrinterConfTemplate(getPrinterConfTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrinterConfTemplateResponse1 EndgetPrinterConfTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getPrinterConfTemplateDefaultResponse1 getPrinterConfTemplateDefault(getPrinterConfTemplateDefaultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetPrinterConfTemplateDefault(getPrinterConfTemplateDefaultRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrinterConfTemplateDefaultResponse1 EndgetPrinterConfTemplateDefault(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getPrinterConfTemplateListResponse1 getPrinterConfTemplateList(getPrinterConfTemplateListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetPrinterConfTemplateList(getPrinterConfTemplateListRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrinterConfTemplateListResponse1 EndgetPrinterConfTemplateList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetPrinterInfoResponse1 GetPrinterInfo(GetPrinterInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetPrinterInfo(GetPrinterInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPrinterInfoResponse1 EndGetPrinterInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetPrinterMesTonerInfoResponse1 GetPrinterMesTonerInfo(GetPrinterMesTonerInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetPrinterMesTonerInfo(GetPrinterMesTonerInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPrinterMesTonerInfoResponse1 EndGetPrinterMesTonerInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getPrinterPreferenceInfoResponse1 getPrinterPreferenceInfo(getPrinterPreferenceInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetPrinterPreferenceInfo(getPrinterPreferenceInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrinterPreferenceInfoResponse1 EndgetPrinterPreferenceInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetPrinterResourceListResponse1 GetPrinterResourceList(GetPrinterResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetPrinterResourceList(GetPrinterResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPrinterResourceListResponse1 EndGetPrinterResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getPrinterStatusResponse1 getPrinterStatus(getPrinterStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetPrinterStatus(getPrinterStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrinterStatusResponse1 EndgetPrinterStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getPrinterStatusDuplexResponse1 getPrinterStatusDuplex(getPrinterStatusDuplexRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetPrinterStatusDuplex(getPrinterStatusDuplexRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrinterStatusDuplexResponse1 EndgetPrinterStatusDuplex(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetPrintMarkPropertyResponse1 GetPrintMarkProperty(GetPrintMarkPropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetPrintMarkProperty(GetPrintMarkPropertyRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPrintMarkPropertyResponse1 EndGetPrintMarkProperty(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getPrintProfileDataResponse1 getPrintProfileData(getPrintProfileDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetPrintProfileData(getPrintProfileDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrintProfileDataResponse1 EndgetPrintProfileData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getPrintServerNetworkSettingsInfoResponse1 getPrintServerNetworkSettingsInfo(getPrintServerNetworkSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetPrintServerNetworkSettingsInfo(getPrintServerNetworkSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrintServerNetworkSettingsInfoResponse1 EndgetPrintServerNetworkSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getPrintServerSettingsInfoResponse1 getPrintServerSettingsInfo(getPrintServerSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetPrintServerSettingsInfo(getPrintServerSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrintServerSettingsInfoResponse1 EndgetPrintServerSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getProfilePathInfoResponse1 getProfilePathInfo(getProfilePathInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetProfilePathInfo(getProfilePathInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getProfilePathInfoResponse1 EndgetProfilePathInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getPSPreflightReportResponse1 getPSPreflightReport(getPSPreflightReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetPSPreflightReport(getPSPreflightReportRequest request, System.AsyncCallback callback, object asyncState);
        
        getPSPreflightReportResponse1 EndgetPSPreflightReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getQueueListResponse1 getQueueList(getQueueListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetQueueList(getQueueListRequest request, System.AsyncCallback callback, object asyncState);
        
        getQueueListResponse1 EndgetQueueList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getQueuePropsResponse1 getQueueProps(getQueuePropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetQueueProps(getQueuePropsRequest request, System.AsyncCallback callback, object asyncState);
        
        getQueuePropsResponse1 EndgetQueueProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getRawSettingsInfoResponse1 getRawSettingsInfo(getRawSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetRawSettingsInfo(getRawSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getRawSettingsInfoResponse1 EndgetRawSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getReadTintCurveListResponse1 getReadTintCurveList(getReadTintCurveListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetReadTintCurveList(getReadTintCurveListRequest request, System.AsyncCallback callback, object asyncState);
        
        getReadTintCurveListResponse1 EndgetReadTintCurveList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getRealtimeCorrectionLogResponse1 getRealtimeCorrectionLog(getRealtimeCorrectionLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetRealtimeCorrectionLog(getRealtimeCorrectionLogRequest request, System.AsyncCallback callback, object asyncState);
        
        getRealtimeCorrectionLogResponse1 EndgetRealtimeCorrectionLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getReceiveLogsResponse1 getReceiveLogs(getReceiveLogsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetReceiveLogs(getReceiveLogsRequest request, System.AsyncCallback callback, object asyncState);
        
        getReceiveLogsResponse1 EndgetReceiveLogs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getReceiveMailInfoResponse1 getReceiveMailInfo(getReceiveMailInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetReceiveMailInfo(getReceiveMailInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getReceiveMailInfoResponse1 EndgetReceiveMailInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getReceiveMailListResponse1 getReceiveMailList(getReceiveMailListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetReceiveMailList(getReceiveMailListRequest request, System.AsyncCallback callback, object asyncState);
        
        getReceiveMailListResponse1 EndgetReceiveMailList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getReceiveMailPropsResponse1 getReceiveMailProps(getReceiveMailPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetReceiveMailProps(getReceiveMailPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        getReceiveMailPropsResponse1 EndgetReceiveMailProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getRemotePlatformInfoResponse1 getRemotePlatformInfo(getRemotePlatformInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetRemotePlatformInfo(getRemotePlatformInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getRemotePlatformInfoResponse1 EndgetRemotePlatformInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getReplyMessageListResponse1 getReplyMessageList(getReplyMessageListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetReplyMessageList(getReplyMessageListRequest request, System.AsyncCallback callback, object asyncState);
        
        getReplyMessageListResponse1 EndgetReplyMessageList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getResourcePrintOptionResponse1 getResourcePrintOption(getResourcePrintOptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetResourcePrintOption(getResourcePrintOptionRequest request, System.AsyncCallback callback, object asyncState);
        
        getResourcePrintOptionResponse1 EndgetResourcePrintOption(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetResourceSetListResponse1 GetResourceSetList(GetResourceSetListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetResourceSetList(GetResourceSetListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetResourceSetListResponse1 EndGetResourceSetList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getRestoreFilesResponse1 getRestoreFiles(getRestoreFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetRestoreFiles(getRestoreFilesRequest request, System.AsyncCallback callback, object asyncState);
        
        getRestoreFilesResponse1 EndgetRestoreFiles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getRGBInputProfileAttributeResponse1 getRGBInputProfileAttribute(getRGBInputProfileAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetRGBInputProfileAttribute(getRGBInputProfileAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getRGBInputProfileAttributeResponse1 EndgetRGBInputProfileAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getRGBInputProfileListResponse1 getRGBInputProfileList(getRGBInputProfileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetRGBInputProfileList(getRGBInputProfileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getRGBInputProfileListResponse1 EndgetRGBInputProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getRGBInputPropertiesResponse1 getRGBInputProperties(getRGBInputPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetRGBInputProperties(getRGBInputPropertiesRequest request, System.AsyncCallback callback, object asyncState);
        
        getRGBInputPropertiesResponse1 EndgetRGBInputProperties(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getRivOutputPageNumberResponse1 getRivOutputPageNumber(getRivOutputPageNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetRivOutputPageNumber(getRivOutputPageNumberRequest request, System.AsyncCallback callback, object asyncState);
        
        getRivOutputPageNumberResponse1 EndgetRivOutputPageNumber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getRootFolderListResponse1 getRootFolderList(getRootFolderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetRootFolderList(getRootFolderListRequest request, System.AsyncCallback callback, object asyncState);
        
        getRootFolderListResponse1 EndgetRootFolderList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getScannerProfileListResponse1 getScannerProfileList(getScannerProfileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetScannerProfileList(getScannerProfileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getScannerProfileListResponse1 EndgetScannerProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getScannerPropertiesResponse1 getScannerProperties(getScannerPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetScannerProperties(getScannerPropertiesRequest request, System.AsyncCallback callback, object asyncState);
        
        getScannerPropertiesResponse1 EndgetScannerProperties(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getScanSettingsInfoResponse1 getScanSettingsInfo(getScanSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetScanSettingsInfo(getScanSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getScanSettingsInfoResponse1 EndgetScanSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getScreenSettingsInfoResponse1 getScreenSettingsInfo(getScreenSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetScreenSettingsInfo(getScreenSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getScreenSettingsInfoResponse1 EndgetScreenSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetSearchConditionListResponse1 GetSearchConditionList(GetSearchConditionListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetSearchConditionList(GetSearchConditionListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSearchConditionListResponse1 EndGetSearchConditionList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getSecureDeleteStatusResponse1 getSecureDeleteStatus(getSecureDeleteStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetSecureDeleteStatus(getSecureDeleteStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        getSecureDeleteStatusResponse1 EndgetSecureDeleteStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getSelectedCategoryResponse1 getSelectedCategory(getSelectedCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetSelectedCategory(getSelectedCategoryRequest request, System.AsyncCallback callback, object asyncState);
        
        getSelectedCategoryResponse1 EndgetSelectedCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetSelectJobResourceListResponse1 GetSelectJobResourceList(GetSelectJobResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetSelectJobResourceList(GetSelectJobResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSelectJobResourceListResponse1 EndGetSelectJobResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetSelectJobResourceSetResponse1 GetSelectJobResourceSet(GetSelectJobResourceSetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetSelectJobResourceSet(GetSelectJobResourceSetRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSelectJobResourceSetResponse1 EndGetSelectJobResourceSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getSelectUserAdjustmentCurveResponse1 getSelectUserAdjustmentCurve(getSelectUserAdjustmentCurveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetSelectUserAdjustmentCurve(getSelectUserAdjustmentCurveRequest request, System.AsyncCallback callback, object asyncState);
        
        getSelectUserAdjustmentCurveResponse1 EndgetSelectUserAdjustmentCurve(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getSendLogsResponse1 getSendLogs(getSendLogsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetSendLogs(getSendLogsRequest request, System.AsyncCallback callback, object asyncState);
        
        getSendLogsResponse1 EndgetSendLogs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getSendMailInfoResponse1 getSendMailInfo(getSendMailInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetSendMailInfo(getSendMailInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getSendMailInfoResponse1 EndgetSendMailInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getSendMailListResponse1 getSendMailList(getSendMailListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetSendMailList(getSendMailListRequest request, System.AsyncCallback callback, object asyncState);
        
        getSendMailListResponse1 EndgetSendMailList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getServerCommunicationSettingsInfoResponse1 getServerCommunicationSettingsInfo(getServerCommunicationSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetServerCommunicationSettingsInfo(getServerCommunicationSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getServerCommunicationSettingsInfoResponse1 EndgetServerCommunicationSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getServerEncodedNameResponse1 getServerEncodedName(getServerEncodedNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetServerEncodedName(getServerEncodedNameRequest request, System.AsyncCallback callback, object asyncState);
        
        getServerEncodedNameResponse1 EndgetServerEncodedName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getShipCheckModeResponse1 getShipCheckMode(getShipCheckModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetShipCheckMode(getShipCheckModeRequest request, System.AsyncCallback callback, object asyncState);
        
        getShipCheckModeResponse1 EndgetShipCheckMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getSnmpSettingsInfoResponse1 getSnmpSettingsInfo(getSnmpSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetSnmpSettingsInfo(getSnmpSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getSnmpSettingsInfoResponse1 EndgetSnmpSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getSpecialPagesPropsResponse1 getSpecialPagesProps(getSpecialPagesPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetSpecialPagesProps(getSpecialPagesPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        getSpecialPagesPropsResponse1 EndgetSpecialPagesProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getSpecialPagesPropsForTemplateResponse1 getSpecialPagesPropsForTemplate(getSpecialPagesPropsForTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetSpecialPagesPropsForTemplate(getSpecialPagesPropsForTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        getSpecialPagesPropsForTemplateResponse1 EndgetSpecialPagesPropsForTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getSpotColorAllInfoListDataResponse1 getSpotColorAllInfoListData(getSpotColorAllInfoListDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetSpotColorAllInfoListData(getSpotColorAllInfoListDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getSpotColorAllInfoListDataResponse1 EndgetSpotColorAllInfoListData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getSpotColorListResponse1 getSpotColorList(getSpotColorListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetSpotColorList(getSpotColorListRequest request, System.AsyncCallback callback, object asyncState);
        
        getSpotColorListResponse1 EndgetSpotColorList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getSpotColorUserTintListDataResponse1 getSpotColorUserTintListData(getSpotColorUserTintListDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetSpotColorUserTintListData(getSpotColorUserTintListDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getSpotColorUserTintListDataResponse1 EndgetSpotColorUserTintListData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getSpTonerPatternThumbnailPathListSpecifyPagesByIndexResponse1 getSpTonerPatternThumbnailPathListSpecifyPagesByIndex(getSpTonerPatternThumbnailPathListSpecifyPagesByIndexRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(getSpTonerPatternThumbnailPathListSpecifyPagesByIndexRequest request, System.AsyncCallback callback, object asyncState);
        
        getSpTonerPatternThumbnailPathListSpecifyPagesByIndexResponse1 EndgetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getStackerInfoListResponse1 getStackerInfoList(getStackerInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetStackerInfoList(getStackerInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        getStackerInfoListResponse1 EndgetStackerInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getStartupStatusInfoResponse1 getStartupStatusInfo(getStartupStatusInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetStartupStatusInfo(getStartupStatusInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getStartupStatusInfoResponse1 EndgetStartupStatusInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getStatusThumbImageCountResponse1 getStatusThumbImageCount(getStatusThumbImageCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetStatusThumbImageCount(getStatusThumbImageCountRequest request, System.AsyncCallback callback, object asyncState);
        
        getStatusThumbImageCountResponse1 EndgetStatusThumbImageCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetStkCfResourceListResponse1 GetStkCfResourceList(GetStkCfResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetStkCfResourceList(GetStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetStkCfResourceListResponse1 EndGetStkCfResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetStkResourceListResponse1 GetStkResourceList(GetStkResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetStkResourceList(GetStkResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetStkResourceListResponse1 EndGetStkResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getTemplateJobPropsResponse1 getTemplateJobProps(getTemplateJobPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetTemplateJobProps(getTemplateJobPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        getTemplateJobPropsResponse1 EndgetTemplateJobProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getTemplateListResponse1 getTemplateList(getTemplateListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetTemplateList(getTemplateListRequest request, System.AsyncCallback callback, object asyncState);
        
        getTemplateListResponse1 EndgetTemplateList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getTemplateListWithTypeResponse1 getTemplateListWithType(getTemplateListWithTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetTemplateListWithType(getTemplateListWithTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        getTemplateListWithTypeResponse1 EndgetTemplateListWithType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getTemplateOptionsResponse1 getTemplateOptions(getTemplateOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetTemplateOptions(getTemplateOptionsRequest request, System.AsyncCallback callback, object asyncState);
        
        getTemplateOptionsResponse1 EndgetTemplateOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getTemplateOptionsWithTypeResponse1 getTemplateOptionsWithType(getTemplateOptionsWithTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetTemplateOptionsWithType(getTemplateOptionsWithTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        getTemplateOptionsWithTypeResponse1 EndgetTemplateOptionsWithType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getThumbnailEditPropDataResponse1 getThumbnailEditPropData(getThumbnailEditPropDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetThumbnailEditPropData(getThumbnailEditPropDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getThumbnailEditPropDataResponse1 EndgetThumbnailEditPropData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getTimelineHistoryResponse1 getTimelineHistory(getTimelineHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetTimelineHistory(getTimelineHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        getTimelineHistoryResponse1 EndgetTimelineHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getTonerCoverageInfoListResponse1 getTonerCoverageInfoList(getTonerCoverageInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetTonerCoverageInfoList(getTonerCoverageInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        getTonerCoverageInfoListResponse1 EndgetTonerCoverageInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getTransferLogsResponse1 getTransferLogs(getTransferLogsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetTransferLogs(getTransferLogsRequest request, System.AsyncCallback callback, object asyncState);
        
        getTransferLogsResponse1 EndgetTransferLogs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetTrayInfoListResponse1 GetTrayInfoList(GetTrayInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetTrayInfoList(GetTrayInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetTrayInfoListResponse1 EndGetTrayInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getTraySettingInitDataResponse1 getTraySettingInitData(getTraySettingInitDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetTraySettingInitData(getTraySettingInitDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getTraySettingInitDataResponse1 EndgetTraySettingInitData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getTrcFileResponse1 getTrcFile(getTrcFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetTrcFile(getTrcFileRequest request, System.AsyncCallback callback, object asyncState);
        
        getTrcFileResponse1 EndgetTrcFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getTwoColorPressSimulationSpotResponse1 getTwoColorPressSimulationSpot(getTwoColorPressSimulationSpotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetTwoColorPressSimulationSpot(getTwoColorPressSimulationSpotRequest request, System.AsyncCallback callback, object asyncState);
        
        getTwoColorPressSimulationSpotResponse1 EndgetTwoColorPressSimulationSpot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getUICalibLutInfoResponse1 getUICalibLutInfo(getUICalibLutInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetUICalibLutInfo(getUICalibLutInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getUICalibLutInfoResponse1 EndgetUICalibLutInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getUICalibScanAdjustFileListResponse1 getUICalibScanAdjustFileList(getUICalibScanAdjustFileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetUICalibScanAdjustFileList(getUICalibScanAdjustFileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getUICalibScanAdjustFileListResponse1 EndgetUICalibScanAdjustFileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getUIChartTypeResponse1 getUIChartType(getUIChartTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetUIChartType(getUIChartTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        getUIChartTypeResponse1 EndgetUIChartType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getUnevenLastModifiedResponse getUnevenLastModified(getUnevenLastModifiedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetUnevenLastModified(getUnevenLastModifiedRequest request, System.AsyncCallback callback, object asyncState);
        
        getUnevenLastModifiedResponse EndgetUnevenLastModified(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getUnitSearchHostListResponse1 getUnitSearchHostList(getUnitSearchHostListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetUnitSearchHostList(getUnitSearchHostListRequest request, System.AsyncCallback callback, object asyncState);
        
        getUnitSearchHostListResponse1 EndgetUnitSearchHostList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getUserDefinitionSizeResponse1 getUserDefinitionSize(getUserDefinitionSizeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetUserDefinitionSize(getUserDefinitionSizeRequest request, System.AsyncCallback callback, object asyncState);
        
        getUserDefinitionSizeResponse1 EndgetUserDefinitionSize(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getUserInfoResponse1 getUserInfo(getUserInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetUserInfo(getUserInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getUserInfoResponse1 EndgetUserInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getUserListResponse1 getUserList(getUserListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetUserList(getUserListRequest request, System.AsyncCallback callback, object asyncState);
        
        getUserListResponse1 EndgetUserList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        GetUserMemoDataResponse GetUserMemoData(GetUserMemoDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginGetUserMemoData(GetUserMemoDataRequest request, System.AsyncCallback callback, object asyncState);
        
        GetUserMemoDataResponse EndGetUserMemoData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getUserTrcProfileResponse1 getUserTrcProfile(getUserTrcProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetUserTrcProfile(getUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        getUserTrcProfileResponse1 EndgetUserTrcProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getUserTrcProfileListResponse1 getUserTrcProfileList(getUserTrcProfileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetUserTrcProfileList(getUserTrcProfileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getUserTrcProfileListResponse1 EndgetUserTrcProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getVersionInfoResponse1 getVersionInfo(getVersionInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetVersionInfo(getVersionInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getVersionInfoResponse1 EndgetVersionInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getWasteBottleAndDrumInfoListResponse1 getWasteBottleAndDrumInfoList(getWasteBottleAndDrumInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetWasteBottleAndDrumInfoList(getWasteBottleAndDrumInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        getWasteBottleAndDrumInfoListResponse1 EndgetWasteBottleAndDrumInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        getWorkingFolderSettingsInfoResponse1 getWorkingFolderSettingsInfo(getWorkingFolderSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegingetWorkingFolderSettingsInfo(getWorkingFolderSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getWorkingFolderSettingsInfoResponse1 EndgetWorkingFolderSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        importCalibTagetResponse1 importCalibTaget(importCalibTagetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginimportCalibTaget(importCalibTagetRequest request, System.AsyncCallback callback, object asyncState);
        
        importCalibTagetResponse1 EndimportCalibTaget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        importCMYKInputICCProfileResponse1 importCMYKInputICCProfile(importCMYKInputICCProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginimportCMYKInputICCProfile(importCMYKInputICCProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importCMYKInputICCProfileResponse1 EndimportCMYKInputICCProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        importCMYKInputMesProfileResponse1 importCMYKInputMesProfile(importCMYKInputMesProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginimportCMYKInputMesProfile(importCMYKInputMesProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importCMYKInputMesProfileResponse1 EndimportCMYKInputMesProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        importColorSubstProfileResponse1 importColorSubstProfile(importColorSubstProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginimportColorSubstProfile(importColorSubstProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importColorSubstProfileResponse1 EndimportColorSubstProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        importDensityAdjustProfileResponse1 importDensityAdjustProfile(importDensityAdjustProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginimportDensityAdjustProfile(importDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importDensityAdjustProfileResponse1 EndimportDensityAdjustProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        importDeviceLinkProfileResponse1 importDeviceLinkProfile(importDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginimportDeviceLinkProfile(importDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importDeviceLinkProfileResponse1 EndimportDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        importOutputICCProfileResponse1 importOutputICCProfile(importOutputICCProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginimportOutputICCProfile(importOutputICCProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importOutputICCProfileResponse1 EndimportOutputICCProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        importPrinterConfTemplateResponse1 importPrinterConfTemplate(importPrinterConfTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginimportPrinterConfTemplate(importPrinterConfTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        importPrinterConfTemplateResponse1 EndimportPrinterConfTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        importPrintResourceProfileResponse1 importPrintResourceProfile(importPrintResourceProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginimportPrintResourceProfile(importPrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importPrintResourceProfileResponse1 EndimportPrintResourceProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        importRGBInputProfileResponse1 importRGBInputProfile(importRGBInputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginimportRGBInputProfile(importRGBInputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importRGBInputProfileResponse1 EndimportRGBInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        importScannerProfileResponse1 importScannerProfile(importScannerProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginimportScannerProfile(importScannerProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importScannerProfileResponse1 EndimportScannerProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        importSpotColorFileResponse importSpotColorFile(importSpotColorFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginimportSpotColorFile(importSpotColorFileRequest request, System.AsyncCallback callback, object asyncState);
        
        importSpotColorFileResponse EndimportSpotColorFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        importTemplateResponse1 importTemplate(importTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginimportTemplate(importTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        importTemplateResponse1 EndimportTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        importTemplateWithTypeResponse1 importTemplateWithType(importTemplateWithTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginimportTemplateWithType(importTemplateWithTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        importTemplateWithTypeResponse1 EndimportTemplateWithType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        importTintCurveFileResponse importTintCurveFile(importTintCurveFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginimportTintCurveFile(importTintCurveFileRequest request, System.AsyncCallback callback, object asyncState);
        
        importTintCurveFileResponse EndimportTintCurveFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        importUserTrcProfileResponse1 importUserTrcProfile(importUserTrcProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginimportUserTrcProfile(importUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importUserTrcProfileResponse1 EndimportUserTrcProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        installFromDirectInputResponse1 installFromDirectInput(installFromDirectInputRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegininstallFromDirectInput(installFromDirectInputRequest request, System.AsyncCallback callback, object asyncState);
        
        installFromDirectInputResponse1 EndinstallFromDirectInput(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        installFromFileResponse1 installFromFile(installFromFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegininstallFromFile(installFromFileRequest request, System.AsyncCallback callback, object asyncState);
        
        installFromFileResponse1 EndinstallFromFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        IpdsStatusReplyResponse1 IpdsStatusReply(IpdsStatusReplyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginIpdsStatusReply(IpdsStatusReplyRequest request, System.AsyncCallback callback, object asyncState);
        
        IpdsStatusReplyResponse1 EndIpdsStatusReply(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        isAvailableRippedDataResponse1 isAvailableRippedData(isAvailableRippedDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginisAvailableRippedData(isAvailableRippedDataRequest request, System.AsyncCallback callback, object asyncState);
        
        isAvailableRippedDataResponse1 EndisAvailableRippedData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        isReadyGetLayoutResponse1 isReadyGetLayout(isReadyGetLayoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginisReadyGetLayout(isReadyGetLayoutRequest request, System.AsyncCallback callback, object asyncState);
        
        isReadyGetLayoutResponse1 EndisReadyGetLayout(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        JobEstimationExecResponse1 JobEstimationExec(JobEstimationExecRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginJobEstimationExec(JobEstimationExecRequest request, System.AsyncCallback callback, object asyncState);
        
        JobEstimationExecResponse1 EndJobEstimationExec(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        JobResourceListCopyResponse1 JobResourceListCopy(JobResourceListCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginJobResourceListCopy(JobResourceListCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceListCopyResponse1 EndJobResourceListCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        JobResourceListDeleteResponse1 JobResourceListDelete(JobResourceListDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginJobResourceListDelete(JobResourceListDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceListDeleteResponse1 EndJobResourceListDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        JobResourceListExportResponse1 JobResourceListExport(JobResourceListExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginJobResourceListExport(JobResourceListExportRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceListExportResponse1 EndJobResourceListExport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        JobResourceListImportResponse1 JobResourceListImport(JobResourceListImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginJobResourceListImport(JobResourceListImportRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceListImportResponse1 EndJobResourceListImport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        JobResourceListMultiCopyResponse1 JobResourceListMultiCopy(JobResourceListMultiCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginJobResourceListMultiCopy(JobResourceListMultiCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceListMultiCopyResponse1 EndJobResourceListMultiCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        JobResourceListMultiDeleteResponse1 JobResourceListMultiDelete(JobResourceListMultiDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginJobResourceListMultiDelete(JobResourceListMultiDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceListMultiDeleteResponse1 EndJobResourceListMultiDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        JobResourceSetBackupResponse1 JobResourceSetBackup(JobResourceSetBackupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginJobResourceSetBackup(JobResourceSetBackupRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceSetBackupResponse1 EndJobResourceSetBackup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        JobResourceSetCopyResponse1 JobResourceSetCopy(JobResourceSetCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginJobResourceSetCopy(JobResourceSetCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceSetCopyResponse1 EndJobResourceSetCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        JobResourceSetDeleteResponse1 JobResourceSetDelete(JobResourceSetDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginJobResourceSetDelete(JobResourceSetDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceSetDeleteResponse1 EndJobResourceSetDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        JobResourceSetRestoreResponse1 JobResourceSetRestore(JobResourceSetRestoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginJobResourceSetRestore(JobResourceSetRestoreRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceSetRestoreResponse1 EndJobResourceSetRestore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        lcdsConvertAbortResponse1 lcdsConvertAbort(lcdsConvertAbortRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginlcdsConvertAbort(lcdsConvertAbortRequest request, System.AsyncCallback callback, object asyncState);
        
        lcdsConvertAbortResponse1 EndlcdsConvertAbort(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        lcdsConvertDeleteResponse1 lcdsConvertDelete(lcdsConvertDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginlcdsConvertDelete(lcdsConvertDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        lcdsConvertDeleteResponse1 EndlcdsConvertDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        lcdsConvertStartResponse1 lcdsConvertStart(lcdsConvertStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginlcdsConvertStart(lcdsConvertStartRequest request, System.AsyncCallback callback, object asyncState);
        
        lcdsConvertStartResponse1 EndlcdsConvertStart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        loadJobFileResponse1 loadJobFile(loadJobFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginloadJobFile(loadJobFileRequest request, System.AsyncCallback callback, object asyncState);
        
        loadJobFileResponse1 EndloadJobFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        loadJobHistorySettingResponse1 loadJobHistorySetting(loadJobHistorySettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginloadJobHistorySetting(loadJobHistorySettingRequest request, System.AsyncCallback callback, object asyncState);
        
        loadJobHistorySettingResponse1 EndloadJobHistorySetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        lockJobResponse1 lockJob(lockJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginlockJob(lockJobRequest request, System.AsyncCallback callback, object asyncState);
        
        lockJobResponse1 EndlockJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        lockMultiJobsResponse1 lockMultiJobs(lockMultiJobsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginlockMultiJobs(lockMultiJobsRequest request, System.AsyncCallback callback, object asyncState);
        
        lockMultiJobsResponse1 EndlockMultiJobs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        logoffResponse1 logoff(logoffRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult Beginlogoff(logoffRequest request, System.AsyncCallback callback, object asyncState);
        
        logoffResponse1 Endlogoff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        logonResponse1 logon(logonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult Beginlogon(logonRequest request, System.AsyncCallback callback, object asyncState);
        
        logonResponse1 Endlogon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        lowerJobPriorityResponse1 lowerJobPriority(lowerJobPriorityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginlowerJobPriority(lowerJobPriorityRequest request, System.AsyncCallback callback, object asyncState);
        
        lowerJobPriorityResponse1 EndlowerJobPriority(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        makeCMYKDeviceLinkProfileFBResponse1 makeCMYKDeviceLinkProfileFB(makeCMYKDeviceLinkProfileFBRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginmakeCMYKDeviceLinkProfileFB(makeCMYKDeviceLinkProfileFBRequest request, System.AsyncCallback callback, object asyncState);
        
        makeCMYKDeviceLinkProfileFBResponse1 EndmakeCMYKDeviceLinkProfileFB(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        makeCMYKDeviceLinkProfileFBDifferenceResponse1 makeCMYKDeviceLinkProfileFBDifference(makeCMYKDeviceLinkProfileFBDifferenceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginmakeCMYKDeviceLinkProfileFBDifference(makeCMYKDeviceLinkProfileFBDifferenceRequest request, System.AsyncCallback callback, object asyncState);
        
        makeCMYKDeviceLinkProfileFBDifferenceResponse1 EndmakeCMYKDeviceLinkProfileFBDifference(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        makeCMYKDeviceLinkProfileFBEndResponse1 makeCMYKDeviceLinkProfileFBEnd(makeCMYKDeviceLinkProfileFBEndRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginmakeCMYKDeviceLinkProfileFBEnd(makeCMYKDeviceLinkProfileFBEndRequest request, System.AsyncCallback callback, object asyncState);
        
        makeCMYKDeviceLinkProfileFBEndResponse1 EndmakeCMYKDeviceLinkProfileFBEnd(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        makeFormThumbnailResponse1 makeFormThumbnail(makeFormThumbnailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginmakeFormThumbnail(makeFormThumbnailRequest request, System.AsyncCallback callback, object asyncState);
        
        makeFormThumbnailResponse1 EndmakeFormThumbnail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        makeJobResourceThumbnailResponse1 makeJobResourceThumbnail(makeJobResourceThumbnailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginmakeJobResourceThumbnail(makeJobResourceThumbnailRequest request, System.AsyncCallback callback, object asyncState);
        
        makeJobResourceThumbnailResponse1 EndmakeJobResourceThumbnail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        makePSPreflightResponse1 makePSPreflight(makePSPreflightRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginmakePSPreflight(makePSPreflightRequest request, System.AsyncCallback callback, object asyncState);
        
        makePSPreflightResponse1 EndmakePSPreflight(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        mountDestinationResponse1 mountDestination(mountDestinationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginmountDestination(mountDestinationRequest request, System.AsyncCallback callback, object asyncState);
        
        mountDestinationResponse1 EndmountDestination(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        moveCompletedJobToHeldListResponse1 moveCompletedJobToHeldList(moveCompletedJobToHeldListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginmoveCompletedJobToHeldList(moveCompletedJobToHeldListRequest request, System.AsyncCallback callback, object asyncState);
        
        moveCompletedJobToHeldListResponse1 EndmoveCompletedJobToHeldList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        moveJointJobMemberResponse1 moveJointJobMember(moveJointJobMemberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginmoveJointJobMember(moveJointJobMemberRequest request, System.AsyncCallback callback, object asyncState);
        
        moveJointJobMemberResponse1 EndmoveJointJobMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        NotifyIotCommASYNCResponse1 NotifyIotCommASYNC(NotifyIotCommASYNCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginNotifyIotCommASYNC(NotifyIotCommASYNCRequest request, System.AsyncCallback callback, object asyncState);
        
        NotifyIotCommASYNCResponse1 EndNotifyIotCommASYNC(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        notifyJobErrorRequestResponse1 notifyJobErrorRequest(notifyJobErrorRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginnotifyJobErrorRequest(notifyJobErrorRequestRequest request, System.AsyncCallback callback, object asyncState);
        
        notifyJobErrorRequestResponse1 EndnotifyJobErrorRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        notifyOTEXTRequestResponse1 notifyOTEXTRequest(notifyOTEXTRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginnotifyOTEXTRequest(notifyOTEXTRequestRequest request, System.AsyncCallback callback, object asyncState);
        
        notifyOTEXTRequestResponse1 EndnotifyOTEXTRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        operateFtpClnConnectStatusResponse1 operateFtpClnConnectStatus(operateFtpClnConnectStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginoperateFtpClnConnectStatus(operateFtpClnConnectStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        operateFtpClnConnectStatusResponse1 EndoperateFtpClnConnectStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        operateFtpClnSpoolViewResponse1 operateFtpClnSpoolView(operateFtpClnSpoolViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginoperateFtpClnSpoolView(operateFtpClnSpoolViewRequest request, System.AsyncCallback callback, object asyncState);
        
        operateFtpClnSpoolViewResponse1 EndoperateFtpClnSpoolView(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        operateFtpSvrConnectStatusResponse1 operateFtpSvrConnectStatus(operateFtpSvrConnectStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginoperateFtpSvrConnectStatus(operateFtpSvrConnectStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        operateFtpSvrConnectStatusResponse1 EndoperateFtpSvrConnectStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        OperateIotCommResponse1 OperateIotComm(OperateIotCommRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginOperateIotComm(OperateIotCommRequest request, System.AsyncCallback callback, object asyncState);
        
        OperateIotCommResponse1 EndOperateIotComm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        outputSamplePageResponse1 outputSamplePage(outputSamplePageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginoutputSamplePage(outputSamplePageRequest request, System.AsyncCallback callback, object asyncState);
        
        outputSamplePageResponse1 EndoutputSamplePage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        PaperSizeListCopyResponse1 PaperSizeListCopy(PaperSizeListCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginPaperSizeListCopy(PaperSizeListCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        PaperSizeListCopyResponse1 EndPaperSizeListCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        PaperSizeListDeleteResponse1 PaperSizeListDelete(PaperSizeListDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginPaperSizeListDelete(PaperSizeListDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        PaperSizeListDeleteResponse1 EndPaperSizeListDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        PaperSizeListExportResponse1 PaperSizeListExport(PaperSizeListExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginPaperSizeListExport(PaperSizeListExportRequest request, System.AsyncCallback callback, object asyncState);
        
        PaperSizeListExportResponse1 EndPaperSizeListExport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        PaperSizeListImportResponse1 PaperSizeListImport(PaperSizeListImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginPaperSizeListImport(PaperSizeListImportRequest request, System.AsyncCallback callback, object asyncState);
        
        PaperSizeListImportResponse1 EndPaperSizeListImport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        PaperSizeListMultiCopyResponse1 PaperSizeListMultiCopy(PaperSizeListMultiCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginPaperSizeListMultiCopy(PaperSizeListMultiCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        PaperSizeListMultiCopyResponse1 EndPaperSizeListMultiCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        PaperSizeListMultiDeleteResponse1 PaperSizeListMultiDelete(PaperSizeListMultiDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginPaperSizeListMultiDelete(PaperSizeListMultiDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        PaperSizeListMultiDeleteResponse1 EndPaperSizeListMultiDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        PaperSizeMoveFileResponse1 PaperSizeMoveFile(PaperSizeMoveFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginPaperSizeMoveFile(PaperSizeMoveFileRequest request, System.AsyncCallback callback, object asyncState);
        
        PaperSizeMoveFileResponse1 EndPaperSizeMoveFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        pausePrinterResponse1 pausePrinter(pausePrinterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginpausePrinter(pausePrinterRequest request, System.AsyncCallback callback, object asyncState);
        
        pausePrinterResponse1 EndpausePrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        printResponse1 print(printRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult Beginprint(printRequest request, System.AsyncCallback callback, object asyncState);
        
        printResponse1 Endprint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        printAndHoldJobResponse1 printAndHoldJob(printAndHoldJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginprintAndHoldJob(printAndHoldJobRequest request, System.AsyncCallback callback, object asyncState);
        
        printAndHoldJobResponse1 EndprintAndHoldJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        printComLogsResponse1 printComLogs(printComLogsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginprintComLogs(printComLogsRequest request, System.AsyncCallback callback, object asyncState);
        
        printComLogsResponse1 EndprintComLogs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        printDeviceLinkChartResponse1 printDeviceLinkChart(printDeviceLinkChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginprintDeviceLinkChart(printDeviceLinkChartRequest request, System.AsyncCallback callback, object asyncState);
        
        printDeviceLinkChartResponse1 EndprintDeviceLinkChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        printDiagChartResponse1 printDiagChart(printDiagChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginprintDiagChart(printDiagChartRequest request, System.AsyncCallback callback, object asyncState);
        
        printDiagChartResponse1 EndprintDiagChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        printFontListResponse1 printFontList(printFontListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginprintFontList(printFontListRequest request, System.AsyncCallback callback, object asyncState);
        
        printFontListResponse1 EndprintFontList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        printJobResponse1 printJob(printJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginprintJob(printJobRequest request, System.AsyncCallback callback, object asyncState);
        
        printJobResponse1 EndprintJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        printJobHistoryResponse1 printJobHistory(printJobHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginprintJobHistory(printJobHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        printJobHistoryResponse1 EndprintJobHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        printOutputProfileChartResponse1 printOutputProfileChart(printOutputProfileChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginprintOutputProfileChart(printOutputProfileChartRequest request, System.AsyncCallback callback, object asyncState);
        
        printOutputProfileChartResponse1 EndprintOutputProfileChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        printPSPreflightResponse1 printPSPreflight(printPSPreflightRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginprintPSPreflight(printPSPreflightRequest request, System.AsyncCallback callback, object asyncState);
        
        printPSPreflightResponse1 EndprintPSPreflight(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        printStartupPageResponse1 printStartupPage(printStartupPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginprintStartupPage(printStartupPageRequest request, System.AsyncCallback callback, object asyncState);
        
        printStartupPageResponse1 EndprintStartupPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        printSystemChartResponse1 printSystemChart(printSystemChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginprintSystemChart(printSystemChartRequest request, System.AsyncCallback callback, object asyncState);
        
        printSystemChartResponse1 EndprintSystemChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        printSystemChartCffResponse1 printSystemChartCff(printSystemChartCffRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginprintSystemChartCff(printSystemChartCffRequest request, System.AsyncCallback callback, object asyncState);
        
        printSystemChartCffResponse1 EndprintSystemChartCff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        promoteJobResponse1 promoteJob(promoteJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginpromoteJob(promoteJobRequest request, System.AsyncCallback callback, object asyncState);
        
        promoteJobResponse1 EndpromoteJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        proofPrintResponse1 proofPrint(proofPrintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginproofPrint(proofPrintRequest request, System.AsyncCallback callback, object asyncState);
        
        proofPrintResponse1 EndproofPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        PutUserMemoDataResponse1 PutUserMemoData(PutUserMemoDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginPutUserMemoData(PutUserMemoDataRequest request, System.AsyncCallback callback, object asyncState);
        
        PutUserMemoDataResponse1 EndPutUserMemoData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        queueAcceptJobsResponse1 queueAcceptJobs(queueAcceptJobsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginqueueAcceptJobs(queueAcceptJobsRequest request, System.AsyncCallback callback, object asyncState);
        
        queueAcceptJobsResponse1 EndqueueAcceptJobs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        queueProcessJobsResponse1 queueProcessJobs(queueProcessJobsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginqueueProcessJobs(queueProcessJobsRequest request, System.AsyncCallback callback, object asyncState);
        
        queueProcessJobsResponse1 EndqueueProcessJobs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        raiseJobPriorityResponse1 raiseJobPriority(raiseJobPriorityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginraiseJobPriority(raiseJobPriorityRequest request, System.AsyncCallback callback, object asyncState);
        
        raiseJobPriorityResponse1 EndraiseJobPriority(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        readColorimetryInfoResponse1 readColorimetryInfo(readColorimetryInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginreadColorimetryInfo(readColorimetryInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        readColorimetryInfoResponse1 EndreadColorimetryInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        readyPrintResponse1 readyPrint(readyPrintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginreadyPrint(readyPrintRequest request, System.AsyncCallback callback, object asyncState);
        
        readyPrintResponse1 EndreadyPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        readyRivPrintResponse1 readyRivPrint(readyRivPrintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginreadyRivPrint(readyRivPrintRequest request, System.AsyncCallback callback, object asyncState);
        
        readyRivPrintResponse1 EndreadyRivPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        receiveMailResponse1 receiveMail(receiveMailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginreceiveMail(receiveMailRequest request, System.AsyncCallback callback, object asyncState);
        
        receiveMailResponse1 EndreceiveMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        redoDeviceLinkProfileModifiedResponse1 redoDeviceLinkProfileModified(redoDeviceLinkProfileModifiedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginredoDeviceLinkProfileModified(redoDeviceLinkProfileModifiedRequest request, System.AsyncCallback callback, object asyncState);
        
        redoDeviceLinkProfileModifiedResponse1 EndredoDeviceLinkProfileModified(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        registPreflightSpotColorResponse1 registPreflightSpotColor(registPreflightSpotColorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginregistPreflightSpotColor(registPreflightSpotColorRequest request, System.AsyncCallback callback, object asyncState);
        
        registPreflightSpotColorResponse1 EndregistPreflightSpotColor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        releaseJobResponse1 releaseJob(releaseJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginreleaseJob(releaseJobRequest request, System.AsyncCallback callback, object asyncState);
        
        releaseJobResponse1 EndreleaseJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        releaseNotifyIotCommASYNCResponse1 releaseNotifyIotCommASYNC(releaseNotifyIotCommASYNCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginreleaseNotifyIotCommASYNC(releaseNotifyIotCommASYNCRequest request, System.AsyncCallback callback, object asyncState);
        
        releaseNotifyIotCommASYNCResponse1 EndreleaseNotifyIotCommASYNC(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        releaseSendMailResponse1 releaseSendMail(releaseSendMailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginreleaseSendMail(releaseSendMailRequest request, System.AsyncCallback callback, object asyncState);
        
        releaseSendMailResponse1 EndreleaseSendMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        ReleaseTrayInfoResponse1 ReleaseTrayInfo(ReleaseTrayInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginReleaseTrayInfo(ReleaseTrayInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        ReleaseTrayInfoResponse1 EndReleaseTrayInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        reloadDeviceLinkProfileResponse1 reloadDeviceLinkProfile(reloadDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginreloadDeviceLinkProfile(reloadDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        reloadDeviceLinkProfileResponse1 EndreloadDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        removeCollectJobInkEstimationImageResponse1 removeCollectJobInkEstimationImage(removeCollectJobInkEstimationImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginremoveCollectJobInkEstimationImage(removeCollectJobInkEstimationImageRequest request, System.AsyncCallback callback, object asyncState);
        
        removeCollectJobInkEstimationImageResponse1 EndremoveCollectJobInkEstimationImage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        removeDirForceResponse1 removeDirForce(removeDirForceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginremoveDirForce(removeDirForceRequest request, System.AsyncCallback callback, object asyncState);
        
        removeDirForceResponse1 EndremoveDirForce(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        removeFilesResponse1 removeFiles(removeFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginremoveFiles(removeFilesRequest request, System.AsyncCallback callback, object asyncState);
        
        removeFilesResponse1 EndremoveFiles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        removeForceResponse1 removeForce(removeForceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginremoveForce(removeForceRequest request, System.AsyncCallback callback, object asyncState);
        
        removeForceResponse1 EndremoveForce(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        removeForceSecureResponse1 removeForceSecure(removeForceSecureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginremoveForceSecure(removeForceSecureRequest request, System.AsyncCallback callback, object asyncState);
        
        removeForceSecureResponse1 EndremoveForceSecure(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        removePatliteResponse1 removePatlite(removePatliteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginremovePatlite(removePatliteRequest request, System.AsyncCallback callback, object asyncState);
        
        removePatliteResponse1 EndremovePatlite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        removeSheetBreakPageResponse1 removeSheetBreakPage(removeSheetBreakPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginremoveSheetBreakPage(removeSheetBreakPageRequest request, System.AsyncCallback callback, object asyncState);
        
        removeSheetBreakPageResponse1 EndremoveSheetBreakPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        removeTempFolderResponse1 removeTempFolder(removeTempFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginremoveTempFolder(removeTempFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        removeTempFolderResponse1 EndremoveTempFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        removeUnitSearchHostResponse1 removeUnitSearchHost(removeUnitSearchHostRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginremoveUnitSearchHost(removeUnitSearchHostRequest request, System.AsyncCallback callback, object asyncState);
        
        removeUnitSearchHostResponse1 EndremoveUnitSearchHost(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        removeUserResponse1 removeUser(removeUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginremoveUser(removeUserRequest request, System.AsyncCallback callback, object asyncState);
        
        removeUserResponse1 EndremoveUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        removeUserExResponse1 removeUserEx(removeUserExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginremoveUserEx(removeUserExRequest request, System.AsyncCallback callback, object asyncState);
        
        removeUserExResponse1 EndremoveUserEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        removeUserGroupResponse1 removeUserGroup(removeUserGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginremoveUserGroup(removeUserGroupRequest request, System.AsyncCallback callback, object asyncState);
        
        removeUserGroupResponse1 EndremoveUserGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        renameCalTargetResponse1 renameCalTarget(renameCalTargetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginrenameCalTarget(renameCalTargetRequest request, System.AsyncCallback callback, object asyncState);
        
        renameCalTargetResponse1 EndrenameCalTarget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        renameJobFolderResponse1 renameJobFolder(renameJobFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginrenameJobFolder(renameJobFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        renameJobFolderResponse1 EndrenameJobFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        renameJobTagResponse1 renameJobTag(renameJobTagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginrenameJobTag(renameJobTagRequest request, System.AsyncCallback callback, object asyncState);
        
        renameJobTagResponse1 EndrenameJobTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        replyOTEXTResponse1 replyOTEXT(replyOTEXTRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginreplyOTEXT(replyOTEXTRequest request, System.AsyncCallback callback, object asyncState);
        
        replyOTEXTResponse1 EndreplyOTEXT(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        reprintInspectionJobResponse1 reprintInspectionJob(reprintInspectionJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginreprintInspectionJob(reprintInspectionJobRequest request, System.AsyncCallback callback, object asyncState);
        
        reprintInspectionJobResponse1 EndreprintInspectionJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        requestErrorListResponse1 requestErrorList(requestErrorListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginrequestErrorList(requestErrorListRequest request, System.AsyncCallback callback, object asyncState);
        
        requestErrorListResponse1 EndrequestErrorList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        resetAllErrorResponse1 resetAllError(resetAllErrorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginresetAllError(resetAllErrorRequest request, System.AsyncCallback callback, object asyncState);
        
        resetAllErrorResponse1 EndresetAllError(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        resetDeviceErrorResponse1 resetDeviceError(resetDeviceErrorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginresetDeviceError(resetDeviceErrorRequest request, System.AsyncCallback callback, object asyncState);
        
        resetDeviceErrorResponse1 EndresetDeviceError(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        resetJobIDResponse1 resetJobID(resetJobIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginresetJobID(resetJobIDRequest request, System.AsyncCallback callback, object asyncState);
        
        resetJobIDResponse1 EndresetJobID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        resetPageOrderResponse1 resetPageOrder(resetPageOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginresetPageOrder(resetPageOrderRequest request, System.AsyncCallback callback, object asyncState);
        
        resetPageOrderResponse1 EndresetPageOrder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        resetPrinterResponse1 resetPrinter(resetPrinterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginresetPrinter(resetPrinterRequest request, System.AsyncCallback callback, object asyncState);
        
        resetPrinterResponse1 EndresetPrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        resetTaskErrorResponse1 resetTaskError(resetTaskErrorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginresetTaskError(resetTaskErrorRequest request, System.AsyncCallback callback, object asyncState);
        
        resetTaskErrorResponse1 EndresetTaskError(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        ResourceSetCopyResponse1 ResourceSetCopy(ResourceSetCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginResourceSetCopy(ResourceSetCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        ResourceSetCopyResponse1 EndResourceSetCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        ResourceSetDeleteResponse1 ResourceSetDelete(ResourceSetDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginResourceSetDelete(ResourceSetDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        ResourceSetDeleteResponse1 EndResourceSetDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        restartJobResponse1 restartJob(restartJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginrestartJob(restartJobRequest request, System.AsyncCallback callback, object asyncState);
        
        restartJobResponse1 EndrestartJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        restartServerResponse1 restartServer(restartServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginrestartServer(restartServerRequest request, System.AsyncCallback callback, object asyncState);
        
        restartServerResponse1 EndrestartServer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        restartServiceResponse1 restartService(restartServiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginrestartService(restartServiceRequest request, System.AsyncCallback callback, object asyncState);
        
        restartServiceResponse1 EndrestartService(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        restoreAddressBookResponse1 restoreAddressBook(restoreAddressBookRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginrestoreAddressBook(restoreAddressBookRequest request, System.AsyncCallback callback, object asyncState);
        
        restoreAddressBookResponse1 EndrestoreAddressBook(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        restoreCalibLutFileResponse1 restoreCalibLutFile(restoreCalibLutFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginrestoreCalibLutFile(restoreCalibLutFileRequest request, System.AsyncCallback callback, object asyncState);
        
        restoreCalibLutFileResponse1 EndrestoreCalibLutFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        restoreCmsSpotDataResponse1 restoreCmsSpotData(restoreCmsSpotDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginrestoreCmsSpotData(restoreCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState);
        
        restoreCmsSpotDataResponse1 EndrestoreCmsSpotData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        resumeChartJobProcessingResponse1 resumeChartJobProcessing(resumeChartJobProcessingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginresumeChartJobProcessing(resumeChartJobProcessingRequest request, System.AsyncCallback callback, object asyncState);
        
        resumeChartJobProcessingResponse1 EndresumeChartJobProcessing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        resumeIotJobMaintenanceResponse1 resumeIotJobMaintenance(resumeIotJobMaintenanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginresumeIotJobMaintenance(resumeIotJobMaintenanceRequest request, System.AsyncCallback callback, object asyncState);
        
        resumeIotJobMaintenanceResponse1 EndresumeIotJobMaintenance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        resumeIotJobProcessingResponse1 resumeIotJobProcessing(resumeIotJobProcessingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginresumeIotJobProcessing(resumeIotJobProcessingRequest request, System.AsyncCallback callback, object asyncState);
        
        resumeIotJobProcessingResponse1 EndresumeIotJobProcessing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        resumeJobProcessingResponse1 resumeJobProcessing(resumeJobProcessingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginresumeJobProcessing(resumeJobProcessingRequest request, System.AsyncCallback callback, object asyncState);
        
        resumeJobProcessingResponse1 EndresumeJobProcessing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        resumePrinterResponse1 resumePrinter(resumePrinterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginresumePrinter(resumePrinterRequest request, System.AsyncCallback callback, object asyncState);
        
        resumePrinterResponse1 EndresumePrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        rivBeginPageInfoResponse1 rivBeginPageInfo(rivBeginPageInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginrivBeginPageInfo(rivBeginPageInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        rivBeginPageInfoResponse1 EndrivBeginPageInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        rivCancelPrintJobResponse1 rivCancelPrintJob(rivCancelPrintJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginrivCancelPrintJob(rivCancelPrintJobRequest request, System.AsyncCallback callback, object asyncState);
        
        rivCancelPrintJobResponse1 EndrivCancelPrintJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        rivDeletePrintJobResponse1 rivDeletePrintJob(rivDeletePrintJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginrivDeletePrintJob(rivDeletePrintJobRequest request, System.AsyncCallback callback, object asyncState);
        
        rivDeletePrintJobResponse1 EndrivDeletePrintJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        rivGetProfilePathInfoResponse1 rivGetProfilePathInfo(rivGetProfilePathInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginrivGetProfilePathInfo(rivGetProfilePathInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        rivGetProfilePathInfoResponse1 EndrivGetProfilePathInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        rivPrintResponse1 rivPrint(rivPrintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginrivPrint(rivPrintRequest request, System.AsyncCallback callback, object asyncState);
        
        rivPrintResponse1 EndrivPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        rushPrintResponse1 rushPrint(rushPrintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginrushPrint(rushPrintRequest request, System.AsyncCallback callback, object asyncState);
        
        rushPrintResponse1 EndrushPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        rushPrintMultiResponse1 rushPrintMulti(rushPrintMultiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginrushPrintMulti(rushPrintMultiRequest request, System.AsyncCallback callback, object asyncState);
        
        rushPrintMultiResponse1 EndrushPrintMulti(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        SamplePrintResourceResponse1 SamplePrintResource(SamplePrintResourceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSamplePrintResource(SamplePrintResourceRequest request, System.AsyncCallback callback, object asyncState);
        
        SamplePrintResourceResponse1 EndSamplePrintResource(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveAccountLogResponse1 saveAccountLog(saveAccountLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveAccountLog(saveAccountLogRequest request, System.AsyncCallback callback, object asyncState);
        
        saveAccountLogResponse1 EndsaveAccountLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveAddressBookResponse1 saveAddressBook(saveAddressBookRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveAddressBook(saveAddressBookRequest request, System.AsyncCallback callback, object asyncState);
        
        saveAddressBookResponse1 EndsaveAddressBook(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveCalibScannerAdjustFileResponse1 saveCalibScannerAdjustFile(saveCalibScannerAdjustFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveCalibScannerAdjustFile(saveCalibScannerAdjustFileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveCalibScannerAdjustFileResponse1 EndsaveCalibScannerAdjustFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveCMYKDeviceLinkProfileAsTxtFileResponse1 saveCMYKDeviceLinkProfileAsTxtFile(saveCMYKDeviceLinkProfileAsTxtFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveCMYKDeviceLinkProfileAsTxtFile(saveCMYKDeviceLinkProfileAsTxtFileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveCMYKDeviceLinkProfileAsTxtFileResponse1 EndsaveCMYKDeviceLinkProfileAsTxtFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveColorMeasurementUtilityFileResponse1 saveColorMeasurementUtilityFile(saveColorMeasurementUtilityFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveColorMeasurementUtilityFile(saveColorMeasurementUtilityFileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveColorMeasurementUtilityFileResponse1 EndsaveColorMeasurementUtilityFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveComLogsResponse1 saveComLogs(saveComLogsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveComLogs(saveComLogsRequest request, System.AsyncCallback callback, object asyncState);
        
        saveComLogsResponse1 EndsaveComLogs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveComLogsWithDelimiterResponse1 saveComLogsWithDelimiter(saveComLogsWithDelimiterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveComLogsWithDelimiter(saveComLogsWithDelimiterRequest request, System.AsyncCallback callback, object asyncState);
        
        saveComLogsWithDelimiterResponse1 EndsaveComLogsWithDelimiter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveConsoleLogResponse1 saveConsoleLog(saveConsoleLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveConsoleLog(saveConsoleLogRequest request, System.AsyncCallback callback, object asyncState);
        
        saveConsoleLogResponse1 EndsaveConsoleLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveDeviceLinkProfileResponse1 saveDeviceLinkProfile(saveDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveDeviceLinkProfile(saveDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveDeviceLinkProfileResponse1 EndsaveDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveErrorInfoResponse1 saveErrorInfo(saveErrorInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveErrorInfo(saveErrorInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        saveErrorInfoResponse1 EndsaveErrorInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveErrorInfoAutoResponse1 saveErrorInfoAuto(saveErrorInfoAutoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveErrorInfoAuto(saveErrorInfoAutoRequest request, System.AsyncCallback callback, object asyncState);
        
        saveErrorInfoAutoResponse1 EndsaveErrorInfoAuto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveErrorInfoManualResponse1 saveErrorInfoManual(saveErrorInfoManualRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveErrorInfoManual(saveErrorInfoManualRequest request, System.AsyncCallback callback, object asyncState);
        
        saveErrorInfoManualResponse1 EndsaveErrorInfoManual(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveFilePreflightResponse1 saveFilePreflight(saveFilePreflightRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveFilePreflight(saveFilePreflightRequest request, System.AsyncCallback callback, object asyncState);
        
        saveFilePreflightResponse1 EndsaveFilePreflight(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveImpositionSpecialPagesResponse1 saveImpositionSpecialPages(saveImpositionSpecialPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveImpositionSpecialPages(saveImpositionSpecialPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        saveImpositionSpecialPagesResponse1 EndsaveImpositionSpecialPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveIpdsExPageResponse1 saveIpdsExPage(saveIpdsExPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveIpdsExPage(saveIpdsExPageRequest request, System.AsyncCallback callback, object asyncState);
        
        saveIpdsExPageResponse1 EndsaveIpdsExPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveIpdsExPageHistoryResponse1 saveIpdsExPageHistory(saveIpdsExPageHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveIpdsExPageHistory(saveIpdsExPageHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        saveIpdsExPageHistoryResponse1 EndsaveIpdsExPageHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveJobAnalysisDataResponse1 saveJobAnalysisData(saveJobAnalysisDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveJobAnalysisData(saveJobAnalysisDataRequest request, System.AsyncCallback callback, object asyncState);
        
        saveJobAnalysisDataResponse1 EndsaveJobAnalysisData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveJobFileResponse1 saveJobFile(saveJobFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveJobFile(saveJobFileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveJobFileResponse1 EndsaveJobFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveJobHistoryResponse1 saveJobHistory(saveJobHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveJobHistory(saveJobHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        saveJobHistoryResponse1 EndsaveJobHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveJobHistorySettingResponse1 saveJobHistorySetting(saveJobHistorySettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveJobHistorySetting(saveJobHistorySettingRequest request, System.AsyncCallback callback, object asyncState);
        
        saveJobHistorySettingResponse1 EndsaveJobHistorySetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveJobHistoryWithDelimiterResponse1 saveJobHistoryWithDelimiter(saveJobHistoryWithDelimiterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveJobHistoryWithDelimiter(saveJobHistoryWithDelimiterRequest request, System.AsyncCallback callback, object asyncState);
        
        saveJobHistoryWithDelimiterResponse1 EndsaveJobHistoryWithDelimiter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveJobInkEstimationCoverageFileResponse1 saveJobInkEstimationCoverageFile(saveJobInkEstimationCoverageFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveJobInkEstimationCoverageFile(saveJobInkEstimationCoverageFileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveJobInkEstimationCoverageFileResponse1 EndsaveJobInkEstimationCoverageFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveLcdsOpeInfoResponse1 saveLcdsOpeInfo(saveLcdsOpeInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveLcdsOpeInfo(saveLcdsOpeInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        saveLcdsOpeInfoResponse1 EndsaveLcdsOpeInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveLcdsOpeInfoHistoryResponse1 saveLcdsOpeInfoHistory(saveLcdsOpeInfoHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveLcdsOpeInfoHistory(saveLcdsOpeInfoHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        saveLcdsOpeInfoHistoryResponse1 EndsaveLcdsOpeInfoHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        savePageTrcInfoResponse1 savePageTrcInfo(savePageTrcInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsavePageTrcInfo(savePageTrcInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        savePageTrcInfoResponse1 EndsavePageTrcInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveScannerProfileResponse1 saveScannerProfile(saveScannerProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveScannerProfile(saveScannerProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveScannerProfileResponse1 EndsaveScannerProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveTextFileResponse1 saveTextFile(saveTextFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveTextFile(saveTextFileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveTextFileResponse1 EndsaveTextFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveThumbnailEditPropDataResponse1 saveThumbnailEditPropData(saveThumbnailEditPropDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveThumbnailEditPropData(saveThumbnailEditPropDataRequest request, System.AsyncCallback callback, object asyncState);
        
        saveThumbnailEditPropDataResponse1 EndsaveThumbnailEditPropData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveUICalibScanAdjustFileResponse1 saveUICalibScanAdjustFile(saveUICalibScanAdjustFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveUICalibScanAdjustFile(saveUICalibScanAdjustFileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveUICalibScanAdjustFileResponse1 EndsaveUICalibScanAdjustFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        saveUicmProfileResponse1 saveUicmProfile(saveUicmProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsaveUicmProfile(saveUicmProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveUicmProfileResponse1 EndsaveUicmProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        scannerProfilePrintChartResponse1 scannerProfilePrintChart(scannerProfilePrintChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginscannerProfilePrintChart(scannerProfilePrintChartRequest request, System.AsyncCallback callback, object asyncState);
        
        scannerProfilePrintChartResponse1 EndscannerProfilePrintChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        scannerProfileScanResponse1 scannerProfileScan(scannerProfileScanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginscannerProfileScan(scannerProfileScanRequest request, System.AsyncCallback callback, object asyncState);
        
        scannerProfileScanResponse1 EndscannerProfileScan(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        scannerProfileScanUicmResponse1 scannerProfileScanUicm(scannerProfileScanUicmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginscannerProfileScanUicm(scannerProfileScanUicmRequest request, System.AsyncCallback callback, object asyncState);
        
        scannerProfileScanUicmResponse1 EndscannerProfileScanUicm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        searchJobResponse1 searchJob(searchJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsearchJob(searchJobRequest request, System.AsyncCallback callback, object asyncState);
        
        searchJobResponse1 EndsearchJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        sendErrorInfoToCloudResponse1 sendErrorInfoToCloud(sendErrorInfoToCloudRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsendErrorInfoToCloud(sendErrorInfoToCloudRequest request, System.AsyncCallback callback, object asyncState);
        
        sendErrorInfoToCloudResponse1 EndsendErrorInfoToCloud(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        sendErrorReplyResponse1 sendErrorReply(sendErrorReplyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsendErrorReply(sendErrorReplyRequest request, System.AsyncCallback callback, object asyncState);
        
        sendErrorReplyResponse1 EndsendErrorReply(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        sendMailJobResponse1 sendMailJob(sendMailJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsendMailJob(sendMailJobRequest request, System.AsyncCallback callback, object asyncState);
        
        sendMailJobResponse1 EndsendMailJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        sendReplyMessageResponse1 sendReplyMessage(sendReplyMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsendReplyMessage(sendReplyMessageRequest request, System.AsyncCallback callback, object asyncState);
        
        sendReplyMessageResponse1 EndsendReplyMessage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        sendToServerJobResponse1 sendToServerJob(sendToServerJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsendToServerJob(sendToServerJobRequest request, System.AsyncCallback callback, object asyncState);
        
        sendToServerJobResponse1 EndsendToServerJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setAccountSettingInfoResponse1 setAccountSettingInfo(setAccountSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetAccountSettingInfo(setAccountSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setAccountSettingInfoResponse1 EndsetAccountSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setAdjustNumOfPrtCheckResponse1 setAdjustNumOfPrtCheck(setAdjustNumOfPrtCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetAdjustNumOfPrtCheck(setAdjustNumOfPrtCheckRequest request, System.AsyncCallback callback, object asyncState);
        
        setAdjustNumOfPrtCheckResponse1 EndsetAdjustNumOfPrtCheck(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setAlignmentAdjustmentResponse1 setAlignmentAdjustment(setAlignmentAdjustmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetAlignmentAdjustment(setAlignmentAdjustmentRequest request, System.AsyncCallback callback, object asyncState);
        
        setAlignmentAdjustmentResponse1 EndsetAlignmentAdjustment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setAllIpdsSettingsInfoResponse1 setAllIpdsSettingsInfo(setAllIpdsSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetAllIpdsSettingsInfo(setAllIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setAllIpdsSettingsInfoResponse1 EndsetAllIpdsSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setAppleTalkSettingsInfoResponse1 setAppleTalkSettingsInfo(setAppleTalkSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetAppleTalkSettingsInfo(setAppleTalkSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setAppleTalkSettingsInfoResponse1 EndsetAppleTalkSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setAuthenticationInfoResponse1 setAuthenticationInfo(setAuthenticationInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetAuthenticationInfo(setAuthenticationInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setAuthenticationInfoResponse1 EndsetAuthenticationInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setBonjourSettingsInfoResponse1 setBonjourSettingsInfo(setBonjourSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetBonjourSettingsInfo(setBonjourSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setBonjourSettingsInfoResponse1 EndsetBonjourSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setCalibConcentrationResponse1 setCalibConcentration(setCalibConcentrationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetCalibConcentration(setCalibConcentrationRequest request, System.AsyncCallback callback, object asyncState);
        
        setCalibConcentrationResponse1 EndsetCalibConcentration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setCalScanAdjustAttributeResponse1 setCalScanAdjustAttribute(setCalScanAdjustAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetCalScanAdjustAttribute(setCalScanAdjustAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        setCalScanAdjustAttributeResponse1 EndsetCalScanAdjustAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setCalScannerAttributeResponse1 setCalScannerAttribute(setCalScannerAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetCalScannerAttribute(setCalScannerAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        setCalScannerAttributeResponse1 EndsetCalScannerAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setClientIPDSResponse1 setClientIPDS(setClientIPDSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetClientIPDS(setClientIPDSRequest request, System.AsyncCallback callback, object asyncState);
        
        setClientIPDSResponse1 EndsetClientIPDS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        SetClusterAssignResponse1 SetClusterAssign(SetClusterAssignRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSetClusterAssign(SetClusterAssignRequest request, System.AsyncCallback callback, object asyncState);
        
        SetClusterAssignResponse1 EndSetClusterAssign(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setComLogsSettingResponse1 setComLogsSetting(setComLogsSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetComLogsSetting(setComLogsSettingRequest request, System.AsyncCallback callback, object asyncState);
        
        setComLogsSettingResponse1 EndsetComLogsSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setCustomImposerDataResponse1 setCustomImposerData(setCustomImposerDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetCustomImposerData(setCustomImposerDataRequest request, System.AsyncCallback callback, object asyncState);
        
        setCustomImposerDataResponse1 EndsetCustomImposerData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setDetectingDischargeResponse1 setDetectingDischarge(setDetectingDischargeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetDetectingDischarge(setDetectingDischargeRequest request, System.AsyncCallback callback, object asyncState);
        
        setDetectingDischargeResponse1 EndsetDetectingDischarge(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setDeviceLinkProfileResponse1 setDeviceLinkProfile(setDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetDeviceLinkProfile(setDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        setDeviceLinkProfileResponse1 EndsetDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setDeviceLinkProfileInitDataResponse1 setDeviceLinkProfileInitData(setDeviceLinkProfileInitDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetDeviceLinkProfileInitData(setDeviceLinkProfileInitDataRequest request, System.AsyncCallback callback, object asyncState);
        
        setDeviceLinkProfileInitDataResponse1 EndsetDeviceLinkProfileInitData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setDeviceStructureResponse1 setDeviceStructure(setDeviceStructureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetDeviceStructure(setDeviceStructureRequest request, System.AsyncCallback callback, object asyncState);
        
        setDeviceStructureResponse1 EndsetDeviceStructure(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setFeatureSelectionResponse1 setFeatureSelection(setFeatureSelectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetFeatureSelection(setFeatureSelectionRequest request, System.AsyncCallback callback, object asyncState);
        
        setFeatureSelectionResponse1 EndsetFeatureSelection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setFolderResponse1 setFolder(setFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetFolder(setFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        setFolderResponse1 EndsetFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setFtpClientSettingsInfoResponse1 setFtpClientSettingsInfo(setFtpClientSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetFtpClientSettingsInfo(setFtpClientSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setFtpClientSettingsInfoResponse1 EndsetFtpClientSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setFtpSettingsInfoResponse1 setFtpSettingsInfo(setFtpSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetFtpSettingsInfo(setFtpSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setFtpSettingsInfoResponse1 EndsetFtpSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setHaveSheetBreakPageResponse1 setHaveSheetBreakPage(setHaveSheetBreakPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetHaveSheetBreakPage(setHaveSheetBreakPageRequest request, System.AsyncCallback callback, object asyncState);
        
        setHaveSheetBreakPageResponse1 EndsetHaveSheetBreakPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setImpositionSpecialPageListResponse1 setImpositionSpecialPageList(setImpositionSpecialPageListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetImpositionSpecialPageList(setImpositionSpecialPageListRequest request, System.AsyncCallback callback, object asyncState);
        
        setImpositionSpecialPageListResponse1 EndsetImpositionSpecialPageList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setImpositionSpecialPagesResponse1 setImpositionSpecialPages(setImpositionSpecialPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetImpositionSpecialPages(setImpositionSpecialPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        setImpositionSpecialPagesResponse1 EndsetImpositionSpecialPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setInitialPasswordResponse1 setInitialPassword(setInitialPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetInitialPassword(setInitialPasswordRequest request, System.AsyncCallback callback, object asyncState);
        
        setInitialPasswordResponse1 EndsetInitialPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setInkEstimationSettingsInfoResponse1 setInkEstimationSettingsInfo(setInkEstimationSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetInkEstimationSettingsInfo(setInkEstimationSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setInkEstimationSettingsInfoResponse1 EndsetInkEstimationSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setInspectionSettingsInfoResponse1 setInspectionSettingsInfo(setInspectionSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetInspectionSettingsInfo(setInspectionSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setInspectionSettingsInfoResponse1 EndsetInspectionSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setInspectionTemplateResponse1 setInspectionTemplate(setInspectionTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetInspectionTemplate(setInspectionTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        setInspectionTemplateResponse1 EndsetInspectionTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        SetIotCommInfoResponse1 SetIotCommInfo(SetIotCommInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSetIotCommInfo(SetIotCommInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        SetIotCommInfoResponse1 EndSetIotCommInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setIotTrcModeResponse1 setIotTrcMode(setIotTrcModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetIotTrcMode(setIotTrcModeRequest request, System.AsyncCallback callback, object asyncState);
        
        setIotTrcModeResponse1 EndsetIotTrcMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setIpdsSettingsInfoResponse1 setIpdsSettingsInfo(setIpdsSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetIpdsSettingsInfo(setIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setIpdsSettingsInfoResponse1 EndsetIpdsSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setIppSettingsInfoResponse1 setIppSettingsInfo(setIppSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetIppSettingsInfo(setIppSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setIppSettingsInfoResponse1 EndsetIppSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setJdfNetworkSettingsInfoResponse1 setJdfNetworkSettingsInfo(setJdfNetworkSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetJdfNetworkSettingsInfo(setJdfNetworkSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setJdfNetworkSettingsInfoResponse1 EndsetJdfNetworkSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setJobBasicInfoResponse1 setJobBasicInfo(setJobBasicInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetJobBasicInfo(setJobBasicInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setJobBasicInfoResponse1 EndsetJobBasicInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setJobLogSettingInfoResponse1 setJobLogSettingInfo(setJobLogSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetJobLogSettingInfo(setJobLogSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setJobLogSettingInfoResponse1 EndsetJobLogSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setJobPrintOptionPropsResponse1 setJobPrintOptionProps(setJobPrintOptionPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetJobPrintOptionProps(setJobPrintOptionPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        setJobPrintOptionPropsResponse1 EndsetJobPrintOptionProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setJobPropsResponse1 setJobProps(setJobPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetJobProps(setJobPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        setJobPropsResponse1 EndsetJobProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setJobPropsWithTemplateResponse1 setJobPropsWithTemplate(setJobPropsWithTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetJobPropsWithTemplate(setJobPropsWithTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        setJobPropsWithTemplateResponse1 EndsetJobPropsWithTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setJobPropsWithTemplateWithTypeResponse1 setJobPropsWithTemplateWithType(setJobPropsWithTemplateWithTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetJobPropsWithTemplateWithType(setJobPropsWithTemplateWithTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        setJobPropsWithTemplateWithTypeResponse1 EndsetJobPropsWithTemplateWithType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        SetJobResourceListResponse1 SetJobResourceList(SetJobResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSetJobResourceList(SetJobResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        SetJobResourceListResponse1 EndSetJobResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        SetJobResourceSetResponse1 SetJobResourceSet(SetJobResourceSetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSetJobResourceSet(SetJobResourceSetRequest request, System.AsyncCallback callback, object asyncState);
        
        SetJobResourceSetResponse1 EndSetJobResourceSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setJobSettingInfoResponse1 setJobSettingInfo(setJobSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetJobSettingInfo(setJobSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setJobSettingInfoResponse1 EndsetJobSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setKeepPureColorResponse1 setKeepPureColor(setKeepPureColorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetKeepPureColor(setKeepPureColorRequest request, System.AsyncCallback callback, object asyncState);
        
        setKeepPureColorResponse1 EndsetKeepPureColor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setLogicalPrinterIgnoreSettingResponse1 setLogicalPrinterIgnoreSetting(setLogicalPrinterIgnoreSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetLogicalPrinterIgnoreSetting(setLogicalPrinterIgnoreSettingRequest request, System.AsyncCallback callback, object asyncState);
        
        setLogicalPrinterIgnoreSettingResponse1 EndsetLogicalPrinterIgnoreSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setLogonModeSettingsInfoResponse1 setLogonModeSettingsInfo(setLogonModeSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetLogonModeSettingsInfo(setLogonModeSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setLogonModeSettingsInfoResponse1 EndsetLogonModeSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setLprSettingsInfoResponse1 setLprSettingsInfo(setLprSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetLprSettingsInfo(setLprSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setLprSettingsInfoResponse1 EndsetLprSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setMailServerInfoResponse1 setMailServerInfo(setMailServerInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetMailServerInfo(setMailServerInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setMailServerInfoResponse1 EndsetMailServerInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setMaintenanceInfoResponse1 setMaintenanceInfo(setMaintenanceInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetMaintenanceInfo(setMaintenanceInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setMaintenanceInfoResponse1 EndsetMaintenanceInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setMessageSettingListResponse1 setMessageSettingList(setMessageSettingListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetMessageSettingList(setMessageSettingListRequest request, System.AsyncCallback callback, object asyncState);
        
        setMessageSettingListResponse1 EndsetMessageSettingList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        SetMultiPaperSizeListResponse1 SetMultiPaperSizeList(SetMultiPaperSizeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSetMultiPaperSizeList(SetMultiPaperSizeListRequest request, System.AsyncCallback callback, object asyncState);
        
        SetMultiPaperSizeListResponse1 EndSetMultiPaperSizeList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setNotifyCalibrationMasterResponse1 setNotifyCalibrationMaster(setNotifyCalibrationMasterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetNotifyCalibrationMaster(setNotifyCalibrationMasterRequest request, System.AsyncCallback callback, object asyncState);
        
        setNotifyCalibrationMasterResponse1 EndsetNotifyCalibrationMaster(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setNumOfPagesResponse1 setNumOfPages(setNumOfPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetNumOfPages(setNumOfPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        setNumOfPagesResponse1 EndsetNumOfPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setOneBitTiffSettingsInfoResponse1 setOneBitTiffSettingsInfo(setOneBitTiffSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetOneBitTiffSettingsInfo(setOneBitTiffSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setOneBitTiffSettingsInfoResponse1 EndsetOneBitTiffSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setOutputTrayInfoResponse1 setOutputTrayInfo(setOutputTrayInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetOutputTrayInfo(setOutputTrayInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setOutputTrayInfoResponse1 EndsetOutputTrayInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        SetPaperSizeListResponse1 SetPaperSizeList(SetPaperSizeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSetPaperSizeList(SetPaperSizeListRequest request, System.AsyncCallback callback, object asyncState);
        
        SetPaperSizeListResponse1 EndSetPaperSizeList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setPrinterAddressInfoResponse1 setPrinterAddressInfo(setPrinterAddressInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetPrinterAddressInfo(setPrinterAddressInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setPrinterAddressInfoResponse1 EndsetPrinterAddressInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setPrinterConfTemplateResponse1 setPrinterConfTemplate(setPrinterConfTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetPrinterConfTemplate(setPrinterConfTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        setPrinterConfTemplateResponse1 EndsetPrinterConfTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setPrinterPreferenceInfoResponse1 setPrinterPreferenceInfo(setPrinterPreferenceInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetPrinterPreferenceInfo(setPrinterPreferenceInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setPrinterPreferenceInfoResponse1 EndsetPrinterPreferenceInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setPrintServerNetworkSettingsInfoResponse1 setPrintServerNetworkSettingsInfo(setPrintServerNetworkSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetPrintServerNetworkSettingsInfo(setPrintServerNetworkSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setPrintServerNetworkSettingsInfoResponse1 EndsetPrintServerNetworkSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setPrintServerSettingsInfoResponse1 setPrintServerSettingsInfo(setPrintServerSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetPrintServerSettingsInfo(setPrintServerSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setPrintServerSettingsInfoResponse1 EndsetPrintServerSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setQueuePropsOptionsResponse1 setQueuePropsOptions(setQueuePropsOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetQueuePropsOptions(setQueuePropsOptionsRequest request, System.AsyncCallback callback, object asyncState);
        
        setQueuePropsOptionsResponse1 EndsetQueuePropsOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setRawSettingsInfoResponse1 setRawSettingsInfo(setRawSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetRawSettingsInfo(setRawSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setRawSettingsInfoResponse1 EndsetRawSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setReceiveMailInfoResponse1 setReceiveMailInfo(setReceiveMailInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetReceiveMailInfo(setReceiveMailInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setReceiveMailInfoResponse1 EndsetReceiveMailInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        SetResourceSetResponse1 SetResourceSet(SetResourceSetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSetResourceSet(SetResourceSetRequest request, System.AsyncCallback callback, object asyncState);
        
        SetResourceSetResponse1 EndSetResourceSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setScanSettingsInfoResponse1 setScanSettingsInfo(setScanSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetScanSettingsInfo(setScanSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setScanSettingsInfoResponse1 EndsetScanSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setScreenSettingsInfoResponse1 setScreenSettingsInfo(setScreenSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetScreenSettingsInfo(setScreenSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setScreenSettingsInfoResponse1 EndsetScreenSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setSelectedCategoryResponse1 setSelectedCategory(setSelectedCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetSelectedCategory(setSelectedCategoryRequest request, System.AsyncCallback callback, object asyncState);
        
        setSelectedCategoryResponse1 EndsetSelectedCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setSendMailInfoResponse1 setSendMailInfo(setSendMailInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetSendMailInfo(setSendMailInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setSendMailInfoResponse1 EndsetSendMailInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setServerCommunicationSettingsInfoResponse1 setServerCommunicationSettingsInfo(setServerCommunicationSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetServerCommunicationSettingsInfo(setServerCommunicationSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setServerCommunicationSettingsInfoResponse1 EndsetServerCommunicationSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setShipCheckModeResponse1 setShipCheckMode(setShipCheckModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetShipCheckMode(setShipCheckModeRequest request, System.AsyncCallback callback, object asyncState);
        
        setShipCheckModeResponse1 EndsetShipCheckMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setSnmpSettingsInfoResponse1 setSnmpSettingsInfo(setSnmpSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetSnmpSettingsInfo(setSnmpSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setSnmpSettingsInfoResponse1 EndsetSnmpSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setSpecialPagesPropsResponse1 setSpecialPagesProps(setSpecialPagesPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetSpecialPagesProps(setSpecialPagesPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        setSpecialPagesPropsResponse1 EndsetSpecialPagesProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setSpecialPagesPropsForTemplateResponse1 setSpecialPagesPropsForTemplate(setSpecialPagesPropsForTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetSpecialPagesPropsForTemplate(setSpecialPagesPropsForTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        setSpecialPagesPropsForTemplateResponse1 EndsetSpecialPagesPropsForTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        SetStkCfResourceListResponse1 SetStkCfResourceList(SetStkCfResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSetStkCfResourceList(SetStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        SetStkCfResourceListResponse1 EndSetStkCfResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        SetStkResourceListResponse1 SetStkResourceList(SetStkResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSetStkResourceList(SetStkResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        SetStkResourceListResponse1 EndSetStkResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setTemplateForFavoriteResponse1 setTemplateForFavorite(setTemplateForFavoriteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetTemplateForFavorite(setTemplateForFavoriteRequest request, System.AsyncCallback callback, object asyncState);
        
        setTemplateForFavoriteResponse1 EndsetTemplateForFavorite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setTemplateOptionsResponse1 setTemplateOptions(setTemplateOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetTemplateOptions(setTemplateOptionsRequest request, System.AsyncCallback callback, object asyncState);
        
        setTemplateOptionsResponse1 EndsetTemplateOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setTemplateOptionsWithTypeResponse1 setTemplateOptionsWithType(setTemplateOptionsWithTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetTemplateOptionsWithType(setTemplateOptionsWithTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        setTemplateOptionsWithTypeResponse1 EndsetTemplateOptionsWithType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        SetTrayAssignResponse1 SetTrayAssign(SetTrayAssignRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSetTrayAssign(SetTrayAssignRequest request, System.AsyncCallback callback, object asyncState);
        
        SetTrayAssignResponse1 EndSetTrayAssign(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        SetTrayInfoListResponse1 SetTrayInfoList(SetTrayInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginSetTrayInfoList(SetTrayInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        SetTrayInfoListResponse1 EndSetTrayInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setUnitSearchHostResponse1 setUnitSearchHost(setUnitSearchHostRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetUnitSearchHost(setUnitSearchHostRequest request, System.AsyncCallback callback, object asyncState);
        
        setUnitSearchHostResponse1 EndsetUnitSearchHost(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setUserGroupResponse1 setUserGroup(setUserGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetUserGroup(setUserGroupRequest request, System.AsyncCallback callback, object asyncState);
        
        setUserGroupResponse1 EndsetUserGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setUserInfoResponse1 setUserInfo(setUserInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetUserInfo(setUserInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setUserInfoResponse1 EndsetUserInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        setWorkingFolderSettingsInfoResponse1 setWorkingFolderSettingsInfo(setWorkingFolderSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsetWorkingFolderSettingsInfo(setWorkingFolderSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setWorkingFolderSettingsInfoResponse1 EndsetWorkingFolderSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        shutdownPrinterResponse1 shutdownPrinter(shutdownPrinterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginshutdownPrinter(shutdownPrinterRequest request, System.AsyncCallback callback, object asyncState);
        
        shutdownPrinterResponse1 EndshutdownPrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        shutdownServerResponse1 shutdownServer(shutdownServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginshutdownServer(shutdownServerRequest request, System.AsyncCallback callback, object asyncState);
        
        shutdownServerResponse1 EndshutdownServer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        skipRestoreResponse1 skipRestore(skipRestoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginskipRestore(skipRestoreRequest request, System.AsyncCallback callback, object asyncState);
        
        skipRestoreResponse1 EndskipRestore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        spotDataEndResponse1 spotDataEnd(spotDataEndRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginspotDataEnd(spotDataEndRequest request, System.AsyncCallback callback, object asyncState);
        
        spotDataEndResponse1 EndspotDataEnd(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        spotDataInitResponse1 spotDataInit(spotDataInitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginspotDataInit(spotDataInitRequest request, System.AsyncCallback callback, object asyncState);
        
        spotDataInitResponse1 EndspotDataInit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        spotEndResponse1 spotEnd(spotEndRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginspotEnd(spotEndRequest request, System.AsyncCallback callback, object asyncState);
        
        spotEndResponse1 EndspotEnd(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        spotGetCMYKColorInfoResponse1 spotGetCMYKColorInfo(spotGetCMYKColorInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginspotGetCMYKColorInfo(spotGetCMYKColorInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        spotGetCMYKColorInfoResponse1 EndspotGetCMYKColorInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        spotPrintColorChartResponse1 spotPrintColorChart(spotPrintColorChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginspotPrintColorChart(spotPrintColorChartRequest request, System.AsyncCallback callback, object asyncState);
        
        spotPrintColorChartResponse1 EndspotPrintColorChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        spotPrintValiationChartResponse1 spotPrintValiationChart(spotPrintValiationChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginspotPrintValiationChart(spotPrintValiationChartRequest request, System.AsyncCallback callback, object asyncState);
        
        spotPrintValiationChartResponse1 EndspotPrintValiationChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        startBackupResponse1 startBackup(startBackupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginstartBackup(startBackupRequest request, System.AsyncCallback callback, object asyncState);
        
        startBackupResponse1 EndstartBackup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        startCalibScheduleResponse1 startCalibSchedule(startCalibScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginstartCalibSchedule(startCalibScheduleRequest request, System.AsyncCallback callback, object asyncState);
        
        startCalibScheduleResponse1 EndstartCalibSchedule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        startCoverageEstimationResponse1 startCoverageEstimation(startCoverageEstimationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginstartCoverageEstimation(startCoverageEstimationRequest request, System.AsyncCallback callback, object asyncState);
        
        startCoverageEstimationResponse1 EndstartCoverageEstimation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        startFontDownloadModeResponse1 startFontDownloadMode(startFontDownloadModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginstartFontDownloadMode(startFontDownloadModeRequest request, System.AsyncCallback callback, object asyncState);
        
        startFontDownloadModeResponse1 EndstartFontDownloadMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        startJobEstimationResponse1 startJobEstimation(startJobEstimationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginstartJobEstimation(startJobEstimationRequest request, System.AsyncCallback callback, object asyncState);
        
        startJobEstimationResponse1 EndstartJobEstimation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        StartPrintResponse1 StartPrint(StartPrintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginStartPrint(StartPrintRequest request, System.AsyncCallback callback, object asyncState);
        
        StartPrintResponse1 EndStartPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        startRestoreResponse1 startRestore(startRestoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginstartRestore(startRestoreRequest request, System.AsyncCallback callback, object asyncState);
        
        startRestoreResponse1 EndstartRestore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        StkCfResourceListCopyResponse1 StkCfResourceListCopy(StkCfResourceListCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginStkCfResourceListCopy(StkCfResourceListCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        StkCfResourceListCopyResponse1 EndStkCfResourceListCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        StkCfResourceListDeleteResponse1 StkCfResourceListDelete(StkCfResourceListDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginStkCfResourceListDelete(StkCfResourceListDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        StkCfResourceListDeleteResponse1 EndStkCfResourceListDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        StkCfResourceListExportResponse1 StkCfResourceListExport(StkCfResourceListExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginStkCfResourceListExport(StkCfResourceListExportRequest request, System.AsyncCallback callback, object asyncState);
        
        StkCfResourceListExportResponse1 EndStkCfResourceListExport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        StkCfResourceListImportResponse1 StkCfResourceListImport(StkCfResourceListImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginStkCfResourceListImport(StkCfResourceListImportRequest request, System.AsyncCallback callback, object asyncState);
        
        StkCfResourceListImportResponse1 EndStkCfResourceListImport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        stopCalibScheduleResponse1 stopCalibSchedule(stopCalibScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginstopCalibSchedule(stopCalibScheduleRequest request, System.AsyncCallback callback, object asyncState);
        
        stopCalibScheduleResponse1 EndstopCalibSchedule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        stopChartJobProcessingResponse1 stopChartJobProcessing(stopChartJobProcessingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginstopChartJobProcessing(stopChartJobProcessingRequest request, System.AsyncCallback callback, object asyncState);
        
        stopChartJobProcessingResponse1 EndstopChartJobProcessing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        stopFontDownloadModeResponse1 stopFontDownloadMode(stopFontDownloadModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginstopFontDownloadMode(stopFontDownloadModeRequest request, System.AsyncCallback callback, object asyncState);
        
        stopFontDownloadModeResponse1 EndstopFontDownloadMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        stopIotJobMaintenanceResponse1 stopIotJobMaintenance(stopIotJobMaintenanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginstopIotJobMaintenance(stopIotJobMaintenanceRequest request, System.AsyncCallback callback, object asyncState);
        
        stopIotJobMaintenanceResponse1 EndstopIotJobMaintenance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        stopIotJobProcessingResponse1 stopIotJobProcessing(stopIotJobProcessingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginstopIotJobProcessing(stopIotJobProcessingRequest request, System.AsyncCallback callback, object asyncState);
        
        stopIotJobProcessingResponse1 EndstopIotJobProcessing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        stopJobProcessingResponse1 stopJobProcessing(stopJobProcessingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginstopJobProcessing(stopJobProcessingRequest request, System.AsyncCallback callback, object asyncState);
        
        stopJobProcessingResponse1 EndstopJobProcessing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        submitReceiveMailResponse1 submitReceiveMail(submitReceiveMailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginsubmitReceiveMail(submitReceiveMailRequest request, System.AsyncCallback callback, object asyncState);
        
        submitReceiveMailResponse1 EndsubmitReceiveMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        transferJobResponse1 transferJob(transferJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegintransferJob(transferJobRequest request, System.AsyncCallback callback, object asyncState);
        
        transferJobResponse1 EndtransferJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        transformToJointJobResponse1 transformToJointJob(transformToJointJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BegintransformToJointJob(transformToJointJobRequest request, System.AsyncCallback callback, object asyncState);
        
        transformToJointJobResponse1 EndtransformToJointJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        undoDeviceLinkProfileModifiedResponse1 undoDeviceLinkProfileModified(undoDeviceLinkProfileModifiedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginundoDeviceLinkProfileModified(undoDeviceLinkProfileModifiedRequest request, System.AsyncCallback callback, object asyncState);
        
        undoDeviceLinkProfileModifiedResponse1 EndundoDeviceLinkProfileModified(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        uninstallResponse1 uninstall(uninstallRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult Beginuninstall(uninstallRequest request, System.AsyncCallback callback, object asyncState);
        
        uninstallResponse1 Enduninstall(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        unlockJobResponse1 unlockJob(unlockJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginunlockJob(unlockJobRequest request, System.AsyncCallback callback, object asyncState);
        
        unlockJobResponse1 EndunlockJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        unlockMultiJobsResponse1 unlockMultiJobs(unlockMultiJobsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginunlockMultiJobs(unlockMultiJobsRequest request, System.AsyncCallback callback, object asyncState);
        
        unlockMultiJobsResponse1 EndunlockMultiJobs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        unmountDestinationResponse1 unmountDestination(unmountDestinationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginunmountDestination(unmountDestinationRequest request, System.AsyncCallback callback, object asyncState);
        
        unmountDestinationResponse1 EndunmountDestination(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        updateCmsSpotDataResponse1 updateCmsSpotData(updateCmsSpotDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginupdateCmsSpotData(updateCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState);
        
        updateCmsSpotDataResponse1 EndupdateCmsSpotData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        updateCMYKInputProfileResponse1 updateCMYKInputProfile(updateCMYKInputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginupdateCMYKInputProfile(updateCMYKInputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateCMYKInputProfileResponse1 EndupdateCMYKInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        updateDensityAdjustProfileResponse1 updateDensityAdjustProfile(updateDensityAdjustProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginupdateDensityAdjustProfile(updateDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateDensityAdjustProfileResponse1 EndupdateDensityAdjustProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        updateDeviceLinkProfileResponse1 updateDeviceLinkProfile(updateDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginupdateDeviceLinkProfile(updateDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateDeviceLinkProfileResponse1 EndupdateDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        updateFontListResponse1 updateFontList(updateFontListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginupdateFontList(updateFontListRequest request, System.AsyncCallback callback, object asyncState);
        
        updateFontListResponse1 EndupdateFontList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        UpdateFtnDetectResponse UpdateFtnDetect(UpdateFtnDetectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginUpdateFtnDetect(UpdateFtnDetectRequest request, System.AsyncCallback callback, object asyncState);
        
        UpdateFtnDetectResponse EndUpdateFtnDetect(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        updateJobPropertyResponse1 updateJobProperty(updateJobPropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginupdateJobProperty(updateJobPropertyRequest request, System.AsyncCallback callback, object asyncState);
        
        updateJobPropertyResponse1 EndupdateJobProperty(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        updateJobTagResponse1 updateJobTag(updateJobTagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginupdateJobTag(updateJobTagRequest request, System.AsyncCallback callback, object asyncState);
        
        updateJobTagResponse1 EndupdateJobTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        updateOutputProfileResponse1 updateOutputProfile(updateOutputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginupdateOutputProfile(updateOutputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateOutputProfileResponse1 EndupdateOutputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        updatePaletteDataResponse1 updatePaletteData(updatePaletteDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginupdatePaletteData(updatePaletteDataRequest request, System.AsyncCallback callback, object asyncState);
        
        updatePaletteDataResponse1 EndupdatePaletteData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        updatePaletteDataSpResponse1 updatePaletteDataSp(updatePaletteDataSpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginupdatePaletteDataSp(updatePaletteDataSpRequest request, System.AsyncCallback callback, object asyncState);
        
        updatePaletteDataSpResponse1 EndupdatePaletteDataSp(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        UpdatePrintResourceProfileResponse1 UpdatePrintResourceProfile(UpdatePrintResourceProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginUpdatePrintResourceProfile(UpdatePrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        UpdatePrintResourceProfileResponse1 EndUpdatePrintResourceProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        updateRGBInputProfileResponse1 updateRGBInputProfile(updateRGBInputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginupdateRGBInputProfile(updateRGBInputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateRGBInputProfileResponse1 EndupdateRGBInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        updateScannerProfileResponse1 updateScannerProfile(updateScannerProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginupdateScannerProfile(updateScannerProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateScannerProfileResponse1 EndupdateScannerProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        updateTagResponse1 updateTag(updateTagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginupdateTag(updateTagRequest request, System.AsyncCallback callback, object asyncState);
        
        updateTagResponse1 EndupdateTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        UpdateUnevenAdjustLutResponse UpdateUnevenAdjustLut(UpdateUnevenAdjustLutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginUpdateUnevenAdjustLut(UpdateUnevenAdjustLutRequest request, System.AsyncCallback callback, object asyncState);
        
        UpdateUnevenAdjustLutResponse EndUpdateUnevenAdjustLut(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        updateUserTrcProfileResponse1 updateUserTrcProfile(updateUserTrcProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginupdateUserTrcProfile(updateUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateUserTrcProfileResponse1 EndupdateUserTrcProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        uploadDiagChartResponse1 uploadDiagChart(uploadDiagChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginuploadDiagChart(uploadDiagChartRequest request, System.AsyncCallback callback, object asyncState);
        
        uploadDiagChartResponse1 EnduploadDiagChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        uploadJobFileResponse1 uploadJobFile(uploadJobFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginuploadJobFile(uploadJobFileRequest request, System.AsyncCallback callback, object asyncState);
        
        uploadJobFileResponse1 EnduploadJobFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        validateCyclingSpecialPageResponse1 validateCyclingSpecialPage(validateCyclingSpecialPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginvalidateCyclingSpecialPage(validateCyclingSpecialPageRequest request, System.AsyncCallback callback, object asyncState);
        
        validateCyclingSpecialPageResponse1 EndvalidateCyclingSpecialPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        validateRipDataResponse1 validateRipData(validateRipDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginvalidateRipData(validateRipDataRequest request, System.AsyncCallback callback, object asyncState);
        
        validateRipDataResponse1 EndvalidateRipData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        waitCopyJobResponse1 waitCopyJob(waitCopyJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginwaitCopyJob(waitCopyJobRequest request, System.AsyncCallback callback, object asyncState);
        
        waitCopyJobResponse1 EndwaitCopyJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        wakeupPrinterResponse1 wakeupPrinter(wakeupPrinterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginwakeupPrinter(wakeupPrinterRequest request, System.AsyncCallback callback, object asyncState);
        
        wakeupPrinterResponse1 EndwakeupPrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        writeClientLogResponse1 writeClientLog(writeClientLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginwriteClientLog(writeClientLogRequest request, System.AsyncCallback callback, object asyncState);
        
        writeClientLogResponse1 EndwriteClientLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        writeCompareResultItemListResponse1 writeCompareResultItemList(writeCompareResultItemListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        System.IAsyncResult BeginwriteCompareResultItemList(writeCompareResultItemListRequest request, System.AsyncCallback callback, object asyncState);
        
        writeCompareResultItemListResponse1 EndwriteCompareResultItemList(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface PrintServicePortTypeChannel : PrintServicePortType, System.ServiceModel.IClientChannel {
    }
}
