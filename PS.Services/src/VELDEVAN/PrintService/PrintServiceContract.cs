// Part of the print service's contract, in the generated (svcutil) style of the client beside it: written
// from the client's own calls, each operation once, with the fields that the services read and set.
#pragma warning disable 1591

namespace VELDEVAN.PrintService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://print-service.example/", ConfigurationName="PrintService.PrintServicePortType")]
    public interface PrintServicePortType {
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addConsoleLogResponse1 addConsoleLog(addConsoleLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginaddConsoleLog(addConsoleLogRequest request, System.AsyncCallback callback, object asyncState);
        
        addConsoleLogResponse1 EndaddConsoleLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addConsoleLogExResponse1 addConsoleLogEx(addConsoleLogExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginaddConsoleLogEx(addConsoleLogExRequest request, System.AsyncCallback callback, object asyncState);
        
        addConsoleLogExResponse1 EndaddConsoleLogEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addConsoleLogForDuplexResponse1 addConsoleLogForDuplex(addConsoleLogForDuplexRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginaddConsoleLogForDuplex(addConsoleLogForDuplexRequest request, System.AsyncCallback callback, object asyncState);
        
        addConsoleLogForDuplexResponse1 EndaddConsoleLogForDuplex(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addFontDiskResponse1 addFontDisk(addFontDiskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginaddFontDisk(addFontDiskRequest request, System.AsyncCallback callback, object asyncState);
        
        addFontDiskResponse1 EndaddFontDisk(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addFtpServerResponse1 addFtpServer(addFtpServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginaddFtpServer(addFtpServerRequest request, System.AsyncCallback callback, object asyncState);
        
        addFtpServerResponse1 EndaddFtpServer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addIpdsSettingsInfoResponse1 addIpdsSettingsInfo(addIpdsSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginaddIpdsSettingsInfo(addIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        addIpdsSettingsInfoResponse1 EndaddIpdsSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addJobFolderResponse1 addJobFolder(addJobFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginaddJobFolder(addJobFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        addJobFolderResponse1 EndaddJobFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addJobTagResponse1 addJobTag(addJobTagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginaddJobTag(addJobTagRequest request, System.AsyncCallback callback, object asyncState);
        
        addJobTagResponse1 EndaddJobTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addJointJobMemberResponse1 addJointJobMember(addJointJobMemberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginaddJointJobMember(addJointJobMemberRequest request, System.AsyncCallback callback, object asyncState);
        
        addJointJobMemberResponse1 EndaddJointJobMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addJointJobMemberWithSpPagesResponse1 addJointJobMemberWithSpPages(addJointJobMemberWithSpPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginaddJointJobMemberWithSpPages(addJointJobMemberWithSpPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        addJointJobMemberWithSpPagesResponse1 EndaddJointJobMemberWithSpPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addLcdsHeaderResponse1 addLcdsHeader(addLcdsHeaderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginaddLcdsHeader(addLcdsHeaderRequest request, System.AsyncCallback callback, object asyncState);
        
        addLcdsHeaderResponse1 EndaddLcdsHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addMailAddressResponse1 addMailAddress(addMailAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginaddMailAddress(addMailAddressRequest request, System.AsyncCallback callback, object asyncState);
        
        addMailAddressResponse1 EndaddMailAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addMailGroupResponse1 addMailGroup(addMailGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginaddMailGroup(addMailGroupRequest request, System.AsyncCallback callback, object asyncState);
        
        addMailGroupResponse1 EndaddMailGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addPatliteResponse1 addPatlite(addPatliteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginaddPatlite(addPatliteRequest request, System.AsyncCallback callback, object asyncState);
        
        addPatliteResponse1 EndaddPatlite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        AddSearchConditionResponse1 AddSearchCondition(AddSearchConditionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginAddSearchCondition(AddSearchConditionRequest request, System.AsyncCallback callback, object asyncState);
        
        AddSearchConditionResponse1 EndAddSearchCondition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addUserResponse1 addUser(addUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginaddUser(addUserRequest request, System.AsyncCallback callback, object asyncState);
        
        addUserResponse1 EndaddUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addWinShareFolderResponse1 addWinShareFolder(addWinShareFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginaddWinShareFolder(addWinShareFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        addWinShareFolderResponse1 EndaddWinShareFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        adjustDeviceLinkProfileByCMYKResponse1 adjustDeviceLinkProfileByCMYK(adjustDeviceLinkProfileByCMYKRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginadjustDeviceLinkProfileByCMYK(adjustDeviceLinkProfileByCMYKRequest request, System.AsyncCallback callback, object asyncState);
        
        adjustDeviceLinkProfileByCMYKResponse1 EndadjustDeviceLinkProfileByCMYK(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        adjustDeviceLinkProfileByGridResponse1 adjustDeviceLinkProfileByGrid(adjustDeviceLinkProfileByGridRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginadjustDeviceLinkProfileByGrid(adjustDeviceLinkProfileByGridRequest request, System.AsyncCallback callback, object asyncState);
        
        adjustDeviceLinkProfileByGridResponse1 EndadjustDeviceLinkProfileByGrid(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        assignCalibToMediaResponse1 assignCalibToMedia(assignCalibToMediaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginassignCalibToMedia(assignCalibToMediaRequest request, System.AsyncCallback callback, object asyncState);
        
        assignCalibToMediaResponse1 EndassignCalibToMedia(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        assignCalibToMediaListResponse1 assignCalibToMediaList(assignCalibToMediaListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginassignCalibToMediaList(assignCalibToMediaListRequest request, System.AsyncCallback callback, object asyncState);
        
        assignCalibToMediaListResponse1 EndassignCalibToMediaList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        assignCalibToTrayResponse1 assignCalibToTray(assignCalibToTrayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginassignCalibToTray(assignCalibToTrayRequest request, System.AsyncCallback callback, object asyncState);
        
        assignCalibToTrayResponse1 EndassignCalibToTray(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        assignTemplateQueuesResponse1 assignTemplateQueues(assignTemplateQueuesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginassignTemplateQueues(assignTemplateQueuesRequest request, System.AsyncCallback callback, object asyncState);
        
        assignTemplateQueuesResponse1 EndassignTemplateQueues(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        autoLogonResponse1 autoLogon(autoLogonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginautoLogon(autoLogonRequest request, System.AsyncCallback callback, object asyncState);
        
        autoLogonResponse1 EndautoLogon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calcInputOutputCMYKResponse1 calcInputOutputCMYK(calcInputOutputCMYKRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincalcInputOutputCMYK(calcInputOutputCMYKRequest request, System.AsyncCallback callback, object asyncState);
        
        calcInputOutputCMYKResponse1 EndcalcInputOutputCMYK(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calcOutputCMYKResponse1 calcOutputCMYK(calcOutputCMYKRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincalcOutputCMYK(calcOutputCMYKRequest request, System.AsyncCallback callback, object asyncState);
        
        calcOutputCMYKResponse1 EndcalcOutputCMYK(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calcUICalibLutPreCheckResponse1 calcUICalibLutPreCheck(calcUICalibLutPreCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincalcUICalibLutPreCheck(calcUICalibLutPreCheckRequest request, System.AsyncCallback callback, object asyncState);
        
        calcUICalibLutPreCheckResponse1 EndcalcUICalibLutPreCheck(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calcUIScanAdjustResponse1 calcUIScanAdjust(calcUIScanAdjustRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincalcUIScanAdjust(calcUIScanAdjustRequest request, System.AsyncCallback callback, object asyncState);
        
        calcUIScanAdjustResponse1 EndcalcUIScanAdjust(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calcUIScannerAdjustParamResponse1 calcUIScannerAdjustParam(calcUIScannerAdjustParamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincalcUIScannerAdjustParam(calcUIScannerAdjustParamRequest request, System.AsyncCallback callback, object asyncState);
        
        calcUIScannerAdjustParamResponse1 EndcalcUIScannerAdjustParam(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calibACQSPrintChartStartResponse1 calibACQSPrintChartStart(calibACQSPrintChartStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincalibACQSPrintChartStart(calibACQSPrintChartStartRequest request, System.AsyncCallback callback, object asyncState);
        
        calibACQSPrintChartStartResponse1 EndcalibACQSPrintChartStart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calibILSPrintChartStartResponse1 calibILSPrintChartStart(calibILSPrintChartStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincalibILSPrintChartStart(calibILSPrintChartStartRequest request, System.AsyncCallback callback, object asyncState);
        
        calibILSPrintChartStartResponse1 EndcalibILSPrintChartStart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calibPlatenPrintChartStartResponse1 calibPlatenPrintChartStart(calibPlatenPrintChartStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincalibPlatenPrintChartStart(calibPlatenPrintChartStartRequest request, System.AsyncCallback callback, object asyncState);
        
        calibPlatenPrintChartStartResponse1 EndcalibPlatenPrintChartStart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calibPrintChartStartResponse1 calibPrintChartStart(calibPrintChartStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincalibPrintChartStart(calibPrintChartStartRequest request, System.AsyncCallback callback, object asyncState);
        
        calibPrintChartStartResponse1 EndcalibPrintChartStart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calibrationCheckPrintResponse1 calibrationCheckPrint(calibrationCheckPrintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincalibrationCheckPrint(calibrationCheckPrintRequest request, System.AsyncCallback callback, object asyncState);
        
        calibrationCheckPrintResponse1 EndcalibrationCheckPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calibSaveLutFileResponse1 calibSaveLutFile(calibSaveLutFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincalibSaveLutFile(calibSaveLutFileRequest request, System.AsyncCallback callback, object asyncState);
        
        calibSaveLutFileResponse1 EndcalibSaveLutFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calibSaveTargetFileResponse1 calibSaveTargetFile(calibSaveTargetFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincalibSaveTargetFile(calibSaveTargetFileRequest request, System.AsyncCallback callback, object asyncState);
        
        calibSaveTargetFileResponse1 EndcalibSaveTargetFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calibStartCalcResponse1 calibStartCalc(calibStartCalcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincalibStartCalc(calibStartCalcRequest request, System.AsyncCallback callback, object asyncState);
        
        calibStartCalcResponse1 EndcalibStartCalc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        canAddJointJobMemberResponse1 canAddJointJobMember(canAddJointJobMemberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincanAddJointJobMember(canAddJointJobMemberRequest request, System.AsyncCallback callback, object asyncState);
        
        canAddJointJobMemberResponse1 EndcanAddJointJobMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelAdjustCMYKTargetResponse1 cancelAdjustCMYKTarget(cancelAdjustCMYKTargetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelAdjustCMYKTarget(cancelAdjustCMYKTargetRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelAdjustCMYKTargetResponse1 EndcancelAdjustCMYKTarget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelBackupResponse1 cancelBackup(cancelBackupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelBackup(cancelBackupRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelBackupResponse1 EndcancelBackup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        continueBackupResponse1 continueBackup(continueBackupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincontinueBackup(continueBackupRequest request, System.AsyncCallback callback, object asyncState);
        
        continueBackupResponse1 EndcontinueBackup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        endBackupResponse1 endBackup(endBackupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginendBackup(endBackupRequest request, System.AsyncCallback callback, object asyncState);
        
        endBackupResponse1 EndendBackup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        continueRestoreResponse1 continueRestore(continueRestoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincontinueRestore(continueRestoreRequest request, System.AsyncCallback callback, object asyncState);
        
        continueRestoreResponse1 EndcontinueRestore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        endRestoreResponse1 endRestore(endRestoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginendRestore(endRestoreRequest request, System.AsyncCallback callback, object asyncState);
        
        endRestoreResponse1 EndendRestore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelCalibACQSResponse1 cancelCalibACQS(cancelCalibACQSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelCalibACQS(cancelCalibACQSRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelCalibACQSResponse1 EndcancelCalibACQS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelCalibILSResponse1 cancelCalibILS(cancelCalibILSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelCalibILS(cancelCalibILSRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelCalibILSResponse1 EndcancelCalibILS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelCalibPlatenResponse1 cancelCalibPlaten(cancelCalibPlatenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelCalibPlaten(cancelCalibPlatenRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelCalibPlatenResponse1 EndcancelCalibPlaten(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelCollectJobInkEstimationResponse1 cancelCollectJobInkEstimation(cancelCollectJobInkEstimationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelCollectJobInkEstimation(cancelCollectJobInkEstimationRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelCollectJobInkEstimationResponse1 EndcancelCollectJobInkEstimation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CancelCreateJobResourceResponse1 CancelCreateJobResource(CancelCreateJobResourceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginCancelCreateJobResource(CancelCreateJobResourceRequest request, System.AsyncCallback callback, object asyncState);
        
        CancelCreateJobResourceResponse1 EndCancelCreateJobResource(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelCreateOutputProfileResponse1 cancelCreateOutputProfile(cancelCreateOutputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelCreateOutputProfile(cancelCreateOutputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelCreateOutputProfileResponse1 EndcancelCreateOutputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelCreateThumbnailImageResponse1 cancelCreateThumbnailImage(cancelCreateThumbnailImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelCreateThumbnailImage(cancelCreateThumbnailImageRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelCreateThumbnailImageResponse1 EndcancelCreateThumbnailImage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelJobResponse1 cancelJob(cancelJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelJob(cancelJobRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelJobResponse1 EndcancelJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelJobLoadResponse1 cancelJobLoad(cancelJobLoadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelJobLoad(cancelJobLoadRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelJobLoadResponse1 EndcancelJobLoad(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelJobSaveResponse1 cancelJobSave(cancelJobSaveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelJobSave(cancelJobSaveRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelJobSaveResponse1 EndcancelJobSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelMakeCMYKDeviceLinkProfileResponse1 cancelMakeCMYKDeviceLinkProfile(cancelMakeCMYKDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelMakeCMYKDeviceLinkProfile(cancelMakeCMYKDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelMakeCMYKDeviceLinkProfileResponse1 EndcancelMakeCMYKDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelMakeFormThumbnailResponse1 cancelMakeFormThumbnail(cancelMakeFormThumbnailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelMakeFormThumbnail(cancelMakeFormThumbnailRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelMakeFormThumbnailResponse1 EndcancelMakeFormThumbnail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelPrintCalibChartResponse1 cancelPrintCalibChart(cancelPrintCalibChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelPrintCalibChart(cancelPrintCalibChartRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelPrintCalibChartResponse1 EndcancelPrintCalibChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelPrintDiagChartResponse1 cancelPrintDiagChart(cancelPrintDiagChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelPrintDiagChart(cancelPrintDiagChartRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelPrintDiagChartResponse1 EndcancelPrintDiagChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelPrinterResponse1 cancelPrinter(cancelPrinterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelPrinter(cancelPrinterRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelPrinterResponse1 EndcancelPrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelPrintJobResponse1 cancelPrintJob(cancelPrintJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelPrintJob(cancelPrintJobRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelPrintJobResponse1 EndcancelPrintJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CancelResourceSetCopyResponse1 CancelResourceSetCopy(CancelResourceSetCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginCancelResourceSetCopy(CancelResourceSetCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        CancelResourceSetCopyResponse1 EndCancelResourceSetCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelRestoreResponse1 cancelRestore(cancelRestoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelRestore(cancelRestoreRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelRestoreResponse1 EndcancelRestore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelSaveErrorInfoResponse1 cancelSaveErrorInfo(cancelSaveErrorInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelSaveErrorInfo(cancelSaveErrorInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelSaveErrorInfoResponse1 EndcancelSaveErrorInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelSaveJobAnalysisDataResponse1 cancelSaveJobAnalysisData(cancelSaveJobAnalysisDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelSaveJobAnalysisData(cancelSaveJobAnalysisDataRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelSaveJobAnalysisDataResponse1 EndcancelSaveJobAnalysisData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelScannerProfileResponse1 cancelScannerProfile(cancelScannerProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelScannerProfile(cancelScannerProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelScannerProfileResponse1 EndcancelScannerProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelSendErrorInfoToCloudResponse1 cancelSendErrorInfoToCloud(cancelSendErrorInfoToCloudRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelSendErrorInfoToCloud(cancelSendErrorInfoToCloudRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelSendErrorInfoToCloudResponse1 EndcancelSendErrorInfoToCloud(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelUicmScanResponse1 cancelUicmScan(cancelUicmScanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelUicmScan(cancelUicmScanRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelUicmScanResponse1 EndcancelUicmScan(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        cancelUploadDiagChartResponse1 cancelUploadDiagChart(cancelUploadDiagChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincancelUploadDiagChart(cancelUploadDiagChartRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelUploadDiagChartResponse1 EndcancelUploadDiagChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        canCopyJointJobMemberResponse1 canCopyJointJobMember(canCopyJointJobMemberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincanCopyJointJobMember(canCopyJointJobMemberRequest request, System.AsyncCallback callback, object asyncState);
        
        canCopyJointJobMemberResponse1 EndcanCopyJointJobMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        canCreateJointJobResponse1 canCreateJointJob(canCreateJointJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincanCreateJointJob(canCreateJointJobRequest request, System.AsyncCallback callback, object asyncState);
        
        canCreateJointJobResponse1 EndcanCreateJointJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        canCreateJointJobWithSpPagesResponse1 canCreateJointJobWithSpPages(canCreateJointJobWithSpPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincanCreateJointJobWithSpPages(canCreateJointJobWithSpPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        canCreateJointJobWithSpPagesResponse1 EndcanCreateJointJobWithSpPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        canMoveJointJobMemberResponse1 canMoveJointJobMember(canMoveJointJobMemberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincanMoveJointJobMember(canMoveJointJobMemberRequest request, System.AsyncCallback callback, object asyncState);
        
        canMoveJointJobMemberResponse1 EndcanMoveJointJobMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        certificatesDeleteResponse1 certificatesDelete(certificatesDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincertificatesDelete(certificatesDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        certificatesDeleteResponse1 EndcertificatesDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        certificatesExportResponse1 certificatesExport(certificatesExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincertificatesExport(certificatesExportRequest request, System.AsyncCallback callback, object asyncState);
        
        certificatesExportResponse1 EndcertificatesExport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        certificatesGenerateResponse1 certificatesGenerate(certificatesGenerateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincertificatesGenerate(certificatesGenerateRequest request, System.AsyncCallback callback, object asyncState);
        
        certificatesGenerateResponse1 EndcertificatesGenerate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        certificatesGenerateCsrResponse1 certificatesGenerateCsr(certificatesGenerateCsrRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincertificatesGenerateCsr(certificatesGenerateCsrRequest request, System.AsyncCallback callback, object asyncState);
        
        certificatesGenerateCsrResponse1 EndcertificatesGenerateCsr(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        certificatesImportResponse1 certificatesImport(certificatesImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincertificatesImport(certificatesImportRequest request, System.AsyncCallback callback, object asyncState);
        
        certificatesImportResponse1 EndcertificatesImport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        changeFontDiskResponse1 changeFontDisk(changeFontDiskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginchangeFontDisk(changeFontDiskRequest request, System.AsyncCallback callback, object asyncState);
        
        changeFontDiskResponse1 EndchangeFontDisk(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        changeUnitConfigResponse1 changeUnitConfig(changeUnitConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginchangeUnitConfig(changeUnitConfigRequest request, System.AsyncCallback callback, object asyncState);
        
        changeUnitConfigResponse1 EndchangeUnitConfig(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        changeUserPasswordResponse1 changeUserPassword(changeUserPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginchangeUserPassword(changeUserPasswordRequest request, System.AsyncCallback callback, object asyncState);
        
        changeUserPasswordResponse1 EndchangeUserPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChartPrintCancelReqResponse ChartPrintCancelReq(ChartPrintCancelReqRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginChartPrintCancelReq(ChartPrintCancelReqRequest request, System.AsyncCallback callback, object asyncState);
        
        ChartPrintCancelReqResponse EndChartPrintCancelReq(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChartPrintEndReqResponse ChartPrintEndReq(ChartPrintEndReqRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginChartPrintEndReq(ChartPrintEndReqRequest request, System.AsyncCallback callback, object asyncState);
        
        ChartPrintEndReqResponse EndChartPrintEndReq(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ChartPrintStartReqResponse ChartPrintStartReq(ChartPrintStartReqRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginChartPrintStartReq(ChartPrintStartReqRequest request, System.AsyncCallback callback, object asyncState);
        
        ChartPrintStartReqResponse EndChartPrintStartReq(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CheckDBCSLeadByteExResponse1 CheckDBCSLeadByteEx(CheckDBCSLeadByteExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginCheckDBCSLeadByteEx(CheckDBCSLeadByteExRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckDBCSLeadByteExResponse1 EndCheckDBCSLeadByteEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        checkFileIsExistResponse1 checkFileIsExist(checkFileIsExistRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincheckFileIsExist(checkFileIsExistRequest request, System.AsyncCallback callback, object asyncState);
        
        checkFileIsExistResponse1 EndcheckFileIsExist(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        checkRscPasswordResponse1 checkRscPassword(checkRscPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincheckRscPassword(checkRscPasswordRequest request, System.AsyncCallback callback, object asyncState);
        
        checkRscPasswordResponse1 EndcheckRscPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        checkSelectedFileTypeResponse1 checkSelectedFileType(checkSelectedFileTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincheckSelectedFileType(checkSelectedFileTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        checkSelectedFileTypeResponse1 EndcheckSelectedFileType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        clearImpositionSpecialPageSettingResponse1 clearImpositionSpecialPageSetting(clearImpositionSpecialPageSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginclearImpositionSpecialPageSetting(clearImpositionSpecialPageSettingRequest request, System.AsyncCallback callback, object asyncState);
        
        clearImpositionSpecialPageSettingResponse1 EndclearImpositionSpecialPageSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ClusterListExportResponse1 ClusterListExport(ClusterListExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginClusterListExport(ClusterListExportRequest request, System.AsyncCallback callback, object asyncState);
        
        ClusterListExportResponse1 EndClusterListExport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ClusterListImportResponse1 ClusterListImport(ClusterListImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginClusterListImport(ClusterListImportRequest request, System.AsyncCallback callback, object asyncState);
        
        ClusterListImportResponse1 EndClusterListImport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        collectJobInkEstimationResponse1 collectJobInkEstimation(collectJobInkEstimationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincollectJobInkEstimation(collectJobInkEstimationRequest request, System.AsyncCallback callback, object asyncState);
        
        collectJobInkEstimationResponse1 EndcollectJobInkEstimation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        collectPageInfoResponse1 collectPageInfo(collectPageInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincollectPageInfo(collectPageInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        collectPageInfoResponse1 EndcollectPageInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        collectUnitConfigResponse1 collectUnitConfig(collectUnitConfigRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincollectUnitConfig(collectUnitConfigRequest request, System.AsyncCallback callback, object asyncState);
        
        collectUnitConfigResponse1 EndcollectUnitConfig(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        compositeUserAdjustmentCurveResponse1 compositeUserAdjustmentCurve(compositeUserAdjustmentCurveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincompositeUserAdjustmentCurve(compositeUserAdjustmentCurveRequest request, System.AsyncCallback callback, object asyncState);
        
        compositeUserAdjustmentCurveResponse1 EndcompositeUserAdjustmentCurve(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        confirmJobHistoryPasswordResponse1 confirmJobHistoryPassword(confirmJobHistoryPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginconfirmJobHistoryPassword(confirmJobHistoryPasswordRequest request, System.AsyncCallback callback, object asyncState);
        
        confirmJobHistoryPasswordResponse1 EndconfirmJobHistoryPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        confirmJobPasswordResponse1 confirmJobPassword(confirmJobPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginconfirmJobPassword(confirmJobPasswordRequest request, System.AsyncCallback callback, object asyncState);
        
        confirmJobPasswordResponse1 EndconfirmJobPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        confirmPrintCalibStartResponse1 confirmPrintCalibStart(confirmPrintCalibStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginconfirmPrintCalibStart(confirmPrintCalibStartRequest request, System.AsyncCallback callback, object asyncState);
        
        confirmPrintCalibStartResponse1 EndconfirmPrintCalibStart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        connectNetworkFolderResponse1 connectNetworkFolder(connectNetworkFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginconnectNetworkFolder(connectNetworkFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        connectNetworkFolderResponse1 EndconnectNetworkFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        convertTextIntoUtfResponse1 convertTextIntoUtf(convertTextIntoUtfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginconvertTextIntoUtf(convertTextIntoUtfRequest request, System.AsyncCallback callback, object asyncState);
        
        convertTextIntoUtfResponse1 EndconvertTextIntoUtf(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        copyColorSubstDataResponse1 copyColorSubstData(copyColorSubstDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincopyColorSubstData(copyColorSubstDataRequest request, System.AsyncCallback callback, object asyncState);
        
        copyColorSubstDataResponse1 EndcopyColorSubstData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        copyDensityAdjustProfileResponse1 copyDensityAdjustProfile(copyDensityAdjustProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincopyDensityAdjustProfile(copyDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        copyDensityAdjustProfileResponse1 EndcopyDensityAdjustProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        copyDeviceLinkProfileResponse1 copyDeviceLinkProfile(copyDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincopyDeviceLinkProfile(copyDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        copyDeviceLinkProfileResponse1 EndcopyDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        copyFeatureCategoryResponse1 copyFeatureCategory(copyFeatureCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincopyFeatureCategory(copyFeatureCategoryRequest request, System.AsyncCallback callback, object asyncState);
        
        copyFeatureCategoryResponse1 EndcopyFeatureCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        copyJobResponse1 copyJob(copyJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincopyJob(copyJobRequest request, System.AsyncCallback callback, object asyncState);
        
        copyJobResponse1 EndcopyJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        copyJointJobMemberResponse1 copyJointJobMember(copyJointJobMemberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincopyJointJobMember(copyJointJobMemberRequest request, System.AsyncCallback callback, object asyncState);
        
        copyJointJobMemberResponse1 EndcopyJointJobMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        copyPrinterConfTemplateResponse1 copyPrinterConfTemplate(copyPrinterConfTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincopyPrinterConfTemplate(copyPrinterConfTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        copyPrinterConfTemplateResponse1 EndcopyPrinterConfTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CopyPrintResourceProfileResponse1 CopyPrintResourceProfile(CopyPrintResourceProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginCopyPrintResourceProfile(CopyPrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        CopyPrintResourceProfileResponse1 EndCopyPrintResourceProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        copySpecialPagesResponse1 copySpecialPages(copySpecialPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincopySpecialPages(copySpecialPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        copySpecialPagesResponse1 EndcopySpecialPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        copySpotColorUserTintResponse1 copySpotColorUserTint(copySpotColorUserTintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincopySpotColorUserTint(copySpotColorUserTintRequest request, System.AsyncCallback callback, object asyncState);
        
        copySpotColorUserTintResponse1 EndcopySpotColorUserTint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        copyTemplateResponse1 copyTemplate(copyTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincopyTemplate(copyTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        copyTemplateResponse1 EndcopyTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        copyTemplateWithTypeResponse1 copyTemplateWithType(copyTemplateWithTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincopyTemplateWithType(copyTemplateWithTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        copyTemplateWithTypeResponse1 EndcopyTemplateWithType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        copyUserTrcProfileResponse1 copyUserTrcProfile(copyUserTrcProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincopyUserTrcProfile(copyUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        copyUserTrcProfileResponse1 EndcopyUserTrcProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createAdjustCMYKTargetResponse1 createAdjustCMYKTarget(createAdjustCMYKTargetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincreateAdjustCMYKTarget(createAdjustCMYKTargetRequest request, System.AsyncCallback callback, object asyncState);
        
        createAdjustCMYKTargetResponse1 EndcreateAdjustCMYKTarget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createCmsSpotDataResponse1 createCmsSpotData(createCmsSpotDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincreateCmsSpotData(createCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState);
        
        createCmsSpotDataResponse1 EndcreateCmsSpotData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createCMYKDeviceLinkProfileResponse1 createCMYKDeviceLinkProfile(createCMYKDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincreateCMYKDeviceLinkProfile(createCMYKDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        createCMYKDeviceLinkProfileResponse1 EndcreateCMYKDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createColorSubstDataResponse1 createColorSubstData(createColorSubstDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincreateColorSubstData(createColorSubstDataRequest request, System.AsyncCallback callback, object asyncState);
        
        createColorSubstDataResponse1 EndcreateColorSubstData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createJointJobResponse1 createJointJob(createJointJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincreateJointJob(createJointJobRequest request, System.AsyncCallback callback, object asyncState);
        
        createJointJobResponse1 EndcreateJointJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createJointJobWithSpPagesResponse1 createJointJobWithSpPages(createJointJobWithSpPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincreateJointJobWithSpPages(createJointJobWithSpPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        createJointJobWithSpPagesResponse1 EndcreateJointJobWithSpPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createOutputProfileResponse1 createOutputProfile(createOutputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincreateOutputProfile(createOutputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        createOutputProfileResponse1 EndcreateOutputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createPaletteDataResponse1 createPaletteData(createPaletteDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincreatePaletteData(createPaletteDataRequest request, System.AsyncCallback callback, object asyncState);
        
        createPaletteDataResponse1 EndcreatePaletteData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createPaletteDataSpResponse1 createPaletteDataSp(createPaletteDataSpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincreatePaletteDataSp(createPaletteDataSpRequest request, System.AsyncCallback callback, object asyncState);
        
        createPaletteDataSpResponse1 EndcreatePaletteDataSp(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createRipDataResponse1 createRipData(createRipDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincreateRipData(createRipDataRequest request, System.AsyncCallback callback, object asyncState);
        
        createRipDataResponse1 EndcreateRipData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createRippedTiffDataResponse1 createRippedTiffData(createRippedTiffDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincreateRippedTiffData(createRippedTiffDataRequest request, System.AsyncCallback callback, object asyncState);
        
        createRippedTiffDataResponse1 EndcreateRippedTiffData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createRivRipDataResponse1 createRivRipData(createRivRipDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincreateRivRipData(createRivRipDataRequest request, System.AsyncCallback callback, object asyncState);
        
        createRivRipDataResponse1 EndcreateRivRipData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createScannerProfileResponse1 createScannerProfile(createScannerProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincreateScannerProfile(createScannerProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        createScannerProfileResponse1 EndcreateScannerProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createSpotColorUserTintResponse1 createSpotColorUserTint(createSpotColorUserTintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincreateSpotColorUserTint(createSpotColorUserTintRequest request, System.AsyncCallback callback, object asyncState);
        
        createSpotColorUserTintResponse1 EndcreateSpotColorUserTint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        createThumbnailImageResponse1 createThumbnailImage(createThumbnailImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegincreateThumbnailImage(createThumbnailImageRequest request, System.AsyncCallback callback, object asyncState);
        
        createThumbnailImageResponse1 EndcreateThumbnailImage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        delCalibLutInfoResponse1 delCalibLutInfo(delCalibLutInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindelCalibLutInfo(delCalibLutInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        delCalibLutInfoResponse1 EnddelCalibLutInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        delCalScannerAdjustResponse1 delCalScannerAdjust(delCalScannerAdjustRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindelCalScannerAdjust(delCalScannerAdjustRequest request, System.AsyncCallback callback, object asyncState);
        
        delCalScannerAdjustResponse1 EnddelCalScannerAdjust(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteAccountLogResponse1 deleteAccountLog(deleteAccountLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteAccountLog(deleteAccountLogRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteAccountLogResponse1 EnddeleteAccountLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteAllPlatformResponseInfoResponse1 deleteAllPlatformResponseInfo(deleteAllPlatformResponseInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteAllPlatformResponseInfo(deleteAllPlatformResponseInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteAllPlatformResponseInfoResponse1 EnddeleteAllPlatformResponseInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteCmsSpotDataResponse1 deleteCmsSpotData(deleteCmsSpotDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteCmsSpotData(deleteCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteCmsSpotDataResponse1 EnddeleteCmsSpotData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteCMYKInputProfileResponse1 deleteCMYKInputProfile(deleteCMYKInputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteCMYKInputProfile(deleteCMYKInputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteCMYKInputProfileResponse1 EnddeleteCMYKInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteColorSubstDataResponse1 deleteColorSubstData(deleteColorSubstDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteColorSubstData(deleteColorSubstDataRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteColorSubstDataResponse1 EnddeleteColorSubstData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteDensityAdjustProfileResponse1 deleteDensityAdjustProfile(deleteDensityAdjustProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteDensityAdjustProfile(deleteDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteDensityAdjustProfileResponse1 EnddeleteDensityAdjustProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteDeviceLinkProfileResponse1 deleteDeviceLinkProfile(deleteDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteDeviceLinkProfile(deleteDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteDeviceLinkProfileResponse1 EnddeleteDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteFeatureCategoryResponse1 deleteFeatureCategory(deleteFeatureCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteFeatureCategory(deleteFeatureCategoryRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteFeatureCategoryResponse1 EnddeleteFeatureCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteFontDiskResponse1 deleteFontDisk(deleteFontDiskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteFontDisk(deleteFontDiskRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteFontDiskResponse1 EnddeleteFontDisk(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteFtpServerResponse1 deleteFtpServer(deleteFtpServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteFtpServer(deleteFtpServerRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteFtpServerResponse1 EnddeleteFtpServer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteImpositionSpecialPagesResponse1 deleteImpositionSpecialPages(deleteImpositionSpecialPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteImpositionSpecialPages(deleteImpositionSpecialPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteImpositionSpecialPagesResponse1 EnddeleteImpositionSpecialPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteIpdsSettingsInfoResponse1 deleteIpdsSettingsInfo(deleteIpdsSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteIpdsSettingsInfo(deleteIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteIpdsSettingsInfoResponse1 EnddeleteIpdsSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteJobResponse1 deleteJob(deleteJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteJob(deleteJobRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteJobResponse1 EnddeleteJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteJobFolderResponse1 deleteJobFolder(deleteJobFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteJobFolder(deleteJobFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteJobFolderResponse1 EnddeleteJobFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteJobOptionDataResponse1 deleteJobOptionData(deleteJobOptionDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteJobOptionData(deleteJobOptionDataRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteJobOptionDataResponse1 EnddeleteJobOptionData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteJobTagResponse1 deleteJobTag(deleteJobTagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteJobTag(deleteJobTagRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteJobTagResponse1 EnddeleteJobTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteJointJobMemberResponse1 deleteJointJobMember(deleteJointJobMemberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteJointJobMember(deleteJointJobMemberRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteJointJobMemberResponse1 EnddeleteJointJobMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteLcdsHeaderResponse1 deleteLcdsHeader(deleteLcdsHeaderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteLcdsHeader(deleteLcdsHeaderRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteLcdsHeaderResponse1 EnddeleteLcdsHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteMailAddressResponse1 deleteMailAddress(deleteMailAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteMailAddress(deleteMailAddressRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteMailAddressResponse1 EnddeleteMailAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteMailGroupResponse1 deleteMailGroup(deleteMailGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteMailGroup(deleteMailGroupRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteMailGroupResponse1 EnddeleteMailGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteOutputProfileResponse1 deleteOutputProfile(deleteOutputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteOutputProfile(deleteOutputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteOutputProfileResponse1 EnddeleteOutputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deletePrinterConfTemplateResponse1 deletePrinterConfTemplate(deletePrinterConfTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeletePrinterConfTemplate(deletePrinterConfTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        deletePrinterConfTemplateResponse1 EnddeletePrinterConfTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deletePrintJobResponse1 deletePrintJob(deletePrintJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeletePrintJob(deletePrintJobRequest request, System.AsyncCallback callback, object asyncState);
        
        deletePrintJobResponse1 EnddeletePrintJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeletePrintResourceProfileResponse1 DeletePrintResourceProfile(DeletePrintResourceProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginDeletePrintResourceProfile(DeletePrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        DeletePrintResourceProfileResponse1 EndDeletePrintResourceProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteQueueResponse1 deleteQueue(deleteQueueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteQueue(deleteQueueRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteQueueResponse1 EnddeleteQueue(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteReceiveMailResponse1 deleteReceiveMail(deleteReceiveMailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteReceiveMail(deleteReceiveMailRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteReceiveMailResponse1 EnddeleteReceiveMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteRGBInputProfileResponse1 deleteRGBInputProfile(deleteRGBInputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteRGBInputProfile(deleteRGBInputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteRGBInputProfileResponse1 EnddeleteRGBInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteRipDataResponse1 deleteRipData(deleteRipDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteRipData(deleteRipDataRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteRipDataResponse1 EnddeleteRipData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteScannerProfileResponse1 deleteScannerProfile(deleteScannerProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteScannerProfile(deleteScannerProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteScannerProfileResponse1 EnddeleteScannerProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteSearchConditionResponse1 DeleteSearchCondition(DeleteSearchConditionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginDeleteSearchCondition(DeleteSearchConditionRequest request, System.AsyncCallback callback, object asyncState);
        
        DeleteSearchConditionResponse1 EndDeleteSearchCondition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteSendMailResponse1 deleteSendMail(deleteSendMailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteSendMail(deleteSendMailRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteSendMailResponse1 EnddeleteSendMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteSingleCMYKInputProfileResponse1 deleteSingleCMYKInputProfile(deleteSingleCMYKInputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteSingleCMYKInputProfile(deleteSingleCMYKInputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteSingleCMYKInputProfileResponse1 EnddeleteSingleCMYKInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteSingleDeviceLinkProfileResponse1 deleteSingleDeviceLinkProfile(deleteSingleDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteSingleDeviceLinkProfile(deleteSingleDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteSingleDeviceLinkProfileResponse1 EnddeleteSingleDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteSingleOutputProfileResponse1 deleteSingleOutputProfile(deleteSingleOutputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteSingleOutputProfile(deleteSingleOutputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteSingleOutputProfileResponse1 EnddeleteSingleOutputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteSingleRgbInputProfileResponse1 deleteSingleRgbInputProfile(deleteSingleRgbInputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteSingleRgbInputProfile(deleteSingleRgbInputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteSingleRgbInputProfileResponse1 EnddeleteSingleRgbInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteSpotColorUserTintResponse1 deleteSpotColorUserTint(deleteSpotColorUserTintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteSpotColorUserTint(deleteSpotColorUserTintRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteSpotColorUserTintResponse1 EnddeleteSpotColorUserTint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteTemplatesResponse1 deleteTemplates(deleteTemplatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteTemplates(deleteTemplatesRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteTemplatesResponse1 EnddeleteTemplates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteTemplatesWithTypeResponse1 deleteTemplatesWithType(deleteTemplatesWithTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteTemplatesWithType(deleteTemplatesWithTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteTemplatesWithTypeResponse1 EnddeleteTemplatesWithType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteUserTrcProfileResponse1 deleteUserTrcProfile(deleteUserTrcProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteUserTrcProfile(deleteUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteUserTrcProfileResponse1 EnddeleteUserTrcProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteWinShareFolderResponse1 deleteWinShareFolder(deleteWinShareFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindeleteWinShareFolder(deleteWinShareFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteWinShareFolderResponse1 EnddeleteWinShareFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        delUICalibLutFileResponse1 delUICalibLutFile(delUICalibLutFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindelUICalibLutFile(delUICalibLutFileRequest request, System.AsyncCallback callback, object asyncState);
        
        delUICalibLutFileResponse1 EnddelUICalibLutFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        delUICalibScanAdjustFileResponse1 delUICalibScanAdjustFile(delUICalibScanAdjustFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindelUICalibScanAdjustFile(delUICalibScanAdjustFileRequest request, System.AsyncCallback callback, object asyncState);
        
        delUICalibScanAdjustFileResponse1 EnddelUICalibScanAdjustFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        delUICalibTargetFileResponse1 delUICalibTargetFile(delUICalibTargetFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindelUICalibTargetFile(delUICalibTargetFileRequest request, System.AsyncCallback callback, object asyncState);
        
        delUICalibTargetFileResponse1 EnddelUICalibTargetFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        dischargeResponse1 discharge(dischargeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult Begindischarge(dischargeRequest request, System.AsyncCallback callback, object asyncState);
        
        dischargeResponse1 Enddischarge(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        disconnectNetworkFolderResponse1 disconnectNetworkFolder(disconnectNetworkFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindisconnectNetworkFolder(disconnectNetworkFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        disconnectNetworkFolderResponse1 EnddisconnectNetworkFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        drainPrinterResponse1 drainPrinter(drainPrinterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindrainPrinter(drainPrinterRequest request, System.AsyncCallback callback, object asyncState);
        
        drainPrinterResponse1 EnddrainPrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        dummyEnumFuncResponse1 dummyEnumFunc(dummyEnumFuncRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegindummyEnumFunc(dummyEnumFuncRequest request, System.AsyncCallback callback, object asyncState);
        
        dummyEnumFuncResponse1 EnddummyEnumFunc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        echoArrayResponse1 echoArray(echoArrayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginechoArray(echoArrayRequest request, System.AsyncCallback callback, object asyncState);
        
        echoArrayResponse1 EndechoArray(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        echoDictResponse1 echoDict(echoDictRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginechoDict(echoDictRequest request, System.AsyncCallback callback, object asyncState);
        
        echoDictResponse1 EndechoDict(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        editConsumeExchangedCommentResponse1 editConsumeExchangedComment(editConsumeExchangedCommentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegineditConsumeExchangedComment(editConsumeExchangedCommentRequest request, System.AsyncCallback callback, object asyncState);
        
        editConsumeExchangedCommentResponse1 EndeditConsumeExchangedComment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        editDeviceLinkProfilePropertyResponse1 editDeviceLinkProfileProperty(editDeviceLinkProfilePropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegineditDeviceLinkProfileProperty(editDeviceLinkProfilePropertyRequest request, System.AsyncCallback callback, object asyncState);
        
        editDeviceLinkProfilePropertyResponse1 EndeditDeviceLinkProfileProperty(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        editFeatureCategoryResponse1 editFeatureCategory(editFeatureCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegineditFeatureCategory(editFeatureCategoryRequest request, System.AsyncCallback callback, object asyncState);
        
        editFeatureCategoryResponse1 EndeditFeatureCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        editFtpServerResponse1 editFtpServer(editFtpServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegineditFtpServer(editFtpServerRequest request, System.AsyncCallback callback, object asyncState);
        
        editFtpServerResponse1 EndeditFtpServer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        editIpdsSettingsInfoResponse1 editIpdsSettingsInfo(editIpdsSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegineditIpdsSettingsInfo(editIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        editIpdsSettingsInfoResponse1 EndeditIpdsSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EditJobResourceListResponse1 EditJobResourceList(EditJobResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginEditJobResourceList(EditJobResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        EditJobResourceListResponse1 EndEditJobResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EditJobResourceSetResponse1 EditJobResourceSet(EditJobResourceSetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginEditJobResourceSet(EditJobResourceSetRequest request, System.AsyncCallback callback, object asyncState);
        
        EditJobResourceSetResponse1 EndEditJobResourceSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        editLcdsHeaderResponse1 editLcdsHeader(editLcdsHeaderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegineditLcdsHeader(editLcdsHeaderRequest request, System.AsyncCallback callback, object asyncState);
        
        editLcdsHeaderResponse1 EndeditLcdsHeader(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        editMailAddressResponse1 editMailAddress(editMailAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegineditMailAddress(editMailAddressRequest request, System.AsyncCallback callback, object asyncState);
        
        editMailAddressResponse1 EndeditMailAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        editMailGroupResponse1 editMailGroup(editMailGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegineditMailGroup(editMailGroupRequest request, System.AsyncCallback callback, object asyncState);
        
        editMailGroupResponse1 EndeditMailGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        editOutputPropertiesResponse1 editOutputProperties(editOutputPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegineditOutputProperties(editOutputPropertiesRequest request, System.AsyncCallback callback, object asyncState);
        
        editOutputPropertiesResponse1 EndeditOutputProperties(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EditPaperSizeListResponse1 EditPaperSizeList(EditPaperSizeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginEditPaperSizeList(EditPaperSizeListRequest request, System.AsyncCallback callback, object asyncState);
        
        EditPaperSizeListResponse1 EndEditPaperSizeList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        editPatliteResponse1 editPatlite(editPatliteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegineditPatlite(editPatliteRequest request, System.AsyncCallback callback, object asyncState);
        
        editPatliteResponse1 EndeditPatlite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EditResourceSetResponse1 EditResourceSet(EditResourceSetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginEditResourceSet(EditResourceSetRequest request, System.AsyncCallback callback, object asyncState);
        
        EditResourceSetResponse1 EndEditResourceSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EditSearchConditionResponse1 EditSearchCondition(EditSearchConditionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginEditSearchCondition(EditSearchConditionRequest request, System.AsyncCallback callback, object asyncState);
        
        EditSearchConditionResponse1 EndEditSearchCondition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        EditStkCfResourceListResponse1 EditStkCfResourceList(EditStkCfResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginEditStkCfResourceList(EditStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        EditStkCfResourceListResponse1 EndEditStkCfResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        editUserResponse1 editUser(editUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegineditUser(editUserRequest request, System.AsyncCallback callback, object asyncState);
        
        editUserResponse1 EndeditUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        editWinShareFolderResponse1 editWinShareFolder(editWinShareFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegineditWinShareFolder(editWinShareFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        editWinShareFolderResponse1 EndeditWinShareFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ejectPrinterResponse1 ejectPrinter(ejectPrinterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginejectPrinter(ejectPrinterRequest request, System.AsyncCallback callback, object asyncState);
        
        ejectPrinterResponse1 EndejectPrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ejectPrinterPageNoResponse1 ejectPrinterPageNo(ejectPrinterPageNoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginejectPrinterPageNo(ejectPrinterPageNoRequest request, System.AsyncCallback callback, object asyncState);
        
        ejectPrinterPageNoResponse1 EndejectPrinterPageNo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        endCalibACQSResponse1 endCalibACQS(endCalibACQSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginendCalibACQS(endCalibACQSRequest request, System.AsyncCallback callback, object asyncState);
        
        endCalibACQSResponse1 EndendCalibACQS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        endCalibILSResponse1 endCalibILS(endCalibILSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginendCalibILS(endCalibILSRequest request, System.AsyncCallback callback, object asyncState);
        
        endCalibILSResponse1 EndendCalibILS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        endCalibPlatenResponse1 endCalibPlaten(endCalibPlatenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginendCalibPlaten(endCalibPlatenRequest request, System.AsyncCallback callback, object asyncState);
        
        endCalibPlatenResponse1 EndendCalibPlaten(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        endModifierDeviceLinkProfileResponse1 endModifierDeviceLinkProfile(endModifierDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginendModifierDeviceLinkProfile(endModifierDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        endModifierDeviceLinkProfileResponse1 EndendModifierDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        endPageInfoResponse1 endPageInfo(endPageInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginendPageInfo(endPageInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        endPageInfoResponse1 EndendPageInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        exitImposerResponse1 exitImposer(exitImposerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginexitImposer(exitImposerRequest request, System.AsyncCallback callback, object asyncState);
        
        exitImposerResponse1 EndexitImposer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        exitUIResponse1 exitUI(exitUIRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginexitUI(exitUIRequest request, System.AsyncCallback callback, object asyncState);
        
        exitUIResponse1 EndexitUI(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        exportCalibTagetResponse1 exportCalibTaget(exportCalibTagetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginexportCalibTaget(exportCalibTagetRequest request, System.AsyncCallback callback, object asyncState);
        
        exportCalibTagetResponse1 EndexportCalibTaget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        exportColorSubstProfileResponse1 exportColorSubstProfile(exportColorSubstProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginexportColorSubstProfile(exportColorSubstProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        exportColorSubstProfileResponse1 EndexportColorSubstProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        exportDensityAdjustProfileResponse1 exportDensityAdjustProfile(exportDensityAdjustProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginexportDensityAdjustProfile(exportDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        exportDensityAdjustProfileResponse1 EndexportDensityAdjustProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        exportFilesResponse1 exportFiles(exportFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginexportFiles(exportFilesRequest request, System.AsyncCallback callback, object asyncState);
        
        exportFilesResponse1 EndexportFiles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        exportOutputProfileResponse1 exportOutputProfile(exportOutputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginexportOutputProfile(exportOutputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        exportOutputProfileResponse1 EndexportOutputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        exportPrinterConfTemplateResponse1 exportPrinterConfTemplate(exportPrinterConfTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginexportPrinterConfTemplate(exportPrinterConfTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        exportPrinterConfTemplateResponse1 EndexportPrinterConfTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ExportPrintResourceProfileResponse1 ExportPrintResourceProfile(ExportPrintResourceProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginExportPrintResourceProfile(ExportPrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        ExportPrintResourceProfileResponse1 EndExportPrintResourceProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        exportScannerProfileResponse1 exportScannerProfile(exportScannerProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginexportScannerProfile(exportScannerProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        exportScannerProfileResponse1 EndexportScannerProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        exportSpotColorResponse1 exportSpotColor(exportSpotColorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginexportSpotColor(exportSpotColorRequest request, System.AsyncCallback callback, object asyncState);
        
        exportSpotColorResponse1 EndexportSpotColor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        exportTemplateResponse1 exportTemplate(exportTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginexportTemplate(exportTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        exportTemplateResponse1 EndexportTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        exportTemplateJDFResponse1 exportTemplateJDF(exportTemplateJDFRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginexportTemplateJDF(exportTemplateJDFRequest request, System.AsyncCallback callback, object asyncState);
        
        exportTemplateJDFResponse1 EndexportTemplateJDF(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        exportTemplateWithTypeResponse1 exportTemplateWithType(exportTemplateWithTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginexportTemplateWithType(exportTemplateWithTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        exportTemplateWithTypeResponse1 EndexportTemplateWithType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        exportUserTrcProfileResponse1 exportUserTrcProfile(exportUserTrcProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginexportUserTrcProfile(exportUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        exportUserTrcProfileResponse1 EndexportUserTrcProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        extractSpotColorAllResponse1 extractSpotColorAll(extractSpotColorAllRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginextractSpotColorAll(extractSpotColorAllRequest request, System.AsyncCallback callback, object asyncState);
        
        extractSpotColorAllResponse1 EndextractSpotColorAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        faultJobRecoveryResponse1 faultJobRecovery(faultJobRecoveryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginfaultJobRecovery(faultJobRecoveryRequest request, System.AsyncCallback callback, object asyncState);
        
        faultJobRecoveryResponse1 EndfaultJobRecovery(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        forcePrintResponse1 forcePrint(forcePrintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginforcePrint(forcePrintRequest request, System.AsyncCallback callback, object asyncState);
        
        forcePrintResponse1 EndforcePrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAccountLogResponse1 getAccountLog(getAccountLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetAccountLog(getAccountLogRequest request, System.AsyncCallback callback, object asyncState);
        
        getAccountLogResponse1 EndgetAccountLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAccountSettingInfoResponse1 getAccountSettingInfo(getAccountSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetAccountSettingInfo(getAccountSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getAccountSettingInfoResponse1 EndgetAccountSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAddressBookItemListResponse1 getAddressBookItemList(getAddressBookItemListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetAddressBookItemList(getAddressBookItemListRequest request, System.AsyncCallback callback, object asyncState);
        
        getAddressBookItemListResponse1 EndgetAddressBookItemList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAdjustNumOfPrtCheckResponse1 getAdjustNumOfPrtCheck(getAdjustNumOfPrtCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetAdjustNumOfPrtCheck(getAdjustNumOfPrtCheckRequest request, System.AsyncCallback callback, object asyncState);
        
        getAdjustNumOfPrtCheckResponse1 EndgetAdjustNumOfPrtCheck(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAlignmentAdjustmentResponse1 getAlignmentAdjustment(getAlignmentAdjustmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetAlignmentAdjustment(getAlignmentAdjustmentRequest request, System.AsyncCallback callback, object asyncState);
        
        getAlignmentAdjustmentResponse1 EndgetAlignmentAdjustment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAllFeederInfoListResponse1 getAllFeederInfoList(getAllFeederInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetAllFeederInfoList(getAllFeederInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        getAllFeederInfoListResponse1 EndgetAllFeederInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAllPlatformInfoResponse1 getAllPlatformInfo(getAllPlatformInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetAllPlatformInfo(getAllPlatformInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getAllPlatformInfoResponse1 EndgetAllPlatformInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAllStackerInfoListResponse1 getAllStackerInfoList(getAllStackerInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetAllStackerInfoList(getAllStackerInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        getAllStackerInfoListResponse1 EndgetAllStackerInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAppleTalkSettingsInfoResponse1 getAppleTalkSettingsInfo(getAppleTalkSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetAppleTalkSettingsInfo(getAppleTalkSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getAppleTalkSettingsInfoResponse1 EndgetAppleTalkSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAssignedQueueListResponse1 getAssignedQueueList(getAssignedQueueListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetAssignedQueueList(getAssignedQueueListRequest request, System.AsyncCallback callback, object asyncState);
        
        getAssignedQueueListResponse1 EndgetAssignedQueueList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAssignedQueueListWithTypeResponse1 getAssignedQueueListWithType(getAssignedQueueListWithTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetAssignedQueueListWithType(getAssignedQueueListWithTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        getAssignedQueueListWithTypeResponse1 EndgetAssignedQueueListWithType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetAssignedTrayListResponse1 GetAssignedTrayList(GetAssignedTrayListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetAssignedTrayList(GetAssignedTrayListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAssignedTrayListResponse1 EndGetAssignedTrayList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAuthenticationInfoResponse1 getAuthenticationInfo(getAuthenticationInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetAuthenticationInfo(getAuthenticationInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getAuthenticationInfoResponse1 EndgetAuthenticationInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAuthentificationModeResponse1 getAuthentificationMode(getAuthentificationModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetAuthentificationMode(getAuthentificationModeRequest request, System.AsyncCallback callback, object asyncState);
        
        getAuthentificationModeResponse1 EndgetAuthentificationMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getBadNozzleInfoResponse1 getBadNozzleInfo(getBadNozzleInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetBadNozzleInfo(getBadNozzleInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getBadNozzleInfoResponse1 EndgetBadNozzleInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getBlankSheetInsertAndEditDataResponse1 getBlankSheetInsertAndEditData(getBlankSheetInsertAndEditDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetBlankSheetInsertAndEditData(getBlankSheetInsertAndEditDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getBlankSheetInsertAndEditDataResponse1 EndgetBlankSheetInsertAndEditData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getBonjourSettingsInfoResponse1 getBonjourSettingsInfo(getBonjourSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetBonjourSettingsInfo(getBonjourSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getBonjourSettingsInfoResponse1 EndgetBonjourSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCalibFileListResponse1 getCalibFileList(getCalibFileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCalibFileList(getCalibFileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalibFileListResponse1 EndgetCalibFileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCalibInitDataResponse1 getCalibInitData(getCalibInitDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCalibInitData(getCalibInitDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalibInitDataResponse1 EndgetCalibInitData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetCalibrationListResponse1 GetCalibrationList(GetCalibrationListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetCalibrationList(GetCalibrationListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetCalibrationListResponse1 EndGetCalibrationList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCalibScanAttributeResponse1 getCalibScanAttribute(getCalibScanAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCalibScanAttribute(getCalibScanAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalibScanAttributeResponse1 EndgetCalibScanAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCalibScannerAttributeResponse1 getCalibScannerAttribute(getCalibScannerAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCalibScannerAttribute(getCalibScannerAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalibScannerAttributeResponse1 EndgetCalibScannerAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCalScanAdjustListResponse1 getCalScanAdjustList(getCalScanAdjustListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCalScanAdjustList(getCalScanAdjustListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalScanAdjustListResponse1 EndgetCalScanAdjustList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCalScannerAdjustListResponse1 getCalScannerAdjustList(getCalScannerAdjustListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCalScannerAdjustList(getCalScannerAdjustListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalScannerAdjustListResponse1 EndgetCalScannerAdjustList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCalTargetAttributeResponse1 getCalTargetAttribute(getCalTargetAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCalTargetAttribute(getCalTargetAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalTargetAttributeResponse1 EndgetCalTargetAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCalTargetListResponse1 getCalTargetList(getCalTargetListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCalTargetList(getCalTargetListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalTargetListResponse1 EndgetCalTargetList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCertificateListResponse1 getCertificateList(getCertificateListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCertificateList(getCertificateListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCertificateListResponse1 EndgetCertificateList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getClientListIPDSResponse1 getClientListIPDS(getClientListIPDSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetClientListIPDS(getClientListIPDSRequest request, System.AsyncCallback callback, object asyncState);
        
        getClientListIPDSResponse1 EndgetClientListIPDS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetClusterListResponse1 GetClusterList(GetClusterListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetClusterList(GetClusterListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetClusterListResponse1 EndGetClusterList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCMSChartFileNameResponse1 getCMSChartFileName(getCMSChartFileNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCMSChartFileName(getCMSChartFileNameRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMSChartFileNameResponse1 EndgetCMSChartFileName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCmsSpotGetAllListDataResponse1 getCmsSpotGetAllListData(getCmsSpotGetAllListDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCmsSpotGetAllListData(getCmsSpotGetAllListDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getCmsSpotGetAllListDataResponse1 EndgetCmsSpotGetAllListData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCmsSpotSingleDataResponse1 getCmsSpotSingleData(getCmsSpotSingleDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCmsSpotSingleData(getCmsSpotSingleDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getCmsSpotSingleDataResponse1 EndgetCmsSpotSingleData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCMYKDLPDataFormatResponse1 getCMYKDLPDataFormat(getCMYKDLPDataFormatRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCMYKDLPDataFormat(getCMYKDLPDataFormatRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMYKDLPDataFormatResponse1 EndgetCMYKDLPDataFormat(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCMYKInputMesPatternListResponse1 getCMYKInputMesPatternList(getCMYKInputMesPatternListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCMYKInputMesPatternList(getCMYKInputMesPatternListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMYKInputMesPatternListResponse1 EndgetCMYKInputMesPatternList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCMYKInputProfileAttributeResponse1 getCMYKInputProfileAttribute(getCMYKInputProfileAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCMYKInputProfileAttribute(getCMYKInputProfileAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMYKInputProfileAttributeResponse1 EndgetCMYKInputProfileAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCMYKInputProfileListResponse1 getCMYKInputProfileList(getCMYKInputProfileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCMYKInputProfileList(getCMYKInputProfileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMYKInputProfileListResponse1 EndgetCMYKInputProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCMYKInputProfilePathResponse1 getCMYKInputProfilePath(getCMYKInputProfilePathRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCMYKInputProfilePath(getCMYKInputProfilePathRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMYKInputProfilePathResponse1 EndgetCMYKInputProfilePath(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCMYKInputPropertiesResponse1 getCMYKInputProperties(getCMYKInputPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCMYKInputProperties(getCMYKInputPropertiesRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMYKInputPropertiesResponse1 EndgetCMYKInputProperties(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getColorSubstListDataResponse1 getColorSubstListData(getColorSubstListDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetColorSubstListData(getColorSubstListDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getColorSubstListDataResponse1 EndgetColorSubstListData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getColorSubstLoadDataResponse1 getColorSubstLoadData(getColorSubstLoadDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetColorSubstLoadData(getColorSubstLoadDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getColorSubstLoadDataResponse1 EndgetColorSubstLoadData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getComLogsSettingResponse1 getComLogsSetting(getComLogsSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetComLogsSetting(getComLogsSettingRequest request, System.AsyncCallback callback, object asyncState);
        
        getComLogsSettingResponse1 EndgetComLogsSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getConsumeExchangedHistoryResponse1 getConsumeExchangedHistory(getConsumeExchangedHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetConsumeExchangedHistory(getConsumeExchangedHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        getConsumeExchangedHistoryResponse1 EndgetConsumeExchangedHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getContextHelpAvailableResponse1 getContextHelpAvailable(getContextHelpAvailableRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetContextHelpAvailable(getContextHelpAvailableRequest request, System.AsyncCallback callback, object asyncState);
        
        getContextHelpAvailableResponse1 EndgetContextHelpAvailable(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCoverageEstimationResultResponse1 getCoverageEstimationResult(getCoverageEstimationResultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCoverageEstimationResult(getCoverageEstimationResultRequest request, System.AsyncCallback callback, object asyncState);
        
        getCoverageEstimationResultResponse1 EndgetCoverageEstimationResult(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCreatedThumbnailImagePageResponse1 getCreatedThumbnailImagePage(getCreatedThumbnailImagePageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCreatedThumbnailImagePage(getCreatedThumbnailImagePageRequest request, System.AsyncCallback callback, object asyncState);
        
        getCreatedThumbnailImagePageResponse1 EndgetCreatedThumbnailImagePage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCreateThumbnailImageSettingsResponse1 getCreateThumbnailImageSettings(getCreateThumbnailImageSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCreateThumbnailImageSettings(getCreateThumbnailImageSettingsRequest request, System.AsyncCallback callback, object asyncState);
        
        getCreateThumbnailImageSettingsResponse1 EndgetCreateThumbnailImageSettings(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCreationSettingInfoResponse1 getCreationSettingInfo(getCreationSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCreationSettingInfo(getCreationSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getCreationSettingInfoResponse1 EndgetCreationSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCurrentPrinterConfTemplateNameResponse1 getCurrentPrinterConfTemplateName(getCurrentPrinterConfTemplateNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCurrentPrinterConfTemplateName(getCurrentPrinterConfTemplateNameRequest request, System.AsyncCallback callback, object asyncState);
        
        getCurrentPrinterConfTemplateNameResponse1 EndgetCurrentPrinterConfTemplateName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getCustomImposerDataResponse1 getCustomImposerData(getCustomImposerDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetCustomImposerData(getCustomImposerDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getCustomImposerDataResponse1 EndgetCustomImposerData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDecodeSummaryCSVResponse1 getDecodeSummaryCSV(getDecodeSummaryCSVRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDecodeSummaryCSV(getDecodeSummaryCSVRequest request, System.AsyncCallback callback, object asyncState);
        
        getDecodeSummaryCSVResponse1 EndgetDecodeSummaryCSV(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDefaultAccountSettingInfoResponse1 getDefaultAccountSettingInfo(getDefaultAccountSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDefaultAccountSettingInfo(getDefaultAccountSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultAccountSettingInfoResponse1 EndgetDefaultAccountSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDefaultEditablePropertyInfoResponse getDefaultEditablePropertyInfo(getDefaultEditablePropertyInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDefaultEditablePropertyInfo(getDefaultEditablePropertyInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultEditablePropertyInfoResponse EndgetDefaultEditablePropertyInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDefaultInfoResponse1 getDefaultInfo(getDefaultInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDefaultInfo(getDefaultInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultInfoResponse1 EndgetDefaultInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDefaultInkEstimationSettingsInfoResponse1 getDefaultInkEstimationSettingsInfo(getDefaultInkEstimationSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDefaultInkEstimationSettingsInfo(getDefaultInkEstimationSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultInkEstimationSettingsInfoResponse1 EndgetDefaultInkEstimationSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDefaultJobLogSettingInfoResponse1 getDefaultJobLogSettingInfo(getDefaultJobLogSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDefaultJobLogSettingInfo(getDefaultJobLogSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultJobLogSettingInfoResponse1 EndgetDefaultJobLogSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDefaultJobResourceListResponse1 GetDefaultJobResourceList(GetDefaultJobResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetDefaultJobResourceList(GetDefaultJobResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetDefaultJobResourceListResponse1 EndGetDefaultJobResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDefaultJobSettingInfoResponse1 getDefaultJobSettingInfo(getDefaultJobSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDefaultJobSettingInfo(getDefaultJobSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultJobSettingInfoResponse1 EndgetDefaultJobSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDefaultMySettingsInfoResponse1 getDefaultMySettingsInfo(getDefaultMySettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDefaultMySettingsInfo(getDefaultMySettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultMySettingsInfoResponse1 EndgetDefaultMySettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDefaultPrinterPreferenceInfoResponse1 getDefaultPrinterPreferenceInfo(getDefaultPrinterPreferenceInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDefaultPrinterPreferenceInfo(getDefaultPrinterPreferenceInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultPrinterPreferenceInfoResponse1 EndgetDefaultPrinterPreferenceInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetDefaultPrinterResourceListResponse1 GetDefaultPrinterResourceList(GetDefaultPrinterResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetDefaultPrinterResourceList(GetDefaultPrinterResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetDefaultPrinterResourceListResponse1 EndGetDefaultPrinterResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDefaultReceiveMailInfoResponse1 getDefaultReceiveMailInfo(getDefaultReceiveMailInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDefaultReceiveMailInfo(getDefaultReceiveMailInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultReceiveMailInfoResponse1 EndgetDefaultReceiveMailInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDefaultScanSettingsInfoResponse1 getDefaultScanSettingsInfo(getDefaultScanSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDefaultScanSettingsInfo(getDefaultScanSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultScanSettingsInfoResponse1 EndgetDefaultScanSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDefaultScreenSettingsInfoResponse1 getDefaultScreenSettingsInfo(getDefaultScreenSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDefaultScreenSettingsInfo(getDefaultScreenSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultScreenSettingsInfoResponse1 EndgetDefaultScreenSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDefaultSendMailInfoResponse1 getDefaultSendMailInfo(getDefaultSendMailInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDefaultSendMailInfo(getDefaultSendMailInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDefaultSendMailInfoResponse1 EndgetDefaultSendMailInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDeltaEResponse1 getDeltaE(getDeltaERequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDeltaE(getDeltaERequest request, System.AsyncCallback callback, object asyncState);
        
        getDeltaEResponse1 EndgetDeltaE(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDensityAdjustProfileResponse1 getDensityAdjustProfile(getDensityAdjustProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDensityAdjustProfile(getDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        getDensityAdjustProfileResponse1 EndgetDensityAdjustProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDensityAdjustProfileListResponse1 getDensityAdjustProfileList(getDensityAdjustProfileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDensityAdjustProfileList(getDensityAdjustProfileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getDensityAdjustProfileListResponse1 EndgetDensityAdjustProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDestinationListResponse1 getDestinationList(getDestinationListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDestinationList(getDestinationListRequest request, System.AsyncCallback callback, object asyncState);
        
        getDestinationListResponse1 EndgetDestinationList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDetectingDischargeResponse1 getDetectingDischarge(getDetectingDischargeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDetectingDischarge(getDetectingDischargeRequest request, System.AsyncCallback callback, object asyncState);
        
        getDetectingDischargeResponse1 EndgetDetectingDischarge(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDeviceInfoResponse1 getDeviceInfo(getDeviceInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDeviceInfo(getDeviceInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeviceInfoResponse1 EndgetDeviceInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDeviceLinkFileListResponse1 getDeviceLinkFileList(getDeviceLinkFileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDeviceLinkFileList(getDeviceLinkFileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeviceLinkFileListResponse1 EndgetDeviceLinkFileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDeviceLinkProfileResponse1 getDeviceLinkProfile(getDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDeviceLinkProfile(getDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeviceLinkProfileResponse1 EndgetDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDeviceLinkProfileAttributeResponse1 getDeviceLinkProfileAttribute(getDeviceLinkProfileAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDeviceLinkProfileAttribute(getDeviceLinkProfileAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeviceLinkProfileAttributeResponse1 EndgetDeviceLinkProfileAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDeviceLinkProfileDefaultDataResponse1 getDeviceLinkProfileDefaultData(getDeviceLinkProfileDefaultDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDeviceLinkProfileDefaultData(getDeviceLinkProfileDefaultDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeviceLinkProfileDefaultDataResponse1 EndgetDeviceLinkProfileDefaultData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDeviceLinkProfileInitDataResponse1 getDeviceLinkProfileInitData(getDeviceLinkProfileInitDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDeviceLinkProfileInitData(getDeviceLinkProfileInitDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeviceLinkProfileInitDataResponse1 EndgetDeviceLinkProfileInitData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDeviceStructure(getDeviceStructureRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeviceStructureResponse1 EndgetDeviceStructure(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDirResponse1 getDir(getDirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDir(getDirRequest request, System.AsyncCallback callback, object asyncState);
        
        getDirResponse1 EndgetDir(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDiskUsageInfoResponse1 getDiskUsageInfo(getDiskUsageInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDiskUsageInfo(getDiskUsageInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getDiskUsageInfoResponse1 EndgetDiskUsageInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDustboxInfoListResponse1 getDustboxInfoList(getDustboxInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetDustboxInfoList(getDustboxInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        getDustboxInfoListResponse1 EndgetDustboxInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getExistingConsoleLogEventsResponse1 getExistingConsoleLogEvents(getExistingConsoleLogEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetExistingConsoleLogEvents(getExistingConsoleLogEventsRequest request, System.AsyncCallback callback, object asyncState);
        
        getExistingConsoleLogEventsResponse1 EndgetExistingConsoleLogEvents(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getExistThumbnailImagePageResponse1 getExistThumbnailImagePage(getExistThumbnailImagePageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetExistThumbnailImagePage(getExistThumbnailImagePageRequest request, System.AsyncCallback callback, object asyncState);
        
        getExistThumbnailImagePageResponse1 EndgetExistThumbnailImagePage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFaultJobRecoveryListResponse1 getFaultJobRecoveryList(getFaultJobRecoveryListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFaultJobRecoveryList(getFaultJobRecoveryListRequest request, System.AsyncCallback callback, object asyncState);
        
        getFaultJobRecoveryListResponse1 EndgetFaultJobRecoveryList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFeatureCategoryResponse1 getFeatureCategory(getFeatureCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFeatureCategory(getFeatureCategoryRequest request, System.AsyncCallback callback, object asyncState);
        
        getFeatureCategoryResponse1 EndgetFeatureCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFeatureSelectionResponse1 getFeatureSelection(getFeatureSelectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFeatureSelection(getFeatureSelectionRequest request, System.AsyncCallback callback, object asyncState);
        
        getFeatureSelectionResponse1 EndgetFeatureSelection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFeedBackInfoDataResponse1 getFeedBackInfoData(getFeedBackInfoDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFeedBackInfoData(getFeedBackInfoDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getFeedBackInfoDataResponse1 EndgetFeedBackInfoData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFeedBackProfileListResponse1 getFeedBackProfileList(getFeedBackProfileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFeedBackProfileList(getFeedBackProfileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getFeedBackProfileListResponse1 EndgetFeedBackProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFeederInfoListResponse1 getFeederInfoList(getFeederInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFeederInfoList(getFeederInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        getFeederInfoListResponse1 EndgetFeederInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFileListResponse1 getFileList(getFileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFileList(getFileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getFileListResponse1 EndgetFileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFinishedSizeResponse1 getFinishedSize(getFinishedSizeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFinishedSize(getFinishedSizeRequest request, System.AsyncCallback callback, object asyncState);
        
        getFinishedSizeResponse1 EndgetFinishedSize(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFolderListResponse1 getFolderList(getFolderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFolderList(getFolderListRequest request, System.AsyncCallback callback, object asyncState);
        
        getFolderListResponse1 EndgetFolderList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFontDiskListResponse1 getFontDiskList(getFontDiskListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFontDiskList(getFontDiskListRequest request, System.AsyncCallback callback, object asyncState);
        
        getFontDiskListResponse1 EndgetFontDiskList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFontDownloadModeResponse1 getFontDownloadMode(getFontDownloadModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFontDownloadMode(getFontDownloadModeRequest request, System.AsyncCallback callback, object asyncState);
        
        getFontDownloadModeResponse1 EndgetFontDownloadMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFontListResponse1 getFontList(getFontListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFontList(getFontListRequest request, System.AsyncCallback callback, object asyncState);
        
        getFontListResponse1 EndgetFontList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFormThumbnailInfoResponse1 getFormThumbnailInfo(getFormThumbnailInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFormThumbnailInfo(getFormThumbnailInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getFormThumbnailInfoResponse1 EndgetFormThumbnailInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFormThumbnailPathListSpecifyPagesByIndexResponse1 getFormThumbnailPathListSpecifyPagesByIndex(getFormThumbnailPathListSpecifyPagesByIndexRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFormThumbnailPathListSpecifyPagesByIndex(getFormThumbnailPathListSpecifyPagesByIndexRequest request, System.AsyncCallback callback, object asyncState);
        
        getFormThumbnailPathListSpecifyPagesByIndexResponse1 EndgetFormThumbnailPathListSpecifyPagesByIndex(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFtnLastModifiedResponse getFtnLastModified(getFtnLastModifiedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFtnLastModified(getFtnLastModifiedRequest request, System.AsyncCallback callback, object asyncState);
        
        getFtnLastModifiedResponse EndgetFtnLastModified(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFtpClientSettingsInfoResponse1 getFtpClientSettingsInfo(getFtpClientSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFtpClientSettingsInfo(getFtpClientSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getFtpClientSettingsInfoResponse1 EndgetFtpClientSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFtpClnConnectStatusResponse1 getFtpClnConnectStatus(getFtpClnConnectStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFtpClnConnectStatus(getFtpClnConnectStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        getFtpClnConnectStatusResponse1 EndgetFtpClnConnectStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFtpSettingsInfoResponse1 getFtpSettingsInfo(getFtpSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFtpSettingsInfo(getFtpSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getFtpSettingsInfoResponse1 EndgetFtpSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFtpSvrConnectStatusResponse1 getFtpSvrConnectStatus(getFtpSvrConnectStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFtpSvrConnectStatus(getFtpSvrConnectStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        getFtpSvrConnectStatusResponse1 EndgetFtpSvrConnectStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getFuserStatusResponse1 getFuserStatus(getFuserStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetFuserStatus(getFuserStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        getFuserStatusResponse1 EndgetFuserStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getGatewayStatusResponse1 getGatewayStatus(getGatewayStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetGatewayStatus(getGatewayStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        getGatewayStatusResponse1 EndgetGatewayStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getGroupListResponse1 getGroupList(getGroupListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetGroupList(getGroupListRequest request, System.AsyncCallback callback, object asyncState);
        
        getGroupListResponse1 EndgetGroupList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getHaveSheetBreakPageResponse1 getHaveSheetBreakPage(getHaveSheetBreakPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetHaveSheetBreakPage(getHaveSheetBreakPageRequest request, System.AsyncCallback callback, object asyncState);
        
        getHaveSheetBreakPageResponse1 EndgetHaveSheetBreakPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getHaveThumbnailInfoResponse1 getHaveThumbnailInfo(getHaveThumbnailInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetHaveThumbnailInfo(getHaveThumbnailInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getHaveThumbnailInfoResponse1 EndgetHaveThumbnailInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getHistorySpecialPagesResponse1 getHistorySpecialPages(getHistorySpecialPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetHistorySpecialPages(getHistorySpecialPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        getHistorySpecialPagesResponse1 EndgetHistorySpecialPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getHostIDResponse1 getHostID(getHostIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetHostID(getHostIDRequest request, System.AsyncCallback callback, object asyncState);
        
        getHostIDResponse1 EndgetHostID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getImageDecodePixelSizeResponse1 getImageDecodePixelSize(getImageDecodePixelSizeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetImageDecodePixelSize(getImageDecodePixelSizeRequest request, System.AsyncCallback callback, object asyncState);
        
        getImageDecodePixelSizeResponse1 EndgetImageDecodePixelSize(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getImpositionDefaultJobPropsResponse1 getImpositionDefaultJobProps(getImpositionDefaultJobPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetImpositionDefaultJobProps(getImpositionDefaultJobPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        getImpositionDefaultJobPropsResponse1 EndgetImpositionDefaultJobProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getImpositionLayoutResponse1 getImpositionLayout(getImpositionLayoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetImpositionLayout(getImpositionLayoutRequest request, System.AsyncCallback callback, object asyncState);
        
        getImpositionLayoutResponse1 EndgetImpositionLayout(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getImpositionSheetLayoutResponse1 getImpositionSheetLayout(getImpositionSheetLayoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetImpositionSheetLayout(getImpositionSheetLayoutRequest request, System.AsyncCallback callback, object asyncState);
        
        getImpositionSheetLayoutResponse1 EndgetImpositionSheetLayout(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getImpositionSpecialPageListResponse1 getImpositionSpecialPageList(getImpositionSpecialPageListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetImpositionSpecialPageList(getImpositionSpecialPageListRequest request, System.AsyncCallback callback, object asyncState);
        
        getImpositionSpecialPageListResponse1 EndgetImpositionSpecialPageList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getImpositionSpecialPagesResponse1 getImpositionSpecialPages(getImpositionSpecialPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetImpositionSpecialPages(getImpositionSpecialPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        getImpositionSpecialPagesResponse1 EndgetImpositionSpecialPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getImpositionTemplateJobIdResponse1 getImpositionTemplateJobId(getImpositionTemplateJobIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetImpositionTemplateJobId(getImpositionTemplateJobIdRequest request, System.AsyncCallback callback, object asyncState);
        
        getImpositionTemplateJobIdResponse1 EndgetImpositionTemplateJobId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getInkEstimationJobInfoResponse1 getInkEstimationJobInfo(getInkEstimationJobInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetInkEstimationJobInfo(getInkEstimationJobInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getInkEstimationJobInfoResponse1 EndgetInkEstimationJobInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getInkEstimationSettingsInfoResponse1 getInkEstimationSettingsInfo(getInkEstimationSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetInkEstimationSettingsInfo(getInkEstimationSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getInkEstimationSettingsInfoResponse1 EndgetInkEstimationSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getInkUsageInfoListResponse1 getInkUsageInfoList(getInkUsageInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetInkUsageInfoList(getInkUsageInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        getInkUsageInfoListResponse1 EndgetInkUsageInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getInspectionDataResponse1 getInspectionData(getInspectionDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetInspectionData(getInspectionDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getInspectionDataResponse1 EndgetInspectionData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getInspectionSettingsInfoResponse1 getInspectionSettingsInfo(getInspectionSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetInspectionSettingsInfo(getInspectionSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getInspectionSettingsInfoResponse1 EndgetInspectionSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getInspectionSummaryResponse1 getInspectionSummary(getInspectionSummaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetInspectionSummary(getInspectionSummaryRequest request, System.AsyncCallback callback, object asyncState);
        
        getInspectionSummaryResponse1 EndgetInspectionSummary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getInspectionTemplateResponse1 getInspectionTemplate(getInspectionTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetInspectionTemplate(getInspectionTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        getInspectionTemplateResponse1 EndgetInspectionTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetIotCommInfoResponse1 GetIotCommInfo(GetIotCommInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetIotCommInfo(GetIotCommInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        GetIotCommInfoResponse1 EndGetIotCommInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getIotTrcModeResponse1 getIotTrcMode(getIotTrcModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetIotTrcMode(getIotTrcModeRequest request, System.AsyncCallback callback, object asyncState);
        
        getIotTrcModeResponse1 EndgetIotTrcMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getIpdsExPageResponse1 getIpdsExPage(getIpdsExPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetIpdsExPage(getIpdsExPageRequest request, System.AsyncCallback callback, object asyncState);
        
        getIpdsExPageResponse1 EndgetIpdsExPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getIpdsExPageHistoryResponse1 getIpdsExPageHistory(getIpdsExPageHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetIpdsExPageHistory(getIpdsExPageHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        getIpdsExPageHistoryResponse1 EndgetIpdsExPageHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getIpdsReportListResponse1 getIpdsReportList(getIpdsReportListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetIpdsReportList(getIpdsReportListRequest request, System.AsyncCallback callback, object asyncState);
        
        getIpdsReportListResponse1 EndgetIpdsReportList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getIpdsSettingsInfoResponse1 getIpdsSettingsInfo(getIpdsSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetIpdsSettingsInfo(getIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getIpdsSettingsInfoResponse1 EndgetIpdsSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getIppSettingsInfoResponse1 getIppSettingsInfo(getIppSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetIppSettingsInfo(getIppSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getIppSettingsInfoResponse1 EndgetIppSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetJDENameListResponse1 GetJDENameList(GetJDENameListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetJDENameList(GetJDENameListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetJDENameListResponse1 EndGetJDENameList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJdfJobInfoResponse1 getJdfJobInfo(getJdfJobInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJdfJobInfo(getJdfJobInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJdfJobInfoResponse1 EndgetJdfJobInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJdfNetworkSettingsInfoResponse1 getJdfNetworkSettingsInfo(getJdfNetworkSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJdfNetworkSettingsInfo(getJdfNetworkSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJdfNetworkSettingsInfoResponse1 EndgetJdfNetworkSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetJDLResourceListResponse1 GetJDLResourceList(GetJDLResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetJDLResourceList(GetJDLResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetJDLResourceListResponse1 EndGetJDLResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobBasicInfoResponse1 getJobBasicInfo(getJobBasicInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobBasicInfo(getJobBasicInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobBasicInfoResponse1 EndgetJobBasicInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobCalibInfoResponse1 getJobCalibInfo(getJobCalibInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobCalibInfo(getJobCalibInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobCalibInfoResponse1 EndgetJobCalibInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobConfirmSettingResponse getJobConfirmSetting(getJobConfirmSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobConfirmSetting(getJobConfirmSettingRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobConfirmSettingResponse EndgetJobConfirmSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobConsumptionHistoryResponse1 getJobConsumptionHistory(getJobConsumptionHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobConsumptionHistory(getJobConsumptionHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobConsumptionHistoryResponse1 EndgetJobConsumptionHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobCountResponse1 getJobCount(getJobCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobCount(getJobCountRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobCountResponse1 EndgetJobCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobErrorInfoResponse1 getJobErrorInfo(getJobErrorInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobErrorInfo(getJobErrorInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobErrorInfoResponse1 EndgetJobErrorInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobErrorInfoExResponse1 getJobErrorInfoEx(getJobErrorInfoExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobErrorInfoEx(getJobErrorInfoExRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobErrorInfoExResponse1 EndgetJobErrorInfoEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobEstimationResultResponse1 getJobEstimationResult(getJobEstimationResultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobEstimationResult(getJobEstimationResultRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobEstimationResultResponse1 EndgetJobEstimationResult(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobFolderListResponse1 getJobFolderList(getJobFolderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobFolderList(getJobFolderListRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobFolderListResponse1 EndgetJobFolderList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobHistoryResponse1 getJobHistory(getJobHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobHistory(getJobHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobHistoryResponse1 EndgetJobHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobHistoryErrorInfoResponse1 getJobHistoryErrorInfo(getJobHistoryErrorInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobHistoryErrorInfo(getJobHistoryErrorInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobHistoryErrorInfoResponse1 EndgetJobHistoryErrorInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobHistoryErrorInfoExResponse1 getJobHistoryErrorInfoEx(getJobHistoryErrorInfoExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobHistoryErrorInfoEx(getJobHistoryErrorInfoExRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobHistoryErrorInfoExResponse1 EndgetJobHistoryErrorInfoEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobHistoryPropsResponse getJobHistoryProps(getJobHistoryPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobHistoryProps(getJobHistoryPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobHistoryPropsResponse EndgetJobHistoryProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobListResponse1 getJobList(getJobListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobList(getJobListRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobListResponse1 EndgetJobList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobListDragDropSettingResponse1 getJobListDragDropSetting(getJobListDragDropSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobListDragDropSetting(getJobListDragDropSettingRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobListDragDropSettingResponse1 EndgetJobListDragDropSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobLogSettingInfoResponse1 getJobLogSettingInfo(getJobLogSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobLogSettingInfo(getJobLogSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobLogSettingInfoResponse1 EndgetJobLogSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobMediaCalibInfoResponse1 getJobMediaCalibInfo(getJobMediaCalibInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobMediaCalibInfo(getJobMediaCalibInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobMediaCalibInfoResponse1 EndgetJobMediaCalibInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobPropatyInfoResponse1 getJobPropatyInfo(getJobPropatyInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobPropatyInfo(getJobPropatyInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobPropatyInfoResponse1 EndgetJobPropatyInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobPropsResponse1 getJobProps(getJobPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobProps(getJobPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobPropsResponse1 EndgetJobProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetJobResourceInkListResponse1 GetJobResourceInkList(GetJobResourceInkListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetJobResourceInkList(GetJobResourceInkListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetJobResourceInkListResponse1 EndGetJobResourceInkList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetJobResourceJobListResponse1 GetJobResourceJobList(GetJobResourceJobListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetJobResourceJobList(GetJobResourceJobListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetJobResourceJobListResponse1 EndGetJobResourceJobList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetJobResourceListResponse1 GetJobResourceList(GetJobResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetJobResourceList(GetJobResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetJobResourceListResponse1 EndGetJobResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetJobResourcePageCountResponse1 GetJobResourcePageCount(GetJobResourcePageCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetJobResourcePageCount(GetJobResourcePageCountRequest request, System.AsyncCallback callback, object asyncState);
        
        GetJobResourcePageCountResponse1 EndGetJobResourcePageCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetJobResourceSetListResponse1 GetJobResourceSetList(GetJobResourceSetListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetJobResourceSetList(GetJobResourceSetListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetJobResourceSetListResponse1 EndGetJobResourceSetList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetJobResourceThumbImageCountResponse1 GetJobResourceThumbImageCount(GetJobResourceThumbImageCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetJobResourceThumbImageCount(GetJobResourceThumbImageCountRequest request, System.AsyncCallback callback, object asyncState);
        
        GetJobResourceThumbImageCountResponse1 EndGetJobResourceThumbImageCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobSettingInfoResponse1 getJobSettingInfo(getJobSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobSettingInfo(getJobSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobSettingInfoResponse1 EndgetJobSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobTagListResponse1 getJobTagList(getJobTagListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobTagList(getJobTagListRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobTagListResponse1 EndgetJobTagList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobTagListWithColorResponse1 getJobTagListWithColor(getJobTagListWithColorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobTagListWithColor(getJobTagListWithColorRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobTagListWithColorResponse1 EndgetJobTagListWithColor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJobThumbImageCountResponse1 getJobThumbImageCount(getJobThumbImageCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJobThumbImageCount(getJobThumbImageCountRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobThumbImageCountResponse1 EndgetJobThumbImageCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJointJobResponse1 getJointJob(getJointJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJointJob(getJointJobRequest request, System.AsyncCallback callback, object asyncState);
        
        getJointJobResponse1 EndgetJointJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJointJobPrintDataResponse1 getJointJobPrintData(getJointJobPrintDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJointJobPrintData(getJointJobPrintDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getJointJobPrintDataResponse1 EndgetJointJobPrintData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getJointMemberListInfoResponse1 getJointMemberListInfo(getJointMemberListInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetJointMemberListInfo(getJointMemberListInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getJointMemberListInfoResponse1 EndgetJointMemberListInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLargePreviewInfoResponse1 getLargePreviewInfo(getLargePreviewInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetLargePreviewInfo(getLargePreviewInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getLargePreviewInfoResponse1 EndgetLargePreviewInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLayoutPropsDataResponse1 getLayoutPropsData(getLayoutPropsDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetLayoutPropsData(getLayoutPropsDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getLayoutPropsDataResponse1 EndgetLayoutPropsData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLcdsHeaderListResponse1 getLcdsHeaderList(getLcdsHeaderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetLcdsHeaderList(getLcdsHeaderListRequest request, System.AsyncCallback callback, object asyncState);
        
        getLcdsHeaderListResponse1 EndgetLcdsHeaderList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLcdsInspectionPagesResponse1 getLcdsInspectionPages(getLcdsInspectionPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetLcdsInspectionPages(getLcdsInspectionPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        getLcdsInspectionPagesResponse1 EndgetLcdsInspectionPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLcdsOpeInfoResponse1 getLcdsOpeInfo(getLcdsOpeInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetLcdsOpeInfo(getLcdsOpeInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getLcdsOpeInfoResponse1 EndgetLcdsOpeInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLcdsOpeInfoHistoryResponse1 getLcdsOpeInfoHistory(getLcdsOpeInfoHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetLcdsOpeInfoHistory(getLcdsOpeInfoHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        getLcdsOpeInfoHistoryResponse1 EndgetLcdsOpeInfoHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLcdsReportListResponse1 getLcdsReportList(getLcdsReportListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetLcdsReportList(getLcdsReportListRequest request, System.AsyncCallback callback, object asyncState);
        
        getLcdsReportListResponse1 EndgetLcdsReportList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLicenseFileListResponse1 getLicenseFileList(getLicenseFileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetLicenseFileList(getLicenseFileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getLicenseFileListResponse1 EndgetLicenseFileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLogicalPrinterIgnoreSettingResponse1 getLogicalPrinterIgnoreSetting(getLogicalPrinterIgnoreSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetLogicalPrinterIgnoreSetting(getLogicalPrinterIgnoreSettingRequest request, System.AsyncCallback callback, object asyncState);
        
        getLogicalPrinterIgnoreSettingResponse1 EndgetLogicalPrinterIgnoreSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLogonModeSettingsInfoResponse1 getLogonModeSettingsInfo(getLogonModeSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetLogonModeSettingsInfo(getLogonModeSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getLogonModeSettingsInfoResponse1 EndgetLogonModeSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getLprSettingsInfoResponse1 getLprSettingsInfo(getLprSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetLprSettingsInfo(getLprSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getLprSettingsInfoResponse1 EndgetLprSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getMailServerInfoResponse1 getMailServerInfo(getMailServerInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetMailServerInfo(getMailServerInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getMailServerInfoResponse1 EndgetMailServerInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getMaintenanceInfoResponse1 getMaintenanceInfo(getMaintenanceInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetMaintenanceInfo(getMaintenanceInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getMaintenanceInfoResponse1 EndgetMaintenanceInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getMediaCalibInfoResponse1 getMediaCalibInfo(getMediaCalibInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetMediaCalibInfo(getMediaCalibInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getMediaCalibInfoResponse1 EndgetMediaCalibInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getMessageSettingListResponse1 getMessageSettingList(getMessageSettingListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetMessageSettingList(getMessageSettingListRequest request, System.AsyncCallback callback, object asyncState);
        
        getMessageSettingListResponse1 EndgetMessageSettingList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getMountDestListResponse1 getMountDestList(getMountDestListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetMountDestList(getMountDestListRequest request, System.AsyncCallback callback, object asyncState);
        
        getMountDestListResponse1 EndgetMountDestList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getMsgLogResponse1 getMsgLog(getMsgLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetMsgLog(getMsgLogRequest request, System.AsyncCallback callback, object asyncState);
        
        getMsgLogResponse1 EndgetMsgLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getMySettingsInfoResponse1 getMySettingsInfo(getMySettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetMySettingsInfo(getMySettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getMySettingsInfoResponse1 EndgetMySettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getNetworkFolderListResponse1 getNetworkFolderList(getNetworkFolderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetNetworkFolderList(getNetworkFolderListRequest request, System.AsyncCallback callback, object asyncState);
        
        getNetworkFolderListResponse1 EndgetNetworkFolderList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getNextEventsResponse1 getNextEvents(getNextEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetNextEvents(getNextEventsRequest request, System.AsyncCallback callback, object asyncState);
        
        getNextEventsResponse1 EndgetNextEvents(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getNextRemoteStatusEventsResponse1 getNextRemoteStatusEvents(getNextRemoteStatusEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetNextRemoteStatusEvents(getNextRemoteStatusEventsRequest request, System.AsyncCallback callback, object asyncState);
        
        getNextRemoteStatusEventsResponse1 EndgetNextRemoteStatusEvents(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getNoFontDiskDriveListResponse1 getNoFontDiskDriveList(getNoFontDiskDriveListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetNoFontDiskDriveList(getNoFontDiskDriveListRequest request, System.AsyncCallback callback, object asyncState);
        
        getNoFontDiskDriveListResponse1 EndgetNoFontDiskDriveList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getNotifyCalibrationMasterResponse1 getNotifyCalibrationMaster(getNotifyCalibrationMasterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetNotifyCalibrationMaster(getNotifyCalibrationMasterRequest request, System.AsyncCallback callback, object asyncState);
        
        getNotifyCalibrationMasterResponse1 EndgetNotifyCalibrationMaster(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOneBitTiffSettingsInfoResponse1 getOneBitTiffSettingsInfo(getOneBitTiffSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetOneBitTiffSettingsInfo(getOneBitTiffSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getOneBitTiffSettingsInfoResponse1 EndgetOneBitTiffSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOptionListResponse1 getOptionList(getOptionListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetOptionList(getOptionListRequest request, System.AsyncCallback callback, object asyncState);
        
        getOptionListResponse1 EndgetOptionList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOutputProfCreationParamResponse1 getOutputProfCreationParam(getOutputProfCreationParamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetOutputProfCreationParam(getOutputProfCreationParamRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputProfCreationParamResponse1 EndgetOutputProfCreationParam(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOutputProfileAttributeResponse1 getOutputProfileAttribute(getOutputProfileAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetOutputProfileAttribute(getOutputProfileAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputProfileAttributeResponse1 EndgetOutputProfileAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOutputProfileListResponse1 getOutputProfileList(getOutputProfileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetOutputProfileList(getOutputProfileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputProfileListResponse1 EndgetOutputProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOutputProfilePathResponse1 getOutputProfilePath(getOutputProfilePathRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetOutputProfilePath(getOutputProfilePathRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputProfilePathResponse1 EndgetOutputProfilePath(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOutputProfilePCFPathResponse getOutputProfilePCFPath(getOutputProfilePCFPathRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetOutputProfilePCFPath(getOutputProfilePCFPathRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputProfilePCFPathResponse EndgetOutputProfilePCFPath(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOutputPropertiesResponse1 getOutputProperties(getOutputPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetOutputProperties(getOutputPropertiesRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputPropertiesResponse1 EndgetOutputProperties(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOutputTrayInfoResponse1 getOutputTrayInfo(getOutputTrayInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetOutputTrayInfo(getOutputTrayInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputTrayInfoResponse1 EndgetOutputTrayInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPackageListResponse1 getPackageList(getPackageListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetPackageList(getPackageListRequest request, System.AsyncCallback callback, object asyncState);
        
        getPackageListResponse1 EndgetPackageList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPageTrcExistResponse1 getPageTrcExist(getPageTrcExistRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetPageTrcExist(getPageTrcExistRequest request, System.AsyncCallback callback, object asyncState);
        
        getPageTrcExistResponse1 EndgetPageTrcExist(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPaperSizeInfoListResponse1 GetPaperSizeInfoList(GetPaperSizeInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetPaperSizeInfoList(GetPaperSizeInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPaperSizeInfoListResponse1 EndGetPaperSizeInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPatliteListResponse1 getPatliteList(getPatliteListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetPatliteList(getPatliteListRequest request, System.AsyncCallback callback, object asyncState);
        
        getPatliteListResponse1 EndgetPatliteList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPdfReportResponse1 getPdfReport(getPdfReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetPdfReport(getPdfReportRequest request, System.AsyncCallback callback, object asyncState);
        
        getPdfReportResponse1 EndgetPdfReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetPlaInfo(getPlaInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getPlaInfoResponse1 EndgetPlaInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPlatformInfoResponse1 getPlatformInfo(getPlatformInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetPlatformInfo(getPlatformInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getPlatformInfoResponse1 EndgetPlatformInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPrePostDeviceListResponse getPrePostDeviceList(getPrePostDeviceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetPrePostDeviceList(getPrePostDeviceListRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrePostDeviceListResponse EndgetPrePostDeviceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPrintCalibChartInfoResponse1 getPrintCalibChartInfo(getPrintCalibChartInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetPrintCalibChartInfo(getPrintCalibChartInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrintCalibChartInfoResponse1 EndgetPrintCalibChartInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPrinterAddressInfoResponse1 getPrinterAddressInfo(getPrinterAddressInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetPrinterAddressInfo(getPrinterAddressInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrinterAddressInfoResponse1 EndgetPrinterAddressInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPrinterConfTemplateResponse1 getPrinterConfTemplate(getPrinterConfTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetPrinterConfTemplate(getPrinterConfTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrinterConfTemplateResponse1 EndgetPrinterConfTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPrinterConfTemplateDefaultResponse1 getPrinterConfTemplateDefault(getPrinterConfTemplateDefaultRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetPrinterConfTemplateDefault(getPrinterConfTemplateDefaultRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrinterConfTemplateDefaultResponse1 EndgetPrinterConfTemplateDefault(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPrinterConfTemplateListResponse1 getPrinterConfTemplateList(getPrinterConfTemplateListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetPrinterConfTemplateList(getPrinterConfTemplateListRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrinterConfTemplateListResponse1 EndgetPrinterConfTemplateList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPrinterInfoResponse1 GetPrinterInfo(GetPrinterInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetPrinterInfo(GetPrinterInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPrinterInfoResponse1 EndGetPrinterInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPrinterMesTonerInfoResponse1 GetPrinterMesTonerInfo(GetPrinterMesTonerInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetPrinterMesTonerInfo(GetPrinterMesTonerInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPrinterMesTonerInfoResponse1 EndGetPrinterMesTonerInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPrinterPreferenceInfoResponse1 getPrinterPreferenceInfo(getPrinterPreferenceInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetPrinterPreferenceInfo(getPrinterPreferenceInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrinterPreferenceInfoResponse1 EndgetPrinterPreferenceInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPrinterResourceListResponse1 GetPrinterResourceList(GetPrinterResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetPrinterResourceList(GetPrinterResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPrinterResourceListResponse1 EndGetPrinterResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPrinterStatusResponse1 getPrinterStatus(getPrinterStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetPrinterStatus(getPrinterStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrinterStatusResponse1 EndgetPrinterStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPrinterStatusDuplexResponse1 getPrinterStatusDuplex(getPrinterStatusDuplexRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetPrinterStatusDuplex(getPrinterStatusDuplexRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrinterStatusDuplexResponse1 EndgetPrinterStatusDuplex(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPrintMarkPropertyResponse1 GetPrintMarkProperty(GetPrintMarkPropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetPrintMarkProperty(GetPrintMarkPropertyRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPrintMarkPropertyResponse1 EndGetPrintMarkProperty(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPrintProfileDataResponse1 getPrintProfileData(getPrintProfileDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetPrintProfileData(getPrintProfileDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrintProfileDataResponse1 EndgetPrintProfileData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPrintServerNetworkSettingsInfoResponse1 getPrintServerNetworkSettingsInfo(getPrintServerNetworkSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetPrintServerNetworkSettingsInfo(getPrintServerNetworkSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrintServerNetworkSettingsInfoResponse1 EndgetPrintServerNetworkSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPrintServerSettingsInfoResponse1 getPrintServerSettingsInfo(getPrintServerSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetPrintServerSettingsInfo(getPrintServerSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrintServerSettingsInfoResponse1 EndgetPrintServerSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getProfilePathInfoResponse1 getProfilePathInfo(getProfilePathInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetProfilePathInfo(getProfilePathInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getProfilePathInfoResponse1 EndgetProfilePathInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPSPreflightReportResponse1 getPSPreflightReport(getPSPreflightReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetPSPreflightReport(getPSPreflightReportRequest request, System.AsyncCallback callback, object asyncState);
        
        getPSPreflightReportResponse1 EndgetPSPreflightReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getQueueListResponse1 getQueueList(getQueueListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetQueueList(getQueueListRequest request, System.AsyncCallback callback, object asyncState);
        
        getQueueListResponse1 EndgetQueueList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getQueuePropsResponse1 getQueueProps(getQueuePropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetQueueProps(getQueuePropsRequest request, System.AsyncCallback callback, object asyncState);
        
        getQueuePropsResponse1 EndgetQueueProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getRawSettingsInfoResponse1 getRawSettingsInfo(getRawSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetRawSettingsInfo(getRawSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getRawSettingsInfoResponse1 EndgetRawSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getReadTintCurveListResponse1 getReadTintCurveList(getReadTintCurveListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetReadTintCurveList(getReadTintCurveListRequest request, System.AsyncCallback callback, object asyncState);
        
        getReadTintCurveListResponse1 EndgetReadTintCurveList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getRealtimeCorrectionLogResponse1 getRealtimeCorrectionLog(getRealtimeCorrectionLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetRealtimeCorrectionLog(getRealtimeCorrectionLogRequest request, System.AsyncCallback callback, object asyncState);
        
        getRealtimeCorrectionLogResponse1 EndgetRealtimeCorrectionLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getReceiveLogsResponse1 getReceiveLogs(getReceiveLogsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetReceiveLogs(getReceiveLogsRequest request, System.AsyncCallback callback, object asyncState);
        
        getReceiveLogsResponse1 EndgetReceiveLogs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getReceiveMailInfoResponse1 getReceiveMailInfo(getReceiveMailInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetReceiveMailInfo(getReceiveMailInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getReceiveMailInfoResponse1 EndgetReceiveMailInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getReceiveMailListResponse1 getReceiveMailList(getReceiveMailListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetReceiveMailList(getReceiveMailListRequest request, System.AsyncCallback callback, object asyncState);
        
        getReceiveMailListResponse1 EndgetReceiveMailList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getReceiveMailPropsResponse1 getReceiveMailProps(getReceiveMailPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetReceiveMailProps(getReceiveMailPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        getReceiveMailPropsResponse1 EndgetReceiveMailProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getRemotePlatformInfoResponse1 getRemotePlatformInfo(getRemotePlatformInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetRemotePlatformInfo(getRemotePlatformInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getRemotePlatformInfoResponse1 EndgetRemotePlatformInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getReplyMessageListResponse1 getReplyMessageList(getReplyMessageListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetReplyMessageList(getReplyMessageListRequest request, System.AsyncCallback callback, object asyncState);
        
        getReplyMessageListResponse1 EndgetReplyMessageList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getResourcePrintOptionResponse1 getResourcePrintOption(getResourcePrintOptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetResourcePrintOption(getResourcePrintOptionRequest request, System.AsyncCallback callback, object asyncState);
        
        getResourcePrintOptionResponse1 EndgetResourcePrintOption(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetResourceSetListResponse1 GetResourceSetList(GetResourceSetListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetResourceSetList(GetResourceSetListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetResourceSetListResponse1 EndGetResourceSetList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getRestoreFilesResponse1 getRestoreFiles(getRestoreFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetRestoreFiles(getRestoreFilesRequest request, System.AsyncCallback callback, object asyncState);
        
        getRestoreFilesResponse1 EndgetRestoreFiles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getRGBInputProfileAttributeResponse1 getRGBInputProfileAttribute(getRGBInputProfileAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetRGBInputProfileAttribute(getRGBInputProfileAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getRGBInputProfileAttributeResponse1 EndgetRGBInputProfileAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getRGBInputProfileListResponse1 getRGBInputProfileList(getRGBInputProfileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetRGBInputProfileList(getRGBInputProfileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getRGBInputProfileListResponse1 EndgetRGBInputProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getRGBInputPropertiesResponse1 getRGBInputProperties(getRGBInputPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetRGBInputProperties(getRGBInputPropertiesRequest request, System.AsyncCallback callback, object asyncState);
        
        getRGBInputPropertiesResponse1 EndgetRGBInputProperties(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getRivOutputPageNumberResponse1 getRivOutputPageNumber(getRivOutputPageNumberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetRivOutputPageNumber(getRivOutputPageNumberRequest request, System.AsyncCallback callback, object asyncState);
        
        getRivOutputPageNumberResponse1 EndgetRivOutputPageNumber(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getRootFolderListResponse1 getRootFolderList(getRootFolderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetRootFolderList(getRootFolderListRequest request, System.AsyncCallback callback, object asyncState);
        
        getRootFolderListResponse1 EndgetRootFolderList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetSavedIotMemory(getSavedIotMemoryRequest request, System.AsyncCallback callback, object asyncState);
        
        getSavedIotMemoryResponse1 EndgetSavedIotMemory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getScannerProfileListResponse1 getScannerProfileList(getScannerProfileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetScannerProfileList(getScannerProfileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getScannerProfileListResponse1 EndgetScannerProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getScannerPropertiesResponse1 getScannerProperties(getScannerPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetScannerProperties(getScannerPropertiesRequest request, System.AsyncCallback callback, object asyncState);
        
        getScannerPropertiesResponse1 EndgetScannerProperties(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getScanSettingsInfoResponse1 getScanSettingsInfo(getScanSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetScanSettingsInfo(getScanSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getScanSettingsInfoResponse1 EndgetScanSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getScreenSettingsInfoResponse1 getScreenSettingsInfo(getScreenSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetScreenSettingsInfo(getScreenSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getScreenSettingsInfoResponse1 EndgetScreenSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetSearchConditionListResponse1 GetSearchConditionList(GetSearchConditionListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetSearchConditionList(GetSearchConditionListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSearchConditionListResponse1 EndGetSearchConditionList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSecureDeleteStatusResponse1 getSecureDeleteStatus(getSecureDeleteStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetSecureDeleteStatus(getSecureDeleteStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        getSecureDeleteStatusResponse1 EndgetSecureDeleteStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSelectedCategoryResponse1 getSelectedCategory(getSelectedCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetSelectedCategory(getSelectedCategoryRequest request, System.AsyncCallback callback, object asyncState);
        
        getSelectedCategoryResponse1 EndgetSelectedCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetSelectJobResourceListResponse1 GetSelectJobResourceList(GetSelectJobResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetSelectJobResourceList(GetSelectJobResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSelectJobResourceListResponse1 EndGetSelectJobResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetSelectJobResourceSetResponse1 GetSelectJobResourceSet(GetSelectJobResourceSetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetSelectJobResourceSet(GetSelectJobResourceSetRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSelectJobResourceSetResponse1 EndGetSelectJobResourceSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSelectUserAdjustmentCurveResponse1 getSelectUserAdjustmentCurve(getSelectUserAdjustmentCurveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetSelectUserAdjustmentCurve(getSelectUserAdjustmentCurveRequest request, System.AsyncCallback callback, object asyncState);
        
        getSelectUserAdjustmentCurveResponse1 EndgetSelectUserAdjustmentCurve(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSendLogsResponse1 getSendLogs(getSendLogsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetSendLogs(getSendLogsRequest request, System.AsyncCallback callback, object asyncState);
        
        getSendLogsResponse1 EndgetSendLogs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSendMailInfoResponse1 getSendMailInfo(getSendMailInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetSendMailInfo(getSendMailInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getSendMailInfoResponse1 EndgetSendMailInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSendMailListResponse1 getSendMailList(getSendMailListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetSendMailList(getSendMailListRequest request, System.AsyncCallback callback, object asyncState);
        
        getSendMailListResponse1 EndgetSendMailList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getServerCommunicationSettingsInfoResponse1 getServerCommunicationSettingsInfo(getServerCommunicationSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetServerCommunicationSettingsInfo(getServerCommunicationSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getServerCommunicationSettingsInfoResponse1 EndgetServerCommunicationSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getServerEncodedNameResponse1 getServerEncodedName(getServerEncodedNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetServerEncodedName(getServerEncodedNameRequest request, System.AsyncCallback callback, object asyncState);
        
        getServerEncodedNameResponse1 EndgetServerEncodedName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getShipCheckModeResponse1 getShipCheckMode(getShipCheckModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetShipCheckMode(getShipCheckModeRequest request, System.AsyncCallback callback, object asyncState);
        
        getShipCheckModeResponse1 EndgetShipCheckMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSnmpSettingsInfoResponse1 getSnmpSettingsInfo(getSnmpSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetSnmpSettingsInfo(getSnmpSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getSnmpSettingsInfoResponse1 EndgetSnmpSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSpecialPagesPropsResponse1 getSpecialPagesProps(getSpecialPagesPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetSpecialPagesProps(getSpecialPagesPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        getSpecialPagesPropsResponse1 EndgetSpecialPagesProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSpecialPagesPropsForTemplateResponse1 getSpecialPagesPropsForTemplate(getSpecialPagesPropsForTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetSpecialPagesPropsForTemplate(getSpecialPagesPropsForTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        getSpecialPagesPropsForTemplateResponse1 EndgetSpecialPagesPropsForTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSpotColorAllInfoListDataResponse1 getSpotColorAllInfoListData(getSpotColorAllInfoListDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetSpotColorAllInfoListData(getSpotColorAllInfoListDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getSpotColorAllInfoListDataResponse1 EndgetSpotColorAllInfoListData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSpotColorListResponse1 getSpotColorList(getSpotColorListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetSpotColorList(getSpotColorListRequest request, System.AsyncCallback callback, object asyncState);
        
        getSpotColorListResponse1 EndgetSpotColorList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSpotColorUserTintListDataResponse1 getSpotColorUserTintListData(getSpotColorUserTintListDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetSpotColorUserTintListData(getSpotColorUserTintListDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getSpotColorUserTintListDataResponse1 EndgetSpotColorUserTintListData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getSpTonerPatternThumbnailPathListSpecifyPagesByIndexResponse1 getSpTonerPatternThumbnailPathListSpecifyPagesByIndex(getSpTonerPatternThumbnailPathListSpecifyPagesByIndexRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(getSpTonerPatternThumbnailPathListSpecifyPagesByIndexRequest request, System.AsyncCallback callback, object asyncState);
        
        getSpTonerPatternThumbnailPathListSpecifyPagesByIndexResponse1 EndgetSpTonerPatternThumbnailPathListSpecifyPagesByIndex(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getStackerInfoListResponse1 getStackerInfoList(getStackerInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetStackerInfoList(getStackerInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        getStackerInfoListResponse1 EndgetStackerInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getStartupStatusInfoResponse1 getStartupStatusInfo(getStartupStatusInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetStartupStatusInfo(getStartupStatusInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getStartupStatusInfoResponse1 EndgetStartupStatusInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getStatusThumbImageCountResponse1 getStatusThumbImageCount(getStatusThumbImageCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetStatusThumbImageCount(getStatusThumbImageCountRequest request, System.AsyncCallback callback, object asyncState);
        
        getStatusThumbImageCountResponse1 EndgetStatusThumbImageCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetStkCfResourceListResponse1 GetStkCfResourceList(GetStkCfResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetStkCfResourceList(GetStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetStkCfResourceListResponse1 EndGetStkCfResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetStkResourceListResponse1 GetStkResourceList(GetStkResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetStkResourceList(GetStkResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetStkResourceListResponse1 EndGetStkResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTemplateJobPropsResponse1 getTemplateJobProps(getTemplateJobPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetTemplateJobProps(getTemplateJobPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        getTemplateJobPropsResponse1 EndgetTemplateJobProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTemplateListResponse1 getTemplateList(getTemplateListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetTemplateList(getTemplateListRequest request, System.AsyncCallback callback, object asyncState);
        
        getTemplateListResponse1 EndgetTemplateList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTemplateListWithTypeResponse1 getTemplateListWithType(getTemplateListWithTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetTemplateListWithType(getTemplateListWithTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        getTemplateListWithTypeResponse1 EndgetTemplateListWithType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTemplateOptionsResponse1 getTemplateOptions(getTemplateOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetTemplateOptions(getTemplateOptionsRequest request, System.AsyncCallback callback, object asyncState);
        
        getTemplateOptionsResponse1 EndgetTemplateOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTemplateOptionsWithTypeResponse1 getTemplateOptionsWithType(getTemplateOptionsWithTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetTemplateOptionsWithType(getTemplateOptionsWithTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        getTemplateOptionsWithTypeResponse1 EndgetTemplateOptionsWithType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getThumbnailEditPropDataResponse1 getThumbnailEditPropData(getThumbnailEditPropDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetThumbnailEditPropData(getThumbnailEditPropDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getThumbnailEditPropDataResponse1 EndgetThumbnailEditPropData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTimelineHistoryResponse1 getTimelineHistory(getTimelineHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetTimelineHistory(getTimelineHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        getTimelineHistoryResponse1 EndgetTimelineHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTonerCoverageInfoListResponse1 getTonerCoverageInfoList(getTonerCoverageInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetTonerCoverageInfoList(getTonerCoverageInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        getTonerCoverageInfoListResponse1 EndgetTonerCoverageInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTransferLogsResponse1 getTransferLogs(getTransferLogsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetTransferLogs(getTransferLogsRequest request, System.AsyncCallback callback, object asyncState);
        
        getTransferLogsResponse1 EndgetTransferLogs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetTrayInfoListResponse1 GetTrayInfoList(GetTrayInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetTrayInfoList(GetTrayInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetTrayInfoListResponse1 EndGetTrayInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTraySettingInitDataResponse1 getTraySettingInitData(getTraySettingInitDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetTraySettingInitData(getTraySettingInitDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getTraySettingInitDataResponse1 EndgetTraySettingInitData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTrcFileResponse1 getTrcFile(getTrcFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetTrcFile(getTrcFileRequest request, System.AsyncCallback callback, object asyncState);
        
        getTrcFileResponse1 EndgetTrcFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getTwoColorPressSimulationSpotResponse1 getTwoColorPressSimulationSpot(getTwoColorPressSimulationSpotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetTwoColorPressSimulationSpot(getTwoColorPressSimulationSpotRequest request, System.AsyncCallback callback, object asyncState);
        
        getTwoColorPressSimulationSpotResponse1 EndgetTwoColorPressSimulationSpot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getUICalibLutInfoResponse1 getUICalibLutInfo(getUICalibLutInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetUICalibLutInfo(getUICalibLutInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getUICalibLutInfoResponse1 EndgetUICalibLutInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getUICalibScanAdjustFileListResponse1 getUICalibScanAdjustFileList(getUICalibScanAdjustFileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetUICalibScanAdjustFileList(getUICalibScanAdjustFileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getUICalibScanAdjustFileListResponse1 EndgetUICalibScanAdjustFileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getUIChartTypeResponse1 getUIChartType(getUIChartTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetUIChartType(getUIChartTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        getUIChartTypeResponse1 EndgetUIChartType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getUnevenLastModifiedResponse getUnevenLastModified(getUnevenLastModifiedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetUnevenLastModified(getUnevenLastModifiedRequest request, System.AsyncCallback callback, object asyncState);
        
        getUnevenLastModifiedResponse EndgetUnevenLastModified(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getUnitSearchHostListResponse1 getUnitSearchHostList(getUnitSearchHostListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetUnitSearchHostList(getUnitSearchHostListRequest request, System.AsyncCallback callback, object asyncState);
        
        getUnitSearchHostListResponse1 EndgetUnitSearchHostList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getUserDefinitionSizeResponse1 getUserDefinitionSize(getUserDefinitionSizeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetUserDefinitionSize(getUserDefinitionSizeRequest request, System.AsyncCallback callback, object asyncState);
        
        getUserDefinitionSizeResponse1 EndgetUserDefinitionSize(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getUserInfoResponse1 getUserInfo(getUserInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetUserInfo(getUserInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getUserInfoResponse1 EndgetUserInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getUserListResponse1 getUserList(getUserListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetUserList(getUserListRequest request, System.AsyncCallback callback, object asyncState);
        
        getUserListResponse1 EndgetUserList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetUserMemoDataResponse GetUserMemoData(GetUserMemoDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginGetUserMemoData(GetUserMemoDataRequest request, System.AsyncCallback callback, object asyncState);
        
        GetUserMemoDataResponse EndGetUserMemoData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getUserTrcProfileResponse1 getUserTrcProfile(getUserTrcProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetUserTrcProfile(getUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        getUserTrcProfileResponse1 EndgetUserTrcProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getUserTrcProfileListResponse1 getUserTrcProfileList(getUserTrcProfileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetUserTrcProfileList(getUserTrcProfileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getUserTrcProfileListResponse1 EndgetUserTrcProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getVersionInfoResponse1 getVersionInfo(getVersionInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetVersionInfo(getVersionInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getVersionInfoResponse1 EndgetVersionInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getWasteBottleAndDrumInfoListResponse1 getWasteBottleAndDrumInfoList(getWasteBottleAndDrumInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetWasteBottleAndDrumInfoList(getWasteBottleAndDrumInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        getWasteBottleAndDrumInfoListResponse1 EndgetWasteBottleAndDrumInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getWorkingFolderSettingsInfoResponse1 getWorkingFolderSettingsInfo(getWorkingFolderSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegingetWorkingFolderSettingsInfo(getWorkingFolderSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getWorkingFolderSettingsInfoResponse1 EndgetWorkingFolderSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        importCalibTagetResponse1 importCalibTaget(importCalibTagetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginimportCalibTaget(importCalibTagetRequest request, System.AsyncCallback callback, object asyncState);
        
        importCalibTagetResponse1 EndimportCalibTaget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        importCMYKInputICCProfileResponse1 importCMYKInputICCProfile(importCMYKInputICCProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginimportCMYKInputICCProfile(importCMYKInputICCProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importCMYKInputICCProfileResponse1 EndimportCMYKInputICCProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        importCMYKInputMesProfileResponse1 importCMYKInputMesProfile(importCMYKInputMesProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginimportCMYKInputMesProfile(importCMYKInputMesProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importCMYKInputMesProfileResponse1 EndimportCMYKInputMesProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        importColorSubstProfileResponse1 importColorSubstProfile(importColorSubstProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginimportColorSubstProfile(importColorSubstProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importColorSubstProfileResponse1 EndimportColorSubstProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        importDensityAdjustProfileResponse1 importDensityAdjustProfile(importDensityAdjustProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginimportDensityAdjustProfile(importDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importDensityAdjustProfileResponse1 EndimportDensityAdjustProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        importDeviceLinkProfileResponse1 importDeviceLinkProfile(importDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginimportDeviceLinkProfile(importDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importDeviceLinkProfileResponse1 EndimportDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        importOutputICCProfileResponse1 importOutputICCProfile(importOutputICCProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginimportOutputICCProfile(importOutputICCProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importOutputICCProfileResponse1 EndimportOutputICCProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        importPrinterConfTemplateResponse1 importPrinterConfTemplate(importPrinterConfTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginimportPrinterConfTemplate(importPrinterConfTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        importPrinterConfTemplateResponse1 EndimportPrinterConfTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        importPrintResourceProfileResponse1 importPrintResourceProfile(importPrintResourceProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginimportPrintResourceProfile(importPrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importPrintResourceProfileResponse1 EndimportPrintResourceProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        importRGBInputProfileResponse1 importRGBInputProfile(importRGBInputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginimportRGBInputProfile(importRGBInputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importRGBInputProfileResponse1 EndimportRGBInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        importScannerProfileResponse1 importScannerProfile(importScannerProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginimportScannerProfile(importScannerProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importScannerProfileResponse1 EndimportScannerProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        importSpotColorFileResponse importSpotColorFile(importSpotColorFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginimportSpotColorFile(importSpotColorFileRequest request, System.AsyncCallback callback, object asyncState);
        
        importSpotColorFileResponse EndimportSpotColorFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        importTemplateResponse1 importTemplate(importTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginimportTemplate(importTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        importTemplateResponse1 EndimportTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        importTemplateWithTypeResponse1 importTemplateWithType(importTemplateWithTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginimportTemplateWithType(importTemplateWithTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        importTemplateWithTypeResponse1 EndimportTemplateWithType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        importTintCurveFileResponse importTintCurveFile(importTintCurveFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginimportTintCurveFile(importTintCurveFileRequest request, System.AsyncCallback callback, object asyncState);
        
        importTintCurveFileResponse EndimportTintCurveFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        importUserTrcProfileResponse1 importUserTrcProfile(importUserTrcProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginimportUserTrcProfile(importUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importUserTrcProfileResponse1 EndimportUserTrcProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        installFromDirectInputResponse1 installFromDirectInput(installFromDirectInputRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegininstallFromDirectInput(installFromDirectInputRequest request, System.AsyncCallback callback, object asyncState);
        
        installFromDirectInputResponse1 EndinstallFromDirectInput(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        installFromFileResponse1 installFromFile(installFromFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegininstallFromFile(installFromFileRequest request, System.AsyncCallback callback, object asyncState);
        
        installFromFileResponse1 EndinstallFromFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IpdsStatusReplyResponse1 IpdsStatusReply(IpdsStatusReplyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginIpdsStatusReply(IpdsStatusReplyRequest request, System.AsyncCallback callback, object asyncState);
        
        IpdsStatusReplyResponse1 EndIpdsStatusReply(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        isAvailableRippedDataResponse1 isAvailableRippedData(isAvailableRippedDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginisAvailableRippedData(isAvailableRippedDataRequest request, System.AsyncCallback callback, object asyncState);
        
        isAvailableRippedDataResponse1 EndisAvailableRippedData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        isReadyGetLayoutResponse1 isReadyGetLayout(isReadyGetLayoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginisReadyGetLayout(isReadyGetLayoutRequest request, System.AsyncCallback callback, object asyncState);
        
        isReadyGetLayoutResponse1 EndisReadyGetLayout(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JobEstimationExecResponse1 JobEstimationExec(JobEstimationExecRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginJobEstimationExec(JobEstimationExecRequest request, System.AsyncCallback callback, object asyncState);
        
        JobEstimationExecResponse1 EndJobEstimationExec(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JobResourceListCopyResponse1 JobResourceListCopy(JobResourceListCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginJobResourceListCopy(JobResourceListCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceListCopyResponse1 EndJobResourceListCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JobResourceListDeleteResponse1 JobResourceListDelete(JobResourceListDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginJobResourceListDelete(JobResourceListDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceListDeleteResponse1 EndJobResourceListDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JobResourceListExportResponse1 JobResourceListExport(JobResourceListExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginJobResourceListExport(JobResourceListExportRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceListExportResponse1 EndJobResourceListExport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JobResourceListImportResponse1 JobResourceListImport(JobResourceListImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginJobResourceListImport(JobResourceListImportRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceListImportResponse1 EndJobResourceListImport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JobResourceListMultiCopyResponse1 JobResourceListMultiCopy(JobResourceListMultiCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginJobResourceListMultiCopy(JobResourceListMultiCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceListMultiCopyResponse1 EndJobResourceListMultiCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JobResourceListMultiDeleteResponse1 JobResourceListMultiDelete(JobResourceListMultiDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginJobResourceListMultiDelete(JobResourceListMultiDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceListMultiDeleteResponse1 EndJobResourceListMultiDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JobResourceSetBackupResponse1 JobResourceSetBackup(JobResourceSetBackupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginJobResourceSetBackup(JobResourceSetBackupRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceSetBackupResponse1 EndJobResourceSetBackup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JobResourceSetCopyResponse1 JobResourceSetCopy(JobResourceSetCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginJobResourceSetCopy(JobResourceSetCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceSetCopyResponse1 EndJobResourceSetCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JobResourceSetDeleteResponse1 JobResourceSetDelete(JobResourceSetDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginJobResourceSetDelete(JobResourceSetDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceSetDeleteResponse1 EndJobResourceSetDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        JobResourceSetRestoreResponse1 JobResourceSetRestore(JobResourceSetRestoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginJobResourceSetRestore(JobResourceSetRestoreRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceSetRestoreResponse1 EndJobResourceSetRestore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        lcdsConvertAbortResponse1 lcdsConvertAbort(lcdsConvertAbortRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginlcdsConvertAbort(lcdsConvertAbortRequest request, System.AsyncCallback callback, object asyncState);
        
        lcdsConvertAbortResponse1 EndlcdsConvertAbort(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        lcdsConvertDeleteResponse1 lcdsConvertDelete(lcdsConvertDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginlcdsConvertDelete(lcdsConvertDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        lcdsConvertDeleteResponse1 EndlcdsConvertDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        lcdsConvertStartResponse1 lcdsConvertStart(lcdsConvertStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginlcdsConvertStart(lcdsConvertStartRequest request, System.AsyncCallback callback, object asyncState);
        
        lcdsConvertStartResponse1 EndlcdsConvertStart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        loadJobFileResponse1 loadJobFile(loadJobFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginloadJobFile(loadJobFileRequest request, System.AsyncCallback callback, object asyncState);
        
        loadJobFileResponse1 EndloadJobFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        loadJobHistorySettingResponse1 loadJobHistorySetting(loadJobHistorySettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginloadJobHistorySetting(loadJobHistorySettingRequest request, System.AsyncCallback callback, object asyncState);
        
        loadJobHistorySettingResponse1 EndloadJobHistorySetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        lockJobResponse1 lockJob(lockJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginlockJob(lockJobRequest request, System.AsyncCallback callback, object asyncState);
        
        lockJobResponse1 EndlockJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        lockMultiJobsResponse1 lockMultiJobs(lockMultiJobsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginlockMultiJobs(lockMultiJobsRequest request, System.AsyncCallback callback, object asyncState);
        
        lockMultiJobsResponse1 EndlockMultiJobs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        logoffResponse1 logoff(logoffRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult Beginlogoff(logoffRequest request, System.AsyncCallback callback, object asyncState);
        
        logoffResponse1 Endlogoff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        logonResponse1 logon(logonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult Beginlogon(logonRequest request, System.AsyncCallback callback, object asyncState);
        
        logonResponse1 Endlogon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        lowerJobPriorityResponse1 lowerJobPriority(lowerJobPriorityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginlowerJobPriority(lowerJobPriorityRequest request, System.AsyncCallback callback, object asyncState);
        
        lowerJobPriorityResponse1 EndlowerJobPriority(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        makeCMYKDeviceLinkProfileFBResponse1 makeCMYKDeviceLinkProfileFB(makeCMYKDeviceLinkProfileFBRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginmakeCMYKDeviceLinkProfileFB(makeCMYKDeviceLinkProfileFBRequest request, System.AsyncCallback callback, object asyncState);
        
        makeCMYKDeviceLinkProfileFBResponse1 EndmakeCMYKDeviceLinkProfileFB(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        makeCMYKDeviceLinkProfileFBDifferenceResponse1 makeCMYKDeviceLinkProfileFBDifference(makeCMYKDeviceLinkProfileFBDifferenceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginmakeCMYKDeviceLinkProfileFBDifference(makeCMYKDeviceLinkProfileFBDifferenceRequest request, System.AsyncCallback callback, object asyncState);
        
        makeCMYKDeviceLinkProfileFBDifferenceResponse1 EndmakeCMYKDeviceLinkProfileFBDifference(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        makeCMYKDeviceLinkProfileFBEndResponse1 makeCMYKDeviceLinkProfileFBEnd(makeCMYKDeviceLinkProfileFBEndRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginmakeCMYKDeviceLinkProfileFBEnd(makeCMYKDeviceLinkProfileFBEndRequest request, System.AsyncCallback callback, object asyncState);
        
        makeCMYKDeviceLinkProfileFBEndResponse1 EndmakeCMYKDeviceLinkProfileFBEnd(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        makeFormThumbnailResponse1 makeFormThumbnail(makeFormThumbnailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginmakeFormThumbnail(makeFormThumbnailRequest request, System.AsyncCallback callback, object asyncState);
        
        makeFormThumbnailResponse1 EndmakeFormThumbnail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        makeJobResourceThumbnailResponse1 makeJobResourceThumbnail(makeJobResourceThumbnailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginmakeJobResourceThumbnail(makeJobResourceThumbnailRequest request, System.AsyncCallback callback, object asyncState);
        
        makeJobResourceThumbnailResponse1 EndmakeJobResourceThumbnail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        makePSPreflightResponse1 makePSPreflight(makePSPreflightRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginmakePSPreflight(makePSPreflightRequest request, System.AsyncCallback callback, object asyncState);
        
        makePSPreflightResponse1 EndmakePSPreflight(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        mountDestinationResponse1 mountDestination(mountDestinationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginmountDestination(mountDestinationRequest request, System.AsyncCallback callback, object asyncState);
        
        mountDestinationResponse1 EndmountDestination(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        moveCompletedJobToHeldListResponse1 moveCompletedJobToHeldList(moveCompletedJobToHeldListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginmoveCompletedJobToHeldList(moveCompletedJobToHeldListRequest request, System.AsyncCallback callback, object asyncState);
        
        moveCompletedJobToHeldListResponse1 EndmoveCompletedJobToHeldList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        moveJointJobMemberResponse1 moveJointJobMember(moveJointJobMemberRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginmoveJointJobMember(moveJointJobMemberRequest request, System.AsyncCallback callback, object asyncState);
        
        moveJointJobMemberResponse1 EndmoveJointJobMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        NotifyIotCommASYNCResponse1 NotifyIotCommASYNC(NotifyIotCommASYNCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginNotifyIotCommASYNC(NotifyIotCommASYNCRequest request, System.AsyncCallback callback, object asyncState);
        
        NotifyIotCommASYNCResponse1 EndNotifyIotCommASYNC(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        notifyJobErrorRequestResponse1 notifyJobErrorRequest(notifyJobErrorRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginnotifyJobErrorRequest(notifyJobErrorRequestRequest request, System.AsyncCallback callback, object asyncState);
        
        notifyJobErrorRequestResponse1 EndnotifyJobErrorRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        notifyOTEXTRequestResponse1 notifyOTEXTRequest(notifyOTEXTRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginnotifyOTEXTRequest(notifyOTEXTRequestRequest request, System.AsyncCallback callback, object asyncState);
        
        notifyOTEXTRequestResponse1 EndnotifyOTEXTRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        operateFtpClnConnectStatusResponse1 operateFtpClnConnectStatus(operateFtpClnConnectStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginoperateFtpClnConnectStatus(operateFtpClnConnectStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        operateFtpClnConnectStatusResponse1 EndoperateFtpClnConnectStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        operateFtpClnSpoolViewResponse1 operateFtpClnSpoolView(operateFtpClnSpoolViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginoperateFtpClnSpoolView(operateFtpClnSpoolViewRequest request, System.AsyncCallback callback, object asyncState);
        
        operateFtpClnSpoolViewResponse1 EndoperateFtpClnSpoolView(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        operateFtpSvrConnectStatusResponse1 operateFtpSvrConnectStatus(operateFtpSvrConnectStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginoperateFtpSvrConnectStatus(operateFtpSvrConnectStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        operateFtpSvrConnectStatusResponse1 EndoperateFtpSvrConnectStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OperateIotCommResponse1 OperateIotComm(OperateIotCommRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginOperateIotComm(OperateIotCommRequest request, System.AsyncCallback callback, object asyncState);
        
        OperateIotCommResponse1 EndOperateIotComm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        outputSamplePageResponse1 outputSamplePage(outputSamplePageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginoutputSamplePage(outputSamplePageRequest request, System.AsyncCallback callback, object asyncState);
        
        outputSamplePageResponse1 EndoutputSamplePage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PaperSizeListCopyResponse1 PaperSizeListCopy(PaperSizeListCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginPaperSizeListCopy(PaperSizeListCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        PaperSizeListCopyResponse1 EndPaperSizeListCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PaperSizeListDeleteResponse1 PaperSizeListDelete(PaperSizeListDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginPaperSizeListDelete(PaperSizeListDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        PaperSizeListDeleteResponse1 EndPaperSizeListDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PaperSizeListExportResponse1 PaperSizeListExport(PaperSizeListExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginPaperSizeListExport(PaperSizeListExportRequest request, System.AsyncCallback callback, object asyncState);
        
        PaperSizeListExportResponse1 EndPaperSizeListExport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PaperSizeListImportResponse1 PaperSizeListImport(PaperSizeListImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginPaperSizeListImport(PaperSizeListImportRequest request, System.AsyncCallback callback, object asyncState);
        
        PaperSizeListImportResponse1 EndPaperSizeListImport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PaperSizeListMultiCopyResponse1 PaperSizeListMultiCopy(PaperSizeListMultiCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginPaperSizeListMultiCopy(PaperSizeListMultiCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        PaperSizeListMultiCopyResponse1 EndPaperSizeListMultiCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PaperSizeListMultiDeleteResponse1 PaperSizeListMultiDelete(PaperSizeListMultiDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginPaperSizeListMultiDelete(PaperSizeListMultiDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        PaperSizeListMultiDeleteResponse1 EndPaperSizeListMultiDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PaperSizeMoveFileResponse1 PaperSizeMoveFile(PaperSizeMoveFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginPaperSizeMoveFile(PaperSizeMoveFileRequest request, System.AsyncCallback callback, object asyncState);
        
        PaperSizeMoveFileResponse1 EndPaperSizeMoveFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        pausePrinterResponse1 pausePrinter(pausePrinterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginpausePrinter(pausePrinterRequest request, System.AsyncCallback callback, object asyncState);
        
        pausePrinterResponse1 EndpausePrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        printResponse1 print(printRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult Beginprint(printRequest request, System.AsyncCallback callback, object asyncState);
        
        printResponse1 Endprint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        printAndHoldJobResponse1 printAndHoldJob(printAndHoldJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginprintAndHoldJob(printAndHoldJobRequest request, System.AsyncCallback callback, object asyncState);
        
        printAndHoldJobResponse1 EndprintAndHoldJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        printComLogsResponse1 printComLogs(printComLogsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginprintComLogs(printComLogsRequest request, System.AsyncCallback callback, object asyncState);
        
        printComLogsResponse1 EndprintComLogs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        printDeviceLinkChartResponse1 printDeviceLinkChart(printDeviceLinkChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginprintDeviceLinkChart(printDeviceLinkChartRequest request, System.AsyncCallback callback, object asyncState);
        
        printDeviceLinkChartResponse1 EndprintDeviceLinkChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        printDiagChartResponse1 printDiagChart(printDiagChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginprintDiagChart(printDiagChartRequest request, System.AsyncCallback callback, object asyncState);
        
        printDiagChartResponse1 EndprintDiagChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        printFontListResponse1 printFontList(printFontListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginprintFontList(printFontListRequest request, System.AsyncCallback callback, object asyncState);
        
        printFontListResponse1 EndprintFontList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        printJobResponse1 printJob(printJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginprintJob(printJobRequest request, System.AsyncCallback callback, object asyncState);
        
        printJobResponse1 EndprintJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        printJobHistoryResponse1 printJobHistory(printJobHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginprintJobHistory(printJobHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        printJobHistoryResponse1 EndprintJobHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        printOutputProfileChartResponse1 printOutputProfileChart(printOutputProfileChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginprintOutputProfileChart(printOutputProfileChartRequest request, System.AsyncCallback callback, object asyncState);
        
        printOutputProfileChartResponse1 EndprintOutputProfileChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        printPSPreflightResponse1 printPSPreflight(printPSPreflightRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginprintPSPreflight(printPSPreflightRequest request, System.AsyncCallback callback, object asyncState);
        
        printPSPreflightResponse1 EndprintPSPreflight(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        printStartupPageResponse1 printStartupPage(printStartupPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginprintStartupPage(printStartupPageRequest request, System.AsyncCallback callback, object asyncState);
        
        printStartupPageResponse1 EndprintStartupPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        printSystemChartResponse1 printSystemChart(printSystemChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginprintSystemChart(printSystemChartRequest request, System.AsyncCallback callback, object asyncState);
        
        printSystemChartResponse1 EndprintSystemChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        printSystemChartCffResponse1 printSystemChartCff(printSystemChartCffRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginprintSystemChartCff(printSystemChartCffRequest request, System.AsyncCallback callback, object asyncState);
        
        printSystemChartCffResponse1 EndprintSystemChartCff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        promoteJobResponse1 promoteJob(promoteJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginpromoteJob(promoteJobRequest request, System.AsyncCallback callback, object asyncState);
        
        promoteJobResponse1 EndpromoteJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        proofPrintResponse1 proofPrint(proofPrintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginproofPrint(proofPrintRequest request, System.AsyncCallback callback, object asyncState);
        
        proofPrintResponse1 EndproofPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PutUserMemoDataResponse1 PutUserMemoData(PutUserMemoDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginPutUserMemoData(PutUserMemoDataRequest request, System.AsyncCallback callback, object asyncState);
        
        PutUserMemoDataResponse1 EndPutUserMemoData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        queueAcceptJobsResponse1 queueAcceptJobs(queueAcceptJobsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginqueueAcceptJobs(queueAcceptJobsRequest request, System.AsyncCallback callback, object asyncState);
        
        queueAcceptJobsResponse1 EndqueueAcceptJobs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        queueProcessJobsResponse1 queueProcessJobs(queueProcessJobsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginqueueProcessJobs(queueProcessJobsRequest request, System.AsyncCallback callback, object asyncState);
        
        queueProcessJobsResponse1 EndqueueProcessJobs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        raiseJobPriorityResponse1 raiseJobPriority(raiseJobPriorityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginraiseJobPriority(raiseJobPriorityRequest request, System.AsyncCallback callback, object asyncState);
        
        raiseJobPriorityResponse1 EndraiseJobPriority(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        readColorimetryInfoResponse1 readColorimetryInfo(readColorimetryInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginreadColorimetryInfo(readColorimetryInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        readColorimetryInfoResponse1 EndreadColorimetryInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        readyPrintResponse1 readyPrint(readyPrintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginreadyPrint(readyPrintRequest request, System.AsyncCallback callback, object asyncState);
        
        readyPrintResponse1 EndreadyPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        readyRivPrintResponse1 readyRivPrint(readyRivPrintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginreadyRivPrint(readyRivPrintRequest request, System.AsyncCallback callback, object asyncState);
        
        readyRivPrintResponse1 EndreadyRivPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        receiveMailResponse1 receiveMail(receiveMailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginreceiveMail(receiveMailRequest request, System.AsyncCallback callback, object asyncState);
        
        receiveMailResponse1 EndreceiveMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        redoDeviceLinkProfileModifiedResponse1 redoDeviceLinkProfileModified(redoDeviceLinkProfileModifiedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginredoDeviceLinkProfileModified(redoDeviceLinkProfileModifiedRequest request, System.AsyncCallback callback, object asyncState);
        
        redoDeviceLinkProfileModifiedResponse1 EndredoDeviceLinkProfileModified(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        registPreflightSpotColorResponse1 registPreflightSpotColor(registPreflightSpotColorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginregistPreflightSpotColor(registPreflightSpotColorRequest request, System.AsyncCallback callback, object asyncState);
        
        registPreflightSpotColorResponse1 EndregistPreflightSpotColor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        releaseJobResponse1 releaseJob(releaseJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginreleaseJob(releaseJobRequest request, System.AsyncCallback callback, object asyncState);
        
        releaseJobResponse1 EndreleaseJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        releaseNotifyIotCommASYNCResponse1 releaseNotifyIotCommASYNC(releaseNotifyIotCommASYNCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginreleaseNotifyIotCommASYNC(releaseNotifyIotCommASYNCRequest request, System.AsyncCallback callback, object asyncState);
        
        releaseNotifyIotCommASYNCResponse1 EndreleaseNotifyIotCommASYNC(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        releaseSendMailResponse1 releaseSendMail(releaseSendMailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginreleaseSendMail(releaseSendMailRequest request, System.AsyncCallback callback, object asyncState);
        
        releaseSendMailResponse1 EndreleaseSendMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReleaseTrayInfoResponse1 ReleaseTrayInfo(ReleaseTrayInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginReleaseTrayInfo(ReleaseTrayInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        ReleaseTrayInfoResponse1 EndReleaseTrayInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        reloadDeviceLinkProfileResponse1 reloadDeviceLinkProfile(reloadDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginreloadDeviceLinkProfile(reloadDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        reloadDeviceLinkProfileResponse1 EndreloadDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        removeCollectJobInkEstimationImageResponse1 removeCollectJobInkEstimationImage(removeCollectJobInkEstimationImageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginremoveCollectJobInkEstimationImage(removeCollectJobInkEstimationImageRequest request, System.AsyncCallback callback, object asyncState);
        
        removeCollectJobInkEstimationImageResponse1 EndremoveCollectJobInkEstimationImage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        removeDirForceResponse1 removeDirForce(removeDirForceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginremoveDirForce(removeDirForceRequest request, System.AsyncCallback callback, object asyncState);
        
        removeDirForceResponse1 EndremoveDirForce(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        removeFilesResponse1 removeFiles(removeFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginremoveFiles(removeFilesRequest request, System.AsyncCallback callback, object asyncState);
        
        removeFilesResponse1 EndremoveFiles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        removeForceResponse1 removeForce(removeForceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginremoveForce(removeForceRequest request, System.AsyncCallback callback, object asyncState);
        
        removeForceResponse1 EndremoveForce(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        removeForceSecureResponse1 removeForceSecure(removeForceSecureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginremoveForceSecure(removeForceSecureRequest request, System.AsyncCallback callback, object asyncState);
        
        removeForceSecureResponse1 EndremoveForceSecure(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        removePatliteResponse1 removePatlite(removePatliteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginremovePatlite(removePatliteRequest request, System.AsyncCallback callback, object asyncState);
        
        removePatliteResponse1 EndremovePatlite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        removeSheetBreakPageResponse1 removeSheetBreakPage(removeSheetBreakPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginremoveSheetBreakPage(removeSheetBreakPageRequest request, System.AsyncCallback callback, object asyncState);
        
        removeSheetBreakPageResponse1 EndremoveSheetBreakPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        removeTempFolderResponse1 removeTempFolder(removeTempFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginremoveTempFolder(removeTempFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        removeTempFolderResponse1 EndremoveTempFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        removeUnitSearchHostResponse1 removeUnitSearchHost(removeUnitSearchHostRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginremoveUnitSearchHost(removeUnitSearchHostRequest request, System.AsyncCallback callback, object asyncState);
        
        removeUnitSearchHostResponse1 EndremoveUnitSearchHost(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        removeUserResponse1 removeUser(removeUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginremoveUser(removeUserRequest request, System.AsyncCallback callback, object asyncState);
        
        removeUserResponse1 EndremoveUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        removeUserExResponse1 removeUserEx(removeUserExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginremoveUserEx(removeUserExRequest request, System.AsyncCallback callback, object asyncState);
        
        removeUserExResponse1 EndremoveUserEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        removeUserGroupResponse1 removeUserGroup(removeUserGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginremoveUserGroup(removeUserGroupRequest request, System.AsyncCallback callback, object asyncState);
        
        removeUserGroupResponse1 EndremoveUserGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        renameCalTargetResponse1 renameCalTarget(renameCalTargetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginrenameCalTarget(renameCalTargetRequest request, System.AsyncCallback callback, object asyncState);
        
        renameCalTargetResponse1 EndrenameCalTarget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        renameJobFolderResponse1 renameJobFolder(renameJobFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginrenameJobFolder(renameJobFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        renameJobFolderResponse1 EndrenameJobFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        renameJobTagResponse1 renameJobTag(renameJobTagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginrenameJobTag(renameJobTagRequest request, System.AsyncCallback callback, object asyncState);
        
        renameJobTagResponse1 EndrenameJobTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        replyOTEXTResponse1 replyOTEXT(replyOTEXTRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginreplyOTEXT(replyOTEXTRequest request, System.AsyncCallback callback, object asyncState);
        
        replyOTEXTResponse1 EndreplyOTEXT(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        reprintInspectionJobResponse1 reprintInspectionJob(reprintInspectionJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginreprintInspectionJob(reprintInspectionJobRequest request, System.AsyncCallback callback, object asyncState);
        
        reprintInspectionJobResponse1 EndreprintInspectionJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        requestErrorListResponse1 requestErrorList(requestErrorListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginrequestErrorList(requestErrorListRequest request, System.AsyncCallback callback, object asyncState);
        
        requestErrorListResponse1 EndrequestErrorList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        resetAllErrorResponse1 resetAllError(resetAllErrorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginresetAllError(resetAllErrorRequest request, System.AsyncCallback callback, object asyncState);
        
        resetAllErrorResponse1 EndresetAllError(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        resetDeviceErrorResponse1 resetDeviceError(resetDeviceErrorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginresetDeviceError(resetDeviceErrorRequest request, System.AsyncCallback callback, object asyncState);
        
        resetDeviceErrorResponse1 EndresetDeviceError(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        resetJobIDResponse1 resetJobID(resetJobIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginresetJobID(resetJobIDRequest request, System.AsyncCallback callback, object asyncState);
        
        resetJobIDResponse1 EndresetJobID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        resetPageOrderResponse1 resetPageOrder(resetPageOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginresetPageOrder(resetPageOrderRequest request, System.AsyncCallback callback, object asyncState);
        
        resetPageOrderResponse1 EndresetPageOrder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        resetPrinterResponse1 resetPrinter(resetPrinterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginresetPrinter(resetPrinterRequest request, System.AsyncCallback callback, object asyncState);
        
        resetPrinterResponse1 EndresetPrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        resetTaskErrorResponse1 resetTaskError(resetTaskErrorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginresetTaskError(resetTaskErrorRequest request, System.AsyncCallback callback, object asyncState);
        
        resetTaskErrorResponse1 EndresetTaskError(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ResourceSetCopyResponse1 ResourceSetCopy(ResourceSetCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginResourceSetCopy(ResourceSetCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        ResourceSetCopyResponse1 EndResourceSetCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ResourceSetDeleteResponse1 ResourceSetDelete(ResourceSetDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginResourceSetDelete(ResourceSetDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        ResourceSetDeleteResponse1 EndResourceSetDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        restartJobResponse1 restartJob(restartJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginrestartJob(restartJobRequest request, System.AsyncCallback callback, object asyncState);
        
        restartJobResponse1 EndrestartJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        restartServerResponse1 restartServer(restartServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginrestartServer(restartServerRequest request, System.AsyncCallback callback, object asyncState);
        
        restartServerResponse1 EndrestartServer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        restartServiceResponse1 restartService(restartServiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginrestartService(restartServiceRequest request, System.AsyncCallback callback, object asyncState);
        
        restartServiceResponse1 EndrestartService(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        restoreAddressBookResponse1 restoreAddressBook(restoreAddressBookRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginrestoreAddressBook(restoreAddressBookRequest request, System.AsyncCallback callback, object asyncState);
        
        restoreAddressBookResponse1 EndrestoreAddressBook(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        restoreCalibLutFileResponse1 restoreCalibLutFile(restoreCalibLutFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginrestoreCalibLutFile(restoreCalibLutFileRequest request, System.AsyncCallback callback, object asyncState);
        
        restoreCalibLutFileResponse1 EndrestoreCalibLutFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        restoreCmsSpotDataResponse1 restoreCmsSpotData(restoreCmsSpotDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginrestoreCmsSpotData(restoreCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState);
        
        restoreCmsSpotDataResponse1 EndrestoreCmsSpotData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        resumeChartJobProcessingResponse1 resumeChartJobProcessing(resumeChartJobProcessingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginresumeChartJobProcessing(resumeChartJobProcessingRequest request, System.AsyncCallback callback, object asyncState);
        
        resumeChartJobProcessingResponse1 EndresumeChartJobProcessing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        resumeIotJobMaintenanceResponse1 resumeIotJobMaintenance(resumeIotJobMaintenanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginresumeIotJobMaintenance(resumeIotJobMaintenanceRequest request, System.AsyncCallback callback, object asyncState);
        
        resumeIotJobMaintenanceResponse1 EndresumeIotJobMaintenance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        resumeIotJobProcessingResponse1 resumeIotJobProcessing(resumeIotJobProcessingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginresumeIotJobProcessing(resumeIotJobProcessingRequest request, System.AsyncCallback callback, object asyncState);
        
        resumeIotJobProcessingResponse1 EndresumeIotJobProcessing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        resumeJobProcessingResponse1 resumeJobProcessing(resumeJobProcessingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginresumeJobProcessing(resumeJobProcessingRequest request, System.AsyncCallback callback, object asyncState);
        
        resumeJobProcessingResponse1 EndresumeJobProcessing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        resumePrinterResponse1 resumePrinter(resumePrinterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginresumePrinter(resumePrinterRequest request, System.AsyncCallback callback, object asyncState);
        
        resumePrinterResponse1 EndresumePrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        rivBeginPageInfoResponse1 rivBeginPageInfo(rivBeginPageInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginrivBeginPageInfo(rivBeginPageInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        rivBeginPageInfoResponse1 EndrivBeginPageInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        rivCancelPrintJobResponse1 rivCancelPrintJob(rivCancelPrintJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginrivCancelPrintJob(rivCancelPrintJobRequest request, System.AsyncCallback callback, object asyncState);
        
        rivCancelPrintJobResponse1 EndrivCancelPrintJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        rivDeletePrintJobResponse1 rivDeletePrintJob(rivDeletePrintJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginrivDeletePrintJob(rivDeletePrintJobRequest request, System.AsyncCallback callback, object asyncState);
        
        rivDeletePrintJobResponse1 EndrivDeletePrintJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        rivGetProfilePathInfoResponse1 rivGetProfilePathInfo(rivGetProfilePathInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginrivGetProfilePathInfo(rivGetProfilePathInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        rivGetProfilePathInfoResponse1 EndrivGetProfilePathInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        rivPrintResponse1 rivPrint(rivPrintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginrivPrint(rivPrintRequest request, System.AsyncCallback callback, object asyncState);
        
        rivPrintResponse1 EndrivPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        rushPrintResponse1 rushPrint(rushPrintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginrushPrint(rushPrintRequest request, System.AsyncCallback callback, object asyncState);
        
        rushPrintResponse1 EndrushPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        rushPrintMultiResponse1 rushPrintMulti(rushPrintMultiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginrushPrintMulti(rushPrintMultiRequest request, System.AsyncCallback callback, object asyncState);
        
        rushPrintMultiResponse1 EndrushPrintMulti(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SamplePrintResourceResponse1 SamplePrintResource(SamplePrintResourceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSamplePrintResource(SamplePrintResourceRequest request, System.AsyncCallback callback, object asyncState);
        
        SamplePrintResourceResponse1 EndSamplePrintResource(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveAccountLogResponse1 saveAccountLog(saveAccountLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveAccountLog(saveAccountLogRequest request, System.AsyncCallback callback, object asyncState);
        
        saveAccountLogResponse1 EndsaveAccountLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveAddressBookResponse1 saveAddressBook(saveAddressBookRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveAddressBook(saveAddressBookRequest request, System.AsyncCallback callback, object asyncState);
        
        saveAddressBookResponse1 EndsaveAddressBook(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveCalibScannerAdjustFileResponse1 saveCalibScannerAdjustFile(saveCalibScannerAdjustFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveCalibScannerAdjustFile(saveCalibScannerAdjustFileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveCalibScannerAdjustFileResponse1 EndsaveCalibScannerAdjustFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveCMYKDeviceLinkProfileAsTxtFileResponse1 saveCMYKDeviceLinkProfileAsTxtFile(saveCMYKDeviceLinkProfileAsTxtFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveCMYKDeviceLinkProfileAsTxtFile(saveCMYKDeviceLinkProfileAsTxtFileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveCMYKDeviceLinkProfileAsTxtFileResponse1 EndsaveCMYKDeviceLinkProfileAsTxtFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveColorMeasurementUtilityFileResponse1 saveColorMeasurementUtilityFile(saveColorMeasurementUtilityFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveColorMeasurementUtilityFile(saveColorMeasurementUtilityFileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveColorMeasurementUtilityFileResponse1 EndsaveColorMeasurementUtilityFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveComLogsResponse1 saveComLogs(saveComLogsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveComLogs(saveComLogsRequest request, System.AsyncCallback callback, object asyncState);
        
        saveComLogsResponse1 EndsaveComLogs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveComLogsWithDelimiterResponse1 saveComLogsWithDelimiter(saveComLogsWithDelimiterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveComLogsWithDelimiter(saveComLogsWithDelimiterRequest request, System.AsyncCallback callback, object asyncState);
        
        saveComLogsWithDelimiterResponse1 EndsaveComLogsWithDelimiter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveConsoleLogResponse1 saveConsoleLog(saveConsoleLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveConsoleLog(saveConsoleLogRequest request, System.AsyncCallback callback, object asyncState);
        
        saveConsoleLogResponse1 EndsaveConsoleLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveDeviceLinkProfileResponse1 saveDeviceLinkProfile(saveDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveDeviceLinkProfile(saveDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveDeviceLinkProfileResponse1 EndsaveDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveErrorInfoResponse1 saveErrorInfo(saveErrorInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveErrorInfo(saveErrorInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        saveErrorInfoResponse1 EndsaveErrorInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveErrorInfoAutoResponse1 saveErrorInfoAuto(saveErrorInfoAutoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveErrorInfoAuto(saveErrorInfoAutoRequest request, System.AsyncCallback callback, object asyncState);
        
        saveErrorInfoAutoResponse1 EndsaveErrorInfoAuto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveErrorInfoManualResponse1 saveErrorInfoManual(saveErrorInfoManualRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveErrorInfoManual(saveErrorInfoManualRequest request, System.AsyncCallback callback, object asyncState);
        
        saveErrorInfoManualResponse1 EndsaveErrorInfoManual(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveFilePreflightResponse1 saveFilePreflight(saveFilePreflightRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveFilePreflight(saveFilePreflightRequest request, System.AsyncCallback callback, object asyncState);
        
        saveFilePreflightResponse1 EndsaveFilePreflight(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveImpositionSpecialPagesResponse1 saveImpositionSpecialPages(saveImpositionSpecialPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveImpositionSpecialPages(saveImpositionSpecialPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        saveImpositionSpecialPagesResponse1 EndsaveImpositionSpecialPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveIpdsExPageResponse1 saveIpdsExPage(saveIpdsExPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveIpdsExPage(saveIpdsExPageRequest request, System.AsyncCallback callback, object asyncState);
        
        saveIpdsExPageResponse1 EndsaveIpdsExPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveIpdsExPageHistoryResponse1 saveIpdsExPageHistory(saveIpdsExPageHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveIpdsExPageHistory(saveIpdsExPageHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        saveIpdsExPageHistoryResponse1 EndsaveIpdsExPageHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveJobAnalysisDataResponse1 saveJobAnalysisData(saveJobAnalysisDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveJobAnalysisData(saveJobAnalysisDataRequest request, System.AsyncCallback callback, object asyncState);
        
        saveJobAnalysisDataResponse1 EndsaveJobAnalysisData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveJobFileResponse1 saveJobFile(saveJobFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveJobFile(saveJobFileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveJobFileResponse1 EndsaveJobFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveJobHistoryResponse1 saveJobHistory(saveJobHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveJobHistory(saveJobHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        saveJobHistoryResponse1 EndsaveJobHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveJobHistorySettingResponse1 saveJobHistorySetting(saveJobHistorySettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveJobHistorySetting(saveJobHistorySettingRequest request, System.AsyncCallback callback, object asyncState);
        
        saveJobHistorySettingResponse1 EndsaveJobHistorySetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveJobHistoryWithDelimiterResponse1 saveJobHistoryWithDelimiter(saveJobHistoryWithDelimiterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveJobHistoryWithDelimiter(saveJobHistoryWithDelimiterRequest request, System.AsyncCallback callback, object asyncState);
        
        saveJobHistoryWithDelimiterResponse1 EndsaveJobHistoryWithDelimiter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveJobInkEstimationCoverageFileResponse1 saveJobInkEstimationCoverageFile(saveJobInkEstimationCoverageFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveJobInkEstimationCoverageFile(saveJobInkEstimationCoverageFileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveJobInkEstimationCoverageFileResponse1 EndsaveJobInkEstimationCoverageFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveLcdsOpeInfoResponse1 saveLcdsOpeInfo(saveLcdsOpeInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveLcdsOpeInfo(saveLcdsOpeInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        saveLcdsOpeInfoResponse1 EndsaveLcdsOpeInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveLcdsOpeInfoHistoryResponse1 saveLcdsOpeInfoHistory(saveLcdsOpeInfoHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveLcdsOpeInfoHistory(saveLcdsOpeInfoHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        saveLcdsOpeInfoHistoryResponse1 EndsaveLcdsOpeInfoHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        savePageTrcInfoResponse1 savePageTrcInfo(savePageTrcInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsavePageTrcInfo(savePageTrcInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        savePageTrcInfoResponse1 EndsavePageTrcInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveScannerProfileResponse1 saveScannerProfile(saveScannerProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveScannerProfile(saveScannerProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveScannerProfileResponse1 EndsaveScannerProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveTextFileResponse1 saveTextFile(saveTextFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveTextFile(saveTextFileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveTextFileResponse1 EndsaveTextFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveThumbnailEditPropDataResponse1 saveThumbnailEditPropData(saveThumbnailEditPropDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveThumbnailEditPropData(saveThumbnailEditPropDataRequest request, System.AsyncCallback callback, object asyncState);
        
        saveThumbnailEditPropDataResponse1 EndsaveThumbnailEditPropData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveUICalibScanAdjustFileResponse1 saveUICalibScanAdjustFile(saveUICalibScanAdjustFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveUICalibScanAdjustFile(saveUICalibScanAdjustFileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveUICalibScanAdjustFileResponse1 EndsaveUICalibScanAdjustFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveUicmProfileResponse1 saveUicmProfile(saveUicmProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsaveUicmProfile(saveUicmProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveUicmProfileResponse1 EndsaveUicmProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        scannerProfilePrintChartResponse1 scannerProfilePrintChart(scannerProfilePrintChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginscannerProfilePrintChart(scannerProfilePrintChartRequest request, System.AsyncCallback callback, object asyncState);
        
        scannerProfilePrintChartResponse1 EndscannerProfilePrintChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        scannerProfileScanResponse1 scannerProfileScan(scannerProfileScanRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginscannerProfileScan(scannerProfileScanRequest request, System.AsyncCallback callback, object asyncState);
        
        scannerProfileScanResponse1 EndscannerProfileScan(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        scannerProfileScanUicmResponse1 scannerProfileScanUicm(scannerProfileScanUicmRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginscannerProfileScanUicm(scannerProfileScanUicmRequest request, System.AsyncCallback callback, object asyncState);
        
        scannerProfileScanUicmResponse1 EndscannerProfileScanUicm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        searchJobResponse1 searchJob(searchJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsearchJob(searchJobRequest request, System.AsyncCallback callback, object asyncState);
        
        searchJobResponse1 EndsearchJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendErrorInfoToCloudResponse1 sendErrorInfoToCloud(sendErrorInfoToCloudRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsendErrorInfoToCloud(sendErrorInfoToCloudRequest request, System.AsyncCallback callback, object asyncState);
        
        sendErrorInfoToCloudResponse1 EndsendErrorInfoToCloud(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendErrorReplyResponse1 sendErrorReply(sendErrorReplyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsendErrorReply(sendErrorReplyRequest request, System.AsyncCallback callback, object asyncState);
        
        sendErrorReplyResponse1 EndsendErrorReply(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendMailJobResponse1 sendMailJob(sendMailJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsendMailJob(sendMailJobRequest request, System.AsyncCallback callback, object asyncState);
        
        sendMailJobResponse1 EndsendMailJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendReplyMessageResponse1 sendReplyMessage(sendReplyMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsendReplyMessage(sendReplyMessageRequest request, System.AsyncCallback callback, object asyncState);
        
        sendReplyMessageResponse1 EndsendReplyMessage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        sendToServerJobResponse1 sendToServerJob(sendToServerJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsendToServerJob(sendToServerJobRequest request, System.AsyncCallback callback, object asyncState);
        
        sendToServerJobResponse1 EndsendToServerJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setAccountSettingInfoResponse1 setAccountSettingInfo(setAccountSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetAccountSettingInfo(setAccountSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setAccountSettingInfoResponse1 EndsetAccountSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setAdjustNumOfPrtCheckResponse1 setAdjustNumOfPrtCheck(setAdjustNumOfPrtCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetAdjustNumOfPrtCheck(setAdjustNumOfPrtCheckRequest request, System.AsyncCallback callback, object asyncState);
        
        setAdjustNumOfPrtCheckResponse1 EndsetAdjustNumOfPrtCheck(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setAlignmentAdjustmentResponse1 setAlignmentAdjustment(setAlignmentAdjustmentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetAlignmentAdjustment(setAlignmentAdjustmentRequest request, System.AsyncCallback callback, object asyncState);
        
        setAlignmentAdjustmentResponse1 EndsetAlignmentAdjustment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setAllIpdsSettingsInfoResponse1 setAllIpdsSettingsInfo(setAllIpdsSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetAllIpdsSettingsInfo(setAllIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setAllIpdsSettingsInfoResponse1 EndsetAllIpdsSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setAppleTalkSettingsInfoResponse1 setAppleTalkSettingsInfo(setAppleTalkSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetAppleTalkSettingsInfo(setAppleTalkSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setAppleTalkSettingsInfoResponse1 EndsetAppleTalkSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setAuthenticationInfoResponse1 setAuthenticationInfo(setAuthenticationInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetAuthenticationInfo(setAuthenticationInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setAuthenticationInfoResponse1 EndsetAuthenticationInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setBonjourSettingsInfoResponse1 setBonjourSettingsInfo(setBonjourSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetBonjourSettingsInfo(setBonjourSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setBonjourSettingsInfoResponse1 EndsetBonjourSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setCalibConcentrationResponse1 setCalibConcentration(setCalibConcentrationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetCalibConcentration(setCalibConcentrationRequest request, System.AsyncCallback callback, object asyncState);
        
        setCalibConcentrationResponse1 EndsetCalibConcentration(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setCalScanAdjustAttributeResponse1 setCalScanAdjustAttribute(setCalScanAdjustAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetCalScanAdjustAttribute(setCalScanAdjustAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        setCalScanAdjustAttributeResponse1 EndsetCalScanAdjustAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setCalScannerAttributeResponse1 setCalScannerAttribute(setCalScannerAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetCalScannerAttribute(setCalScannerAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        setCalScannerAttributeResponse1 EndsetCalScannerAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setClientIPDSResponse1 setClientIPDS(setClientIPDSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetClientIPDS(setClientIPDSRequest request, System.AsyncCallback callback, object asyncState);
        
        setClientIPDSResponse1 EndsetClientIPDS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetClusterAssignResponse1 SetClusterAssign(SetClusterAssignRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSetClusterAssign(SetClusterAssignRequest request, System.AsyncCallback callback, object asyncState);
        
        SetClusterAssignResponse1 EndSetClusterAssign(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setComLogsSettingResponse1 setComLogsSetting(setComLogsSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetComLogsSetting(setComLogsSettingRequest request, System.AsyncCallback callback, object asyncState);
        
        setComLogsSettingResponse1 EndsetComLogsSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetCurrentPrinterConfTemplateName(setCurrentPrinterConfTemplateNameRequest request, System.AsyncCallback callback, object asyncState);
        
        setCurrentPrinterConfTemplateNameResponse1 EndsetCurrentPrinterConfTemplateName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setCustomImposerDataResponse1 setCustomImposerData(setCustomImposerDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetCustomImposerData(setCustomImposerDataRequest request, System.AsyncCallback callback, object asyncState);
        
        setCustomImposerDataResponse1 EndsetCustomImposerData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setDetectingDischargeResponse1 setDetectingDischarge(setDetectingDischargeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetDetectingDischarge(setDetectingDischargeRequest request, System.AsyncCallback callback, object asyncState);
        
        setDetectingDischargeResponse1 EndsetDetectingDischarge(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setDeviceLinkProfileResponse1 setDeviceLinkProfile(setDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetDeviceLinkProfile(setDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        setDeviceLinkProfileResponse1 EndsetDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setDeviceLinkProfileInitDataResponse1 setDeviceLinkProfileInitData(setDeviceLinkProfileInitDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetDeviceLinkProfileInitData(setDeviceLinkProfileInitDataRequest request, System.AsyncCallback callback, object asyncState);
        
        setDeviceLinkProfileInitDataResponse1 EndsetDeviceLinkProfileInitData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setDeviceStructureResponse1 setDeviceStructure(setDeviceStructureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetDeviceStructure(setDeviceStructureRequest request, System.AsyncCallback callback, object asyncState);
        
        setDeviceStructureResponse1 EndsetDeviceStructure(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setFeatureSelectionResponse1 setFeatureSelection(setFeatureSelectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetFeatureSelection(setFeatureSelectionRequest request, System.AsyncCallback callback, object asyncState);
        
        setFeatureSelectionResponse1 EndsetFeatureSelection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setFolderResponse1 setFolder(setFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetFolder(setFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        setFolderResponse1 EndsetFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setFtpClientSettingsInfoResponse1 setFtpClientSettingsInfo(setFtpClientSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetFtpClientSettingsInfo(setFtpClientSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setFtpClientSettingsInfoResponse1 EndsetFtpClientSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setFtpSettingsInfoResponse1 setFtpSettingsInfo(setFtpSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetFtpSettingsInfo(setFtpSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setFtpSettingsInfoResponse1 EndsetFtpSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setHaveSheetBreakPageResponse1 setHaveSheetBreakPage(setHaveSheetBreakPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetHaveSheetBreakPage(setHaveSheetBreakPageRequest request, System.AsyncCallback callback, object asyncState);
        
        setHaveSheetBreakPageResponse1 EndsetHaveSheetBreakPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setImpositionSpecialPageListResponse1 setImpositionSpecialPageList(setImpositionSpecialPageListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetImpositionSpecialPageList(setImpositionSpecialPageListRequest request, System.AsyncCallback callback, object asyncState);
        
        setImpositionSpecialPageListResponse1 EndsetImpositionSpecialPageList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setImpositionSpecialPagesResponse1 setImpositionSpecialPages(setImpositionSpecialPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetImpositionSpecialPages(setImpositionSpecialPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        setImpositionSpecialPagesResponse1 EndsetImpositionSpecialPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setInitialPasswordResponse1 setInitialPassword(setInitialPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetInitialPassword(setInitialPasswordRequest request, System.AsyncCallback callback, object asyncState);
        
        setInitialPasswordResponse1 EndsetInitialPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setInkEstimationSettingsInfoResponse1 setInkEstimationSettingsInfo(setInkEstimationSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetInkEstimationSettingsInfo(setInkEstimationSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setInkEstimationSettingsInfoResponse1 EndsetInkEstimationSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setInspectionSettingsInfoResponse1 setInspectionSettingsInfo(setInspectionSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetInspectionSettingsInfo(setInspectionSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setInspectionSettingsInfoResponse1 EndsetInspectionSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setInspectionTemplateResponse1 setInspectionTemplate(setInspectionTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetInspectionTemplate(setInspectionTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        setInspectionTemplateResponse1 EndsetInspectionTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetIotCommInfoResponse1 SetIotCommInfo(SetIotCommInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSetIotCommInfo(SetIotCommInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        SetIotCommInfoResponse1 EndSetIotCommInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setIotTrcModeResponse1 setIotTrcMode(setIotTrcModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetIotTrcMode(setIotTrcModeRequest request, System.AsyncCallback callback, object asyncState);
        
        setIotTrcModeResponse1 EndsetIotTrcMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setIpdsSettingsInfoResponse1 setIpdsSettingsInfo(setIpdsSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetIpdsSettingsInfo(setIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setIpdsSettingsInfoResponse1 EndsetIpdsSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setIppSettingsInfoResponse1 setIppSettingsInfo(setIppSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetIppSettingsInfo(setIppSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setIppSettingsInfoResponse1 EndsetIppSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setJdfNetworkSettingsInfoResponse1 setJdfNetworkSettingsInfo(setJdfNetworkSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetJdfNetworkSettingsInfo(setJdfNetworkSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setJdfNetworkSettingsInfoResponse1 EndsetJdfNetworkSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setJobBasicInfoResponse1 setJobBasicInfo(setJobBasicInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetJobBasicInfo(setJobBasicInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setJobBasicInfoResponse1 EndsetJobBasicInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setJobLogSettingInfoResponse1 setJobLogSettingInfo(setJobLogSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetJobLogSettingInfo(setJobLogSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setJobLogSettingInfoResponse1 EndsetJobLogSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setJobPrintOptionPropsResponse1 setJobPrintOptionProps(setJobPrintOptionPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetJobPrintOptionProps(setJobPrintOptionPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        setJobPrintOptionPropsResponse1 EndsetJobPrintOptionProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setJobPropsResponse1 setJobProps(setJobPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetJobProps(setJobPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        setJobPropsResponse1 EndsetJobProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setJobPropsWithTemplateResponse1 setJobPropsWithTemplate(setJobPropsWithTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetJobPropsWithTemplate(setJobPropsWithTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        setJobPropsWithTemplateResponse1 EndsetJobPropsWithTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setJobPropsWithTemplateWithTypeResponse1 setJobPropsWithTemplateWithType(setJobPropsWithTemplateWithTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetJobPropsWithTemplateWithType(setJobPropsWithTemplateWithTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        setJobPropsWithTemplateWithTypeResponse1 EndsetJobPropsWithTemplateWithType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetJobResourceListResponse1 SetJobResourceList(SetJobResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSetJobResourceList(SetJobResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        SetJobResourceListResponse1 EndSetJobResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetJobResourceSetResponse1 SetJobResourceSet(SetJobResourceSetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSetJobResourceSet(SetJobResourceSetRequest request, System.AsyncCallback callback, object asyncState);
        
        SetJobResourceSetResponse1 EndSetJobResourceSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setJobSettingInfoResponse1 setJobSettingInfo(setJobSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetJobSettingInfo(setJobSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setJobSettingInfoResponse1 EndsetJobSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setKeepPureColorResponse1 setKeepPureColor(setKeepPureColorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetKeepPureColor(setKeepPureColorRequest request, System.AsyncCallback callback, object asyncState);
        
        setKeepPureColorResponse1 EndsetKeepPureColor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setLogicalPrinterIgnoreSettingResponse1 setLogicalPrinterIgnoreSetting(setLogicalPrinterIgnoreSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetLogicalPrinterIgnoreSetting(setLogicalPrinterIgnoreSettingRequest request, System.AsyncCallback callback, object asyncState);
        
        setLogicalPrinterIgnoreSettingResponse1 EndsetLogicalPrinterIgnoreSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setLogonModeSettingsInfoResponse1 setLogonModeSettingsInfo(setLogonModeSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetLogonModeSettingsInfo(setLogonModeSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setLogonModeSettingsInfoResponse1 EndsetLogonModeSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setLprSettingsInfoResponse1 setLprSettingsInfo(setLprSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetLprSettingsInfo(setLprSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setLprSettingsInfoResponse1 EndsetLprSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setMailServerInfoResponse1 setMailServerInfo(setMailServerInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetMailServerInfo(setMailServerInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setMailServerInfoResponse1 EndsetMailServerInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setMaintenanceInfoResponse1 setMaintenanceInfo(setMaintenanceInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetMaintenanceInfo(setMaintenanceInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setMaintenanceInfoResponse1 EndsetMaintenanceInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setMessageSettingListResponse1 setMessageSettingList(setMessageSettingListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetMessageSettingList(setMessageSettingListRequest request, System.AsyncCallback callback, object asyncState);
        
        setMessageSettingListResponse1 EndsetMessageSettingList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetMultiPaperSizeListResponse1 SetMultiPaperSizeList(SetMultiPaperSizeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSetMultiPaperSizeList(SetMultiPaperSizeListRequest request, System.AsyncCallback callback, object asyncState);
        
        SetMultiPaperSizeListResponse1 EndSetMultiPaperSizeList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setNotifyCalibrationMasterResponse1 setNotifyCalibrationMaster(setNotifyCalibrationMasterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetNotifyCalibrationMaster(setNotifyCalibrationMasterRequest request, System.AsyncCallback callback, object asyncState);
        
        setNotifyCalibrationMasterResponse1 EndsetNotifyCalibrationMaster(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setNumOfPagesResponse1 setNumOfPages(setNumOfPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetNumOfPages(setNumOfPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        setNumOfPagesResponse1 EndsetNumOfPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setOneBitTiffSettingsInfoResponse1 setOneBitTiffSettingsInfo(setOneBitTiffSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetOneBitTiffSettingsInfo(setOneBitTiffSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setOneBitTiffSettingsInfoResponse1 EndsetOneBitTiffSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setOutputTrayInfoResponse1 setOutputTrayInfo(setOutputTrayInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetOutputTrayInfo(setOutputTrayInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setOutputTrayInfoResponse1 EndsetOutputTrayInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetPaperSetting(setPaperSettingRequest request, System.AsyncCallback callback, object asyncState);
        
        setPaperSettingResponse1 EndsetPaperSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetPaperSettingCommit(setPaperSettingCommitRequest request, System.AsyncCallback callback, object asyncState);
        
        setPaperSettingCommitResponse1 EndsetPaperSettingCommit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetPaperSettingRollback(setPaperSettingRollbackRequest request, System.AsyncCallback callback, object asyncState);
        
        setPaperSettingRollbackResponse1 EndsetPaperSettingRollback(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetPaperSizeListResponse1 SetPaperSizeList(SetPaperSizeListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSetPaperSizeList(SetPaperSizeListRequest request, System.AsyncCallback callback, object asyncState);
        
        SetPaperSizeListResponse1 EndSetPaperSizeList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setPrinterAddressInfoResponse1 setPrinterAddressInfo(setPrinterAddressInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetPrinterAddressInfo(setPrinterAddressInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setPrinterAddressInfoResponse1 EndsetPrinterAddressInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setPrinterConfTemplateResponse1 setPrinterConfTemplate(setPrinterConfTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetPrinterConfTemplate(setPrinterConfTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        setPrinterConfTemplateResponse1 EndsetPrinterConfTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setPrinterPreferenceInfoResponse1 setPrinterPreferenceInfo(setPrinterPreferenceInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetPrinterPreferenceInfo(setPrinterPreferenceInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setPrinterPreferenceInfoResponse1 EndsetPrinterPreferenceInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setPrintServerNetworkSettingsInfoResponse1 setPrintServerNetworkSettingsInfo(setPrintServerNetworkSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetPrintServerNetworkSettingsInfo(setPrintServerNetworkSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setPrintServerNetworkSettingsInfoResponse1 EndsetPrintServerNetworkSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setPrintServerSettingsInfoResponse1 setPrintServerSettingsInfo(setPrintServerSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetPrintServerSettingsInfo(setPrintServerSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setPrintServerSettingsInfoResponse1 EndsetPrintServerSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setQueuePropsOptionsResponse1 setQueuePropsOptions(setQueuePropsOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetQueuePropsOptions(setQueuePropsOptionsRequest request, System.AsyncCallback callback, object asyncState);
        
        setQueuePropsOptionsResponse1 EndsetQueuePropsOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setRawSettingsInfoResponse1 setRawSettingsInfo(setRawSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetRawSettingsInfo(setRawSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setRawSettingsInfoResponse1 EndsetRawSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setReceiveMailInfoResponse1 setReceiveMailInfo(setReceiveMailInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetReceiveMailInfo(setReceiveMailInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setReceiveMailInfoResponse1 EndsetReceiveMailInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetResourceSetResponse1 SetResourceSet(SetResourceSetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSetResourceSet(SetResourceSetRequest request, System.AsyncCallback callback, object asyncState);
        
        SetResourceSetResponse1 EndSetResourceSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setScanSettingsInfoResponse1 setScanSettingsInfo(setScanSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetScanSettingsInfo(setScanSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setScanSettingsInfoResponse1 EndsetScanSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setScreenSettingsInfoResponse1 setScreenSettingsInfo(setScreenSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetScreenSettingsInfo(setScreenSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setScreenSettingsInfoResponse1 EndsetScreenSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setSelectedCategoryResponse1 setSelectedCategory(setSelectedCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetSelectedCategory(setSelectedCategoryRequest request, System.AsyncCallback callback, object asyncState);
        
        setSelectedCategoryResponse1 EndsetSelectedCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setSendMailInfoResponse1 setSendMailInfo(setSendMailInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetSendMailInfo(setSendMailInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setSendMailInfoResponse1 EndsetSendMailInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setServerCommunicationSettingsInfoResponse1 setServerCommunicationSettingsInfo(setServerCommunicationSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetServerCommunicationSettingsInfo(setServerCommunicationSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setServerCommunicationSettingsInfoResponse1 EndsetServerCommunicationSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setShipCheckModeResponse1 setShipCheckMode(setShipCheckModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetShipCheckMode(setShipCheckModeRequest request, System.AsyncCallback callback, object asyncState);
        
        setShipCheckModeResponse1 EndsetShipCheckMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setSnmpSettingsInfoResponse1 setSnmpSettingsInfo(setSnmpSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetSnmpSettingsInfo(setSnmpSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setSnmpSettingsInfoResponse1 EndsetSnmpSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setSpecialPagesPropsResponse1 setSpecialPagesProps(setSpecialPagesPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetSpecialPagesProps(setSpecialPagesPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        setSpecialPagesPropsResponse1 EndsetSpecialPagesProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setSpecialPagesPropsForTemplateResponse1 setSpecialPagesPropsForTemplate(setSpecialPagesPropsForTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetSpecialPagesPropsForTemplate(setSpecialPagesPropsForTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        setSpecialPagesPropsForTemplateResponse1 EndsetSpecialPagesPropsForTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetStkCfResourceListResponse1 SetStkCfResourceList(SetStkCfResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSetStkCfResourceList(SetStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        SetStkCfResourceListResponse1 EndSetStkCfResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetStkResourceListResponse1 SetStkResourceList(SetStkResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSetStkResourceList(SetStkResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        SetStkResourceListResponse1 EndSetStkResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setTemplateForFavoriteResponse1 setTemplateForFavorite(setTemplateForFavoriteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetTemplateForFavorite(setTemplateForFavoriteRequest request, System.AsyncCallback callback, object asyncState);
        
        setTemplateForFavoriteResponse1 EndsetTemplateForFavorite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setTemplateOptionsResponse1 setTemplateOptions(setTemplateOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetTemplateOptions(setTemplateOptionsRequest request, System.AsyncCallback callback, object asyncState);
        
        setTemplateOptionsResponse1 EndsetTemplateOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setTemplateOptionsWithTypeResponse1 setTemplateOptionsWithType(setTemplateOptionsWithTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetTemplateOptionsWithType(setTemplateOptionsWithTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        setTemplateOptionsWithTypeResponse1 EndsetTemplateOptionsWithType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetTrayAssignResponse1 SetTrayAssign(SetTrayAssignRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSetTrayAssign(SetTrayAssignRequest request, System.AsyncCallback callback, object asyncState);
        
        SetTrayAssignResponse1 EndSetTrayAssign(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SetTrayInfoListResponse1 SetTrayInfoList(SetTrayInfoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginSetTrayInfoList(SetTrayInfoListRequest request, System.AsyncCallback callback, object asyncState);
        
        SetTrayInfoListResponse1 EndSetTrayInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setUnitSearchHostResponse1 setUnitSearchHost(setUnitSearchHostRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetUnitSearchHost(setUnitSearchHostRequest request, System.AsyncCallback callback, object asyncState);
        
        setUnitSearchHostResponse1 EndsetUnitSearchHost(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setUserGroupResponse1 setUserGroup(setUserGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetUserGroup(setUserGroupRequest request, System.AsyncCallback callback, object asyncState);
        
        setUserGroupResponse1 EndsetUserGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setUserInfoResponse1 setUserInfo(setUserInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetUserInfo(setUserInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setUserInfoResponse1 EndsetUserInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setWorkingFolderSettingsInfoResponse1 setWorkingFolderSettingsInfo(setWorkingFolderSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsetWorkingFolderSettingsInfo(setWorkingFolderSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        setWorkingFolderSettingsInfoResponse1 EndsetWorkingFolderSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        shutdownPrinterResponse1 shutdownPrinter(shutdownPrinterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginshutdownPrinter(shutdownPrinterRequest request, System.AsyncCallback callback, object asyncState);
        
        shutdownPrinterResponse1 EndshutdownPrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        shutdownServerResponse1 shutdownServer(shutdownServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginshutdownServer(shutdownServerRequest request, System.AsyncCallback callback, object asyncState);
        
        shutdownServerResponse1 EndshutdownServer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        skipRestoreResponse1 skipRestore(skipRestoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginskipRestore(skipRestoreRequest request, System.AsyncCallback callback, object asyncState);
        
        skipRestoreResponse1 EndskipRestore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        spotDataEndResponse1 spotDataEnd(spotDataEndRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginspotDataEnd(spotDataEndRequest request, System.AsyncCallback callback, object asyncState);
        
        spotDataEndResponse1 EndspotDataEnd(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        spotDataInitResponse1 spotDataInit(spotDataInitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginspotDataInit(spotDataInitRequest request, System.AsyncCallback callback, object asyncState);
        
        spotDataInitResponse1 EndspotDataInit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        spotEndResponse1 spotEnd(spotEndRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginspotEnd(spotEndRequest request, System.AsyncCallback callback, object asyncState);
        
        spotEndResponse1 EndspotEnd(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        spotGetCMYKColorInfoResponse1 spotGetCMYKColorInfo(spotGetCMYKColorInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginspotGetCMYKColorInfo(spotGetCMYKColorInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        spotGetCMYKColorInfoResponse1 EndspotGetCMYKColorInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        spotPrintColorChartResponse1 spotPrintColorChart(spotPrintColorChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginspotPrintColorChart(spotPrintColorChartRequest request, System.AsyncCallback callback, object asyncState);
        
        spotPrintColorChartResponse1 EndspotPrintColorChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        spotPrintValiationChartResponse1 spotPrintValiationChart(spotPrintValiationChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginspotPrintValiationChart(spotPrintValiationChartRequest request, System.AsyncCallback callback, object asyncState);
        
        spotPrintValiationChartResponse1 EndspotPrintValiationChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        startBackupResponse1 startBackup(startBackupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginstartBackup(startBackupRequest request, System.AsyncCallback callback, object asyncState);
        
        startBackupResponse1 EndstartBackup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        startCalibScheduleResponse1 startCalibSchedule(startCalibScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginstartCalibSchedule(startCalibScheduleRequest request, System.AsyncCallback callback, object asyncState);
        
        startCalibScheduleResponse1 EndstartCalibSchedule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        startCoverageEstimationResponse1 startCoverageEstimation(startCoverageEstimationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginstartCoverageEstimation(startCoverageEstimationRequest request, System.AsyncCallback callback, object asyncState);
        
        startCoverageEstimationResponse1 EndstartCoverageEstimation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        startFontDownloadModeResponse1 startFontDownloadMode(startFontDownloadModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginstartFontDownloadMode(startFontDownloadModeRequest request, System.AsyncCallback callback, object asyncState);
        
        startFontDownloadModeResponse1 EndstartFontDownloadMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        startJobEstimationResponse1 startJobEstimation(startJobEstimationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginstartJobEstimation(startJobEstimationRequest request, System.AsyncCallback callback, object asyncState);
        
        startJobEstimationResponse1 EndstartJobEstimation(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StartPrintResponse1 StartPrint(StartPrintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginStartPrint(StartPrintRequest request, System.AsyncCallback callback, object asyncState);
        
        StartPrintResponse1 EndStartPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        startRestoreResponse1 startRestore(startRestoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginstartRestore(startRestoreRequest request, System.AsyncCallback callback, object asyncState);
        
        startRestoreResponse1 EndstartRestore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StkCfResourceListCopyResponse1 StkCfResourceListCopy(StkCfResourceListCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginStkCfResourceListCopy(StkCfResourceListCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        StkCfResourceListCopyResponse1 EndStkCfResourceListCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StkCfResourceListDeleteResponse1 StkCfResourceListDelete(StkCfResourceListDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginStkCfResourceListDelete(StkCfResourceListDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        StkCfResourceListDeleteResponse1 EndStkCfResourceListDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StkCfResourceListExportResponse1 StkCfResourceListExport(StkCfResourceListExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginStkCfResourceListExport(StkCfResourceListExportRequest request, System.AsyncCallback callback, object asyncState);
        
        StkCfResourceListExportResponse1 EndStkCfResourceListExport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        StkCfResourceListImportResponse1 StkCfResourceListImport(StkCfResourceListImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginStkCfResourceListImport(StkCfResourceListImportRequest request, System.AsyncCallback callback, object asyncState);
        
        StkCfResourceListImportResponse1 EndStkCfResourceListImport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        stopCalibScheduleResponse1 stopCalibSchedule(stopCalibScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginstopCalibSchedule(stopCalibScheduleRequest request, System.AsyncCallback callback, object asyncState);
        
        stopCalibScheduleResponse1 EndstopCalibSchedule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        stopChartJobProcessingResponse1 stopChartJobProcessing(stopChartJobProcessingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginstopChartJobProcessing(stopChartJobProcessingRequest request, System.AsyncCallback callback, object asyncState);
        
        stopChartJobProcessingResponse1 EndstopChartJobProcessing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        stopFontDownloadModeResponse1 stopFontDownloadMode(stopFontDownloadModeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginstopFontDownloadMode(stopFontDownloadModeRequest request, System.AsyncCallback callback, object asyncState);
        
        stopFontDownloadModeResponse1 EndstopFontDownloadMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        stopIotJobMaintenanceResponse1 stopIotJobMaintenance(stopIotJobMaintenanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginstopIotJobMaintenance(stopIotJobMaintenanceRequest request, System.AsyncCallback callback, object asyncState);
        
        stopIotJobMaintenanceResponse1 EndstopIotJobMaintenance(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        stopIotJobProcessingResponse1 stopIotJobProcessing(stopIotJobProcessingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginstopIotJobProcessing(stopIotJobProcessingRequest request, System.AsyncCallback callback, object asyncState);
        
        stopIotJobProcessingResponse1 EndstopIotJobProcessing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        stopJobProcessingResponse1 stopJobProcessing(stopJobProcessingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginstopJobProcessing(stopJobProcessingRequest request, System.AsyncCallback callback, object asyncState);
        
        stopJobProcessingResponse1 EndstopJobProcessing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        submitReceiveMailResponse1 submitReceiveMail(submitReceiveMailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginsubmitReceiveMail(submitReceiveMailRequest request, System.AsyncCallback callback, object asyncState);
        
        submitReceiveMailResponse1 EndsubmitReceiveMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        transferJobResponse1 transferJob(transferJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegintransferJob(transferJobRequest request, System.AsyncCallback callback, object asyncState);
        
        transferJobResponse1 EndtransferJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        transformToJointJobResponse1 transformToJointJob(transformToJointJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BegintransformToJointJob(transformToJointJobRequest request, System.AsyncCallback callback, object asyncState);
        
        transformToJointJobResponse1 EndtransformToJointJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        undoDeviceLinkProfileModifiedResponse1 undoDeviceLinkProfileModified(undoDeviceLinkProfileModifiedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginundoDeviceLinkProfileModified(undoDeviceLinkProfileModifiedRequest request, System.AsyncCallback callback, object asyncState);
        
        undoDeviceLinkProfileModifiedResponse1 EndundoDeviceLinkProfileModified(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        uninstallResponse1 uninstall(uninstallRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult Beginuninstall(uninstallRequest request, System.AsyncCallback callback, object asyncState);
        
        uninstallResponse1 Enduninstall(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        unlockJobResponse1 unlockJob(unlockJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginunlockJob(unlockJobRequest request, System.AsyncCallback callback, object asyncState);
        
        unlockJobResponse1 EndunlockJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        unlockMultiJobsResponse1 unlockMultiJobs(unlockMultiJobsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginunlockMultiJobs(unlockMultiJobsRequest request, System.AsyncCallback callback, object asyncState);
        
        unlockMultiJobsResponse1 EndunlockMultiJobs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        unmountDestinationResponse1 unmountDestination(unmountDestinationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginunmountDestination(unmountDestinationRequest request, System.AsyncCallback callback, object asyncState);
        
        unmountDestinationResponse1 EndunmountDestination(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateCmsSpotDataResponse1 updateCmsSpotData(updateCmsSpotDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginupdateCmsSpotData(updateCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState);
        
        updateCmsSpotDataResponse1 EndupdateCmsSpotData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateCMYKInputProfileResponse1 updateCMYKInputProfile(updateCMYKInputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginupdateCMYKInputProfile(updateCMYKInputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateCMYKInputProfileResponse1 EndupdateCMYKInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateDensityAdjustProfileResponse1 updateDensityAdjustProfile(updateDensityAdjustProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginupdateDensityAdjustProfile(updateDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateDensityAdjustProfileResponse1 EndupdateDensityAdjustProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateDeviceLinkProfileResponse1 updateDeviceLinkProfile(updateDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginupdateDeviceLinkProfile(updateDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateDeviceLinkProfileResponse1 EndupdateDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateFontListResponse1 updateFontList(updateFontListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginupdateFontList(updateFontListRequest request, System.AsyncCallback callback, object asyncState);
        
        updateFontListResponse1 EndupdateFontList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateFtnDetectResponse UpdateFtnDetect(UpdateFtnDetectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginUpdateFtnDetect(UpdateFtnDetectRequest request, System.AsyncCallback callback, object asyncState);
        
        UpdateFtnDetectResponse EndUpdateFtnDetect(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateJobPropertyResponse1 updateJobProperty(updateJobPropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginupdateJobProperty(updateJobPropertyRequest request, System.AsyncCallback callback, object asyncState);
        
        updateJobPropertyResponse1 EndupdateJobProperty(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateJobTagResponse1 updateJobTag(updateJobTagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginupdateJobTag(updateJobTagRequest request, System.AsyncCallback callback, object asyncState);
        
        updateJobTagResponse1 EndupdateJobTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateOutputProfileResponse1 updateOutputProfile(updateOutputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginupdateOutputProfile(updateOutputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateOutputProfileResponse1 EndupdateOutputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updatePaletteDataResponse1 updatePaletteData(updatePaletteDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginupdatePaletteData(updatePaletteDataRequest request, System.AsyncCallback callback, object asyncState);
        
        updatePaletteDataResponse1 EndupdatePaletteData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updatePaletteDataSpResponse1 updatePaletteDataSp(updatePaletteDataSpRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginupdatePaletteDataSp(updatePaletteDataSpRequest request, System.AsyncCallback callback, object asyncState);
        
        updatePaletteDataSpResponse1 EndupdatePaletteDataSp(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdatePrintResourceProfileResponse1 UpdatePrintResourceProfile(UpdatePrintResourceProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginUpdatePrintResourceProfile(UpdatePrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        UpdatePrintResourceProfileResponse1 EndUpdatePrintResourceProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateRGBInputProfileResponse1 updateRGBInputProfile(updateRGBInputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginupdateRGBInputProfile(updateRGBInputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateRGBInputProfileResponse1 EndupdateRGBInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateScannerProfileResponse1 updateScannerProfile(updateScannerProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginupdateScannerProfile(updateScannerProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateScannerProfileResponse1 EndupdateScannerProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateTagResponse1 updateTag(updateTagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginupdateTag(updateTagRequest request, System.AsyncCallback callback, object asyncState);
        
        updateTagResponse1 EndupdateTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateUnevenAdjustLutResponse UpdateUnevenAdjustLut(UpdateUnevenAdjustLutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginUpdateUnevenAdjustLut(UpdateUnevenAdjustLutRequest request, System.AsyncCallback callback, object asyncState);
        
        UpdateUnevenAdjustLutResponse EndUpdateUnevenAdjustLut(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateUserTrcProfileResponse1 updateUserTrcProfile(updateUserTrcProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginupdateUserTrcProfile(updateUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateUserTrcProfileResponse1 EndupdateUserTrcProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        uploadDiagChartResponse1 uploadDiagChart(uploadDiagChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginuploadDiagChart(uploadDiagChartRequest request, System.AsyncCallback callback, object asyncState);
        
        uploadDiagChartResponse1 EnduploadDiagChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        uploadJobFileResponse1 uploadJobFile(uploadJobFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginuploadJobFile(uploadJobFileRequest request, System.AsyncCallback callback, object asyncState);
        
        uploadJobFileResponse1 EnduploadJobFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        validateCyclingSpecialPageResponse1 validateCyclingSpecialPage(validateCyclingSpecialPageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginvalidateCyclingSpecialPage(validateCyclingSpecialPageRequest request, System.AsyncCallback callback, object asyncState);
        
        validateCyclingSpecialPageResponse1 EndvalidateCyclingSpecialPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        validateRipDataResponse1 validateRipData(validateRipDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginvalidateRipData(validateRipDataRequest request, System.AsyncCallback callback, object asyncState);
        
        validateRipDataResponse1 EndvalidateRipData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        waitCopyJobResponse1 waitCopyJob(waitCopyJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginwaitCopyJob(waitCopyJobRequest request, System.AsyncCallback callback, object asyncState);
        
        waitCopyJobResponse1 EndwaitCopyJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        wakeupPrinterResponse1 wakeupPrinter(wakeupPrinterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginwakeupPrinter(wakeupPrinterRequest request, System.AsyncCallback callback, object asyncState);
        
        wakeupPrinterResponse1 EndwakeupPrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        writeClientLogResponse1 writeClientLog(writeClientLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginwriteClientLog(writeClientLogRequest request, System.AsyncCallback callback, object asyncState);
        
        writeClientLogResponse1 EndwriteClientLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute()]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        writeCompareResultItemListResponse1 writeCompareResultItemList(writeCompareResultItemListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true)]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.IAsyncResult BeginwriteCompareResultItemList(writeCompareResultItemListRequest request, System.AsyncCallback callback, object asyncState);
        
        writeCompareResultItemListResponse1 EndwriteCompareResultItemList(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface PrintServicePortTypeChannel : PrintServicePortType, System.ServiceModel.IClientChannel {
    }
}
