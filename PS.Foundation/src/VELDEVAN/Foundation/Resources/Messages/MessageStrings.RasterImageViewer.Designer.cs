namespace VELDEVAN.Foundation.Resources.Messages {
    /// <summary>
    ///   Classe de recurso de tipo almacenado em cache para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Esta classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder.
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente,
    // ou recrie o projeto do VS.
    public partial class MessageStrings {
        
        public static string restartServer_confirm {
            get {
                return ResourceManager.GetString("restartServer_confirm", resourceCulture);
            }
        }
        
        public static string restartServer_error {
            get {
                return ResourceManager.GetString("restartServer_error", resourceCulture);
            }
        }
        
        public static string restartServer_SecureDelete_confirm {
            get {
                return ResourceManager.GetString("restartServer_SecureDelete_confirm", resourceCulture);
            }
        }

        public static string restartService_confirm {
            get {
                return ResourceManager.GetString("restartService_confirm", resourceCulture);
            }
        }
        
        public static string restartService_error {
            get {
                return ResourceManager.GetString("restartService_error", resourceCulture);
            }
        }

        public static string restartService_SecureDelete_confirm {
            get {
                return ResourceManager.GetString("restartService_SecureDelete_confirm", resourceCulture);
            }
        }

        public static string restore_cancel {
            get {
                return ResourceManager.GetString("restore_cancel", resourceCulture);
            }
        }
        
        public static string restore_duplicated {
            get {
                return ResourceManager.GetString("restore_duplicated", resourceCulture);
            }
        }
        
        public static string restore_failed {
            get {
                return ResourceManager.GetString("restore_failed", resourceCulture);
            }
        }
        
        public static string restore_failed_detail {
            get {
                return ResourceManager.GetString("restore_failed_detail", resourceCulture);
            }
        }
        
        public static string restore_failed_diskFull {
            get {
                return ResourceManager.GetString("restore_failed_diskFull", resourceCulture);
            }
        }
        
        public static string restore_failed_restart_client {
            get {
                return ResourceManager.GetString("restore_failed_restart_client", resourceCulture);
            }
        }
        
        public static string restore_failed_with_reason {
            get {
                return ResourceManager.GetString("restore_failed_with_reason", resourceCulture);
            }
        }
        
        public static string restore_invalid_file {
            get {
                return ResourceManager.GetString("restore_invalid_file", resourceCulture);
            }
        }

        public static string restore_invalid_version {
            get {
                return ResourceManager.GetString("restore_invalid_version", resourceCulture);
            }
        }

        public static string restore_mediaLibMgr_warning {
            get {
                return ResourceManager.GetString("restore_mediaLibMgr_warning", resourceCulture);
            }
        }

        public static string restore_networkConfig_warning {
            get {
                return ResourceManager.GetString("restore_networkConfig_warning", resourceCulture);
            }
        }

        public static string restore_networkConfig_warning_cff {
            get {
                return ResourceManager.GetString("restore_networkConfig_warning_cff", resourceCulture);
            }
        }

        public static string restore_no_file {
            get {
                return ResourceManager.GetString("restore_no_file", resourceCulture);
            }
        }
        
        public static string restore_no_mediaLibMgr_error {
            get {
                return ResourceManager.GetString("restore_no_mediaLibMgr_error", resourceCulture);
            }
        }
        
        public static string restore_no_target {
            get {
                return ResourceManager.GetString("restore_no_target", resourceCulture);
            }
        }
        
        public static string restore_progressing {
            get {
                return ResourceManager.GetString("restore_progressing", resourceCulture);
            }
        }
        
        public static string restore_progressing_post {
            get {
                return ResourceManager.GetString("restore_progressing_post", resourceCulture);
            }
        }
        
        public static string restore_success {
            get {
                return ResourceManager.GetString("restore_success", resourceCulture);
            }
        }
        
        public static string restore_success_cff {
            get {
                return ResourceManager.GetString("restore_success_cff", resourceCulture);
            }
        }
        
        public static string restore_success_no_reboot {
            get {
                return ResourceManager.GetString("restore_success_no_reboot", resourceCulture);
            }
        }
        
        public static string restore_success_restart_stkLibMgr {
            get {
                return ResourceManager.GetString("restore_success_restart_stkLibMgr", resourceCulture);
            }
        }
        
        public static string restore_upload_error {
            get {
                return ResourceManager.GetString("restore_upload_error", resourceCulture);
            }
        }
        
        public static string restore_upload_progressing {
            get {
                return ResourceManager.GetString("restore_upload_progressing", resourceCulture);
            }
        }
        
        public static string restore_upload_progressing_post {
            get {
                return ResourceManager.GetString("restore_upload_progressing_post", resourceCulture);
            }
        }
        
        public static string restore_warning {
            get {
                return ResourceManager.GetString("restore_warning", resourceCulture);
            }
        }
        
        public static string restore_warning_cff {
            get {
                return ResourceManager.GetString("restore_warning_cff", resourceCulture);
            }
        }
        
        public static string restore_warning_reason_sp_toner_calibration {
            get {
                return ResourceManager.GetString("restore_warning_reason_sp_toner_calibration", resourceCulture);
            }
        }
        
        public static string restore_warning_resource_exception {
            get {
                return ResourceManager.GetString("restore_warning_resource_exception", resourceCulture);
            }
        }
        
        public static string resumeCreateImageFailed_OnAddExternalJob {
            get {
                return ResourceManager.GetString("resumeCreateImageFailed_OnAddExternalJob", resourceCulture);
            }
        }
        
        public static string resumeCreateImageFailed_OnInsertExternalPage {
            get {
                return ResourceManager.GetString("resumeCreateImageFailed_OnInsertExternalPage", resourceCulture);
            }
        }
        
        public static string resumeCreateImageFailed_OnMemberJobReplicate {
            get {
                return ResourceManager.GetString("resumeCreateImageFailed_OnMemberJobReplicate", resourceCulture);
            }
        }
        
        public static string resumeProcessing_color_management_error {
            get {
                return ResourceManager.GetString("resumeProcessing_color_management_error", resourceCulture);
            }
        }
        
        public static string resumeProcessing_completed {
            get {
                return ResourceManager.GetString("resumeProcessing_completed", resourceCulture);
            }
        }
        
        public static string resumeProcessing_confirm {
            get {
                return ResourceManager.GetString("resumeProcessing_confirm", resourceCulture);
            }
        }
        
        public static string resumeProcessing_failed {
            get {
                return ResourceManager.GetString("resumeProcessing_failed", resourceCulture);
            }
        }
        
        public static string resumeProcessing_font_download_error {
            get {
                return ResourceManager.GetString("resumeProcessing_font_download_error", resourceCulture);
            }
        }
        
        public static string resumeProcessing_operatiorn_error {
            get {
                return ResourceManager.GetString("resumeProcessing_operatiorn_error", resourceCulture);
            }
        }
        
        public static string rgbInputProfile_edit_none_error {
            get {
                return ResourceManager.GetString("rgbInputProfile_edit_none_error", resourceCulture);
            }
        }
        
        public static string rgbInputProfile_edit_same_override {
            get {
                return ResourceManager.GetString("rgbInputProfile_edit_same_override", resourceCulture);
            }
        }
        
        public static string Rip_Handle_Failed {
            get {
                return ResourceManager.GetString("Rip_Handle_Failed", resourceCulture);
            }
        }

        public static string Rip_InspectionHandle_Failed {
            get {
                return ResourceManager.GetString("Rip_InspectionHandle_Failed", resourceCulture);
            }
        }

        public static string riv_addPoint_maxCount_error {
            get {
                return ResourceManager.GetString("riv_addPoint_maxCount_error", resourceCulture);
            }
        }

        public static string RIV_cmykAdjustmentSpotColor_off {
            get {
                return ResourceManager.GetString("RIV_cmykAdjustmentSpotColor_off", resourceCulture);
            }
        }
        
        public static string RIV_contonetextline_warning {
            get {
                return ResourceManager.GetString("RIV_contonetextline_warning", resourceCulture);
            }
        }

        public static string riv_devicelink_not_found_question {
            get {
                return ResourceManager.GetString("riv_devicelink_not_found_question", resourceCulture);
            }
        }
        
        public static string RIV_dpiOver_changeDpi_warning {
            get {
                return ResourceManager.GetString("RIV_dpiOver_changeDpi_warning", resourceCulture);
            }
        }

        public static string RIV_dpiOver_error {
            get {
                return ResourceManager.GetString("RIV_dpiOver_error", resourceCulture);
            }
        }

        public static string RIV_dpiOver_pageMove_changeDpi_warning {
            get {
                return ResourceManager.GetString("RIV_dpiOver_pageMove_changeDpi_warning", resourceCulture);
            }
        }

        public static string RIV_dpiOver_pageMove_error {
            get {
                return ResourceManager.GetString("RIV_dpiOver_pageMove_error", resourceCulture);
            }
        }

        public static string RIV_dpiOver_setReturn_changeDpi_warning {
            get {
                return ResourceManager.GetString("RIV_dpiOver_setReturn_changeDpi_warning", resourceCulture);
            }
        }

        public static string RIV_dpiOver_setReturn_error {
            get {
                return ResourceManager.GetString("RIV_dpiOver_setReturn_error", resourceCulture);
            }
        }

        public static string riv_emboss_is_checked_quesstion {
            get {
                return ResourceManager.GetString("riv_emboss_is_checked_quesstion", resourceCulture);
            }
        }
        
        public static string riv_emboss_is_checked_question_for_page {
            get {
                return ResourceManager.GetString("riv_emboss_is_checked_question_for_page", resourceCulture);
            }
        }
        
        public static string riv_environmentSTColor_not_same_question {
            get {
                return ResourceManager.GetString("riv_environmentSTColor_not_same_question", resourceCulture);
            }
        }

        public static string RIV_getOutputPageNumber_failed {
            get {
                return ResourceManager.GetString("RIV_getOutputPageNumber_failed", resourceCulture);
            }
        }

        public static string riv_gloss_is_checked_quesstion {
            get {
                return ResourceManager.GetString("riv_gloss_is_checked_quesstion", resourceCulture);
            }
        }
        
        public static string riv_gloss_is_checked_question_for_page {
            get {
                return ResourceManager.GetString("riv_gloss_is_checked_question_for_page", resourceCulture);
            }
        }
        
        public static string riv_grayMode {
            get {
                return ResourceManager.GetString("riv_grayMode", resourceCulture);
            }
        }
        
        public static string RIV_MF_CI_createImageMem_error {
            get {
                return ResourceManager.GetString("RIV_MF_CI_createImageMem_error", resourceCulture);
            }
        }
        
        public static string RIV_MF_CI_MemoryOver_error {
            get {
                return ResourceManager.GetString("RIV_MF_CI_MemoryOver_error", resourceCulture);
            }
        }
        
        public static string RIV_miniFinisherSetTrc_Over_Max_Elements {
            get {
                return ResourceManager.GetString("RIV_miniFinisherSetTrc_Over_Max_Elements", resourceCulture);
            }
        }
        
        public static string RIV_outlineEmphasisImageEnhance_on {
            get {
                return ResourceManager.GetString("RIV_outlineEmphasisImageEnhance_on", resourceCulture);
            }
        }
        
        public static string RIV_outlineEmphasisImageEnhance_on_mono {
            get {
                return ResourceManager.GetString("RIV_outlineEmphasisImageEnhance_on_mono", resourceCulture);
            }
        }
        
        public static string riv_overprint_off_warning {
            get {
                return ResourceManager.GetString("riv_overprint_off_warning", resourceCulture);
            }
        }
        
        public static string riv_page_move_error {
            get {
                return ResourceManager.GetString("riv_page_move_error", resourceCulture);
            }
        }
        
        public static string riv_page_not_find_error {
            get {
                return ResourceManager.GetString("riv_page_not_find_error", resourceCulture);
            }
        }
        
        public static string riv_pinkback_is_checked_question {
            get {
                return ResourceManager.GetString("riv_pinkback_is_checked_question", resourceCulture);
            }
        }
        
        public static string riv_pinkback_is_checked_question_for_page {
            get {
                return ResourceManager.GetString("riv_pinkback_is_checked_question_for_page", resourceCulture);
            }
        }
        
        public static string riv_pinkfront_is_checked_question {
            get {
                return ResourceManager.GetString("riv_pinkfront_is_checked_question", resourceCulture);
            }
        }
        
        public static string riv_pinkfront_is_checked_question_for_page {
            get {
                return ResourceManager.GetString("riv_pinkfront_is_checked_question_for_page", resourceCulture);
            }
        }
        
        public static string riv_spotcolorCmyk_on_warning {
            get {
                return ResourceManager.GetString("riv_spotcolorCmyk_on_warning", resourceCulture);
            }
        }
        
        public static string riv_usePdfXProfile {
            get {
                return ResourceManager.GetString("riv_usePdfXProfile", resourceCulture);
            }
        }
        
        public static string riv_user_adjust_not_found_question {
            get {
                return ResourceManager.GetString("riv_user_adjust_not_found_question", resourceCulture);
            }
        }
        
        public static string riv_userTrc_different {
            get {
                return ResourceManager.GetString("riv_userTrc_different", resourceCulture);
            }
        }
        
        public static string riv_warningDetection_on_warning {
            get {
                return ResourceManager.GetString("riv_warningDetection_on_warning", resourceCulture);
            }
        }

        public static string rscsetrestore_copyerror {
            get {
                return ResourceManager.GetString("rscsetrestore_copyerror", resourceCulture);
            }
        }
        
        public static string rushPrint_max_jobs_error {
            get {
                return ResourceManager.GetString("rushPrint_max_jobs_error", resourceCulture);
            }
        }
        
        public static string SaveAsTemplate_apply_failed {
            get {
                return ResourceManager.GetString("SaveAsTemplate_apply_failed", resourceCulture);
            }
        }
        
        public static string SaveAsTemplate_existed_isOverWrite {
            get {
                return ResourceManager.GetString("SaveAsTemplate_existed_isOverWrite", resourceCulture);
            }
        }
        
        public static string saveCsvCodeInspection_csvCodeInspectionResultError {
            get {
                return ResourceManager.GetString("saveCsvCodeInspection_csvCodeInspectionResultError", resourceCulture);
            }
        }
        
        public static string saveDestination_add_fail {
            get {
                return ResourceManager.GetString("saveDestination_add_fail", resourceCulture);
            }
        }
        
        public static string saveDestination_delete {
            get {
                return ResourceManager.GetString("saveDestination_delete", resourceCulture);
            }
        }
        
        public static string saveDestination_delete_withVipp {
            get {
                return ResourceManager.GetString("saveDestination_delete_withVipp", resourceCulture);
            }
        }
        
        public static string saveDestination_edit_fail {
            get {
                return ResourceManager.GetString("saveDestination_edit_fail", resourceCulture);
            }
        }

        public static string saveDestination_ftp_delete_fail {
            get {
                return ResourceManager.GetString("saveDestination_ftp_delete_fail", resourceCulture);
            }
        }

        public static string saveDestination_ftp_no_address {
            get {
                return ResourceManager.GetString("saveDestination_ftp_no_address", resourceCulture);
            }
        }
        
        public static string saveDestination_no_folder {
            get {
                return ResourceManager.GetString("saveDestination_no_folder", resourceCulture);
            }
        }
        
        public static string saveDestination_no_name {
            get {
                return ResourceManager.GetString("saveDestination_no_name", resourceCulture);
            }
        }
        
        public static string saveDestination_no_user {
            get {
                return ResourceManager.GetString("saveDestination_no_user", resourceCulture);
            }
        }
        
        public static string saveDestination_vipp_delete_confirm {
            get {
                return ResourceManager.GetString("saveDestination_vipp_delete_confirm", resourceCulture);
            }
        }
        
        public static string saveDestination_vipp_delete_fail {
            get {
                return ResourceManager.GetString("saveDestination_vipp_delete_fail", resourceCulture);
            }
        }
        
        public static string saveDestination_vipp_edit_fail {
            get {
                return ResourceManager.GetString("saveDestination_vipp_edit_fail", resourceCulture);
            }
        }
        
        public static string saveDestination_win_delete_fail {
            get {
                return ResourceManager.GetString("saveDestination_win_delete_fail", resourceCulture);
            }
        }

        public static string saveDestination_win_no_host {
            get {
                return ResourceManager.GetString("saveDestination_win_no_host", resourceCulture);
            }
        }
        
        public static string saveErrorLogToCloud_agreeConfirm {
            get {
                return ResourceManager.GetString("saveErrorLogToCloud_agreeConfirm", resourceCulture);
            }
        }
        
        public static string saveErrorLogToCloud_fileSizeLimitError {
            get {
                return ResourceManager.GetString("saveErrorLogToCloud_fileSizeLimitError", resourceCulture);
            }
        }

        public static string saveFile_overwrite_check {
            get {
                return ResourceManager.GetString("saveFile_overwrite_check", resourceCulture);
            }
        }
        
        public static string saveIotLog_request {
            get {
                return ResourceManager.GetString("saveIotLog_request", resourceCulture);
            }
        }
        
        public static string saveJobAnalysisData_cancel {
            get {
                return ResourceManager.GetString("saveJobAnalysisData_cancel", resourceCulture);
            }
        }
        
        public static string saveJobAnalysisData_download_error {
            get {
                return ResourceManager.GetString("saveJobAnalysisData_download_error", resourceCulture);
            }
        }
        
        public static string saveJobAnalysisData_downloading {
            get {
                return ResourceManager.GetString("saveJobAnalysisData_downloading", resourceCulture);
            }
        }
        
        public static string saveJobAnalysisData_fail {
            get {
                return ResourceManager.GetString("saveJobAnalysisData_fail", resourceCulture);
            }
        }
        
        public static string saveJobAnalysisData_no_file {
            get {
                return ResourceManager.GetString("saveJobAnalysisData_no_file", resourceCulture);
            }
        }
        
        public static string saveJobAnalysisData_no_folder {
            get {
                return ResourceManager.GetString("saveJobAnalysisData_no_folder", resourceCulture);
            }
        }
        
        public static string saveJobAnalysisData_progressing {
            get {
                return ResourceManager.GetString("saveJobAnalysisData_progressing", resourceCulture);
            }
        }
        
        public static string saveJobAnalysisData_success {
            get {
                return ResourceManager.GetString("saveJobAnalysisData_success", resourceCulture);
            }
        }
        
        public static string saveJobSearchCondition_no_name {
            get {
                return ResourceManager.GetString("saveJobSearchCondition_no_name", resourceCulture);
            }
        }
        
        public static string saveJobSearchCondition_same_name {
            get {
                return ResourceManager.GetString("saveJobSearchCondition_same_name", resourceCulture);
            }
        }
        
        public static string saveLcdsJobInfo_no_file {
            get {
                return ResourceManager.GetString("saveLcdsJobInfo_no_file", resourceCulture);
            }
        }
        
        public static string scan_error {
            get {
                return ResourceManager.GetString("scan_error", resourceCulture);
            }
        }
        
        public static string scannerProfile_Create_Cancel {
            get {
                return ResourceManager.GetString("scannerProfile_Create_Cancel", resourceCulture);
            }
        }
        
        public static string scannerProfile_Create_CancelFail {
            get {
                return ResourceManager.GetString("scannerProfile_Create_CancelFail", resourceCulture);
            }
        }
        
        public static string scannerProfile_getProperties_error {
            get {
                return ResourceManager.GetString("scannerProfile_getProperties_error", resourceCulture);
            }
        }
        
        public static string scannerProfile_getScannerProfileAllList_error {
            get {
                return ResourceManager.GetString("scannerProfile_getScannerProfileAllList_error", resourceCulture);
            }
        }


        public static string scannerProfile_mesFile_not_specified {
            get {
                return ResourceManager.GetString("scannerProfile_mesFile_not_specified", resourceCulture);
            }
        }
        
        public static string scannerProfile_mesFile_notExists {
            get {
                return ResourceManager.GetString("scannerProfile_mesFile_notExists", resourceCulture);
            }
        }
        
        public static string scannerProfile_new_error {
            get {
                return ResourceManager.GetString("scannerProfile_new_error", resourceCulture);
            }
        }
        
        public static string scannerProfile_notSelect {
            get {
                return ResourceManager.GetString("scannerProfile_notSelect", resourceCulture);
            }
        }
        
        public static string scannerProfile_paperColorError_error {
            get {
                return ResourceManager.GetString("scannerProfile_paperColorError_error", resourceCulture);
            }
        }
        
        public static string scannerProfile_paperSizeError_error {
            get {
                return ResourceManager.GetString("scannerProfile_paperSizeError_error", resourceCulture);
            }
        }
        
        public static string scannerProfile_paperTypeError_error {
            get {
                return ResourceManager.GetString("scannerProfile_paperTypeError_error", resourceCulture);
            }
        }
        
        public static string scannerProfile_printCancel_error {
            get {
                return ResourceManager.GetString("scannerProfile_printCancel_error", resourceCulture);
            }
        }

        public static string scannerProfile_printCancel_success {
            get {
                return ResourceManager.GetString("scannerProfile_printCancel_success", resourceCulture);
            }
        }

        public static string scannerProfile_printTimeOut_error {
            get {
                return ResourceManager.GetString("scannerProfile_printTimeOut_error", resourceCulture);
            }
        }

        public static string scannerProfile_same_notify {
            get {
                return ResourceManager.GetString("scannerProfile_same_notify", resourceCulture);
            }
        }
        
        public static string scannerProfile_save_error {
            get {
                return ResourceManager.GetString("scannerProfile_save_error", resourceCulture);
            }
        }

        public static string scannerProfile_scanCancel_error {
            get {
                return ResourceManager.GetString("scannerProfile_scanCancel_error", resourceCulture);
            }
        }
        
        public static string scannerProfile_scanCancel_success {
            get {
                return ResourceManager.GetString("scannerProfile_scanCancel_success", resourceCulture);
            }
        }
        
        public static string scannerProfile_scanTimeOut_error {
            get {
                return ResourceManager.GetString("scannerProfile_scanTimeOut_error", resourceCulture);
            }
        }
        
        public static string scannerProfileEyeOne_File_UpLoadError {
            get {
                return ResourceManager.GetString("scannerProfileEyeOne_File_UpLoadError", resourceCulture);
            }
        }
        
        public static string scannerProfileResults_fileNameNone_error {
            get {
                return ResourceManager.GetString("scannerProfileResults_fileNameNone_error", resourceCulture);
            }
        }

        public static string screenSettingView_jobPropcError_msg {
            get {
                return ResourceManager.GetString("screenSettingView_jobPropcError_msg", resourceCulture);
            }
        }
        
        public static string screenSettingView_limitOverError_msg {
            get {
                return ResourceManager.GetString("screenSettingView_limitOverError_msg", resourceCulture);
            }
        }
        
        public static string SeamDetectionSensorAdjustment_dialog {
            get {
                return ResourceManager.GetString("SeamDetectionSensorAdjustment_dialog", resourceCulture);
            }
        }
        
        public static string searchConditionList_delete_confirm {
            get {
                return ResourceManager.GetString("searchConditionList_delete_confirm", resourceCulture);
            }
        }
        
        public static string searchConditionList_save_fail {
            get {
                return ResourceManager.GetString("searchConditionList_save_fail", resourceCulture);
            }
        }

        public static string sendMailBox_delete_confirm {
            get {
                return ResourceManager.GetString("sendMailBox_delete_confirm", resourceCulture);
            }
        }
        
        public static string sendMailBox_delete_fail {
            get {
                return ResourceManager.GetString("sendMailBox_delete_fail", resourceCulture);
            }
        }
        
        public static string sendMailBox_sendNow_fail {
            get {
                return ResourceManager.GetString("sendMailBox_sendNow_fail", resourceCulture);
            }
        }
        
        public static string sendMailJob_address_over {
            get {
                return ResourceManager.GetString("sendMailJob_address_over", resourceCulture);
            }
        }

        public static string sendMailJob_completed {
            get {
                return ResourceManager.GetString("sendMailJob_completed", resourceCulture);
            }
        }

        public static string sendMailJob_destOver {
            get {
                return ResourceManager.GetString("sendMailJob_destOver", resourceCulture);
            }
        }

        public static string sendMailJob_failed {
            get {
                return ResourceManager.GetString("sendMailJob_failed", resourceCulture);
            }
        }

        public static string sendMailJob_no_address {
            get {
                return ResourceManager.GetString("sendMailJob_no_address", resourceCulture);
            }
        }
        
        public static string sendMailJob_reserved {
            get {
                return ResourceManager.GetString("sendMailJob_reserved", resourceCulture);
            }
        }
        
        public static string sendToServer_ftp_disable {
            get {
                return ResourceManager.GetString("sendToServer_ftp_disable", resourceCulture);
            }
        }
        
        public static string sendToServer_invalid_version {
            get {
                return ResourceManager.GetString("sendToServer_invalid_version", resourceCulture);
            }
        }
        
        public static string sendToServer_jointJob_transfer_disable {
            get {
                return ResourceManager.GetString("sendToServer_jointJob_transfer_disable", resourceCulture);
            }
        }
        
        public static string sendToServer_offline {
            get {
                return ResourceManager.GetString("sendToServer_offline", resourceCulture);
            }
        }
        
        public static string sendToServer_progressing {
            get {
                return ResourceManager.GetString("sendToServer_progressing", resourceCulture);
            }
        }
        
        public static string sendToServer_progressing_post {
            get {
                return ResourceManager.GetString("sendToServer_progressing_post", resourceCulture);
            }
        }
        
        public static string sendToServer_start_failed {
            get {
                return ResourceManager.GetString("sendToServer_start_failed", resourceCulture);
            }
        }
        
        public static string sendToServer_transfer_failed {
            get {
                return ResourceManager.GetString("sendToServer_transfer_failed", resourceCulture);
            }
        }
        
        public static string SensorSetting_RunMessage {
            get {
                return ResourceManager.GetString("SensorSetting_RunMessage", resourceCulture);
            }
        }
        
        public static string SensorSetting_RunMessageWarning {
            get {
                return ResourceManager.GetString("SensorSetting_RunMessageWarning", resourceCulture);
            }
        }
        
        public static string sequencerImportJob_nlocked_error {
            get {
                return ResourceManager.GetString("sequencerImportJob_nlocked_error", resourceCulture);
            }
        }
        
        public static string sequencerImportJob_nonExistentJobs_error {
            get {
                return ResourceManager.GetString("sequencerImportJob_nonExistentJobs_error", resourceCulture);
            }
        }
        
        public static string sequencerImportJob_noPageProperty_error {
            get {
                return ResourceManager.GetString("sequencerImportJob_noPageProperty_error", resourceCulture);
            }
        }
        
        public static string serverSelection_address_empty {
            get {
                return ResourceManager.GetString("serverSelection_address_empty", resourceCulture);
            }
        }
        
        public static string serverSelection_already_running {
            get {
                return ResourceManager.GetString("serverSelection_already_running", resourceCulture);
            }
        }
        
        public static string serverSelection_delete_confirm {
            get {
                return ResourceManager.GetString("serverSelection_delete_confirm", resourceCulture);
            }
        }
        
        public static string serverSelection_exceed_servers {
            get {
                return ResourceManager.GetString("serverSelection_exceed_servers", resourceCulture);
            }
        }

        public static string serverSelection_name_already_exist {
            get {
                return ResourceManager.GetString("serverSelection_name_already_exist", resourceCulture);
            }
        }

        public static string serverSelection_name_empty {
            get {
                return ResourceManager.GetString("serverSelection_name_empty", resourceCulture);
            }
        }

        public static string serverSelection_name_not_found {
            get {
                return ResourceManager.GetString("serverSelection_name_not_found", resourceCulture);
            }
        }

        public static string serverSelection_not_selected {
            get {
                return ResourceManager.GetString("serverSelection_not_selected", resourceCulture);
            }
        }
        
        public static string serverSelection_status_unknown {
            get {
                return ResourceManager.GetString("serverSelection_status_unknown", resourceCulture);
            }
        }
        
        public static string serverSelection_version_not_installed {
            get {
                return ResourceManager.GetString("serverSelection_version_not_installed", resourceCulture);
            }
        }

        public static string serviceCall_error {
            get {
                return ResourceManager.GetString("serviceCall_error", resourceCulture);
            }
        }
        
        public static string setCertificate_delete_confirm {
            get {
                return ResourceManager.GetString("setCertificate_delete_confirm", resourceCulture);
            }
        }
        
        public static string setCertificate_delete_fail {
            get {
                return ResourceManager.GetString("setCertificate_delete_fail", resourceCulture);
            }
        }
        
        public static string setCertificateImport_failed {
            get {
                return ResourceManager.GetString("setCertificateImport_failed", resourceCulture);
            }
        }
        
        public static string setCertificateImport_success {
            get {
                return ResourceManager.GetString("setCertificateImport_success", resourceCulture);
            }
        }
        
        public static string setInitialPassword_Failed {
            get {
                return ResourceManager.GetString("setInitialPassword_Failed", resourceCulture);
            }
        }
        
        public static string setPDFFavorite_fail {
            get {
                return ResourceManager.GetString("setPDFFavorite_fail", resourceCulture);
            }
        }
        
        public static string setPSFavorite_fail {
            get {
                return ResourceManager.GetString("setPSFavorite_fail", resourceCulture);
            }
        }

        public static string shutdownServer_confirm {
            get {
                return ResourceManager.GetString("shutdownServer_confirm", resourceCulture);
            }
        }

        public static string shutdownServer_confirm_Houx{
            get {
                return ResourceManager.GetString("shutdownServer_confirm_Houx", resourceCulture);
            }
        }

        public static string shutdownServer_confirm_Keyk {
            get {
                return ResourceManager.GetString("shutdownServer_confirm_Keyk", resourceCulture);
            }
        }

        public static string shutdownServer_confirm_PRKI {
            get {
                return ResourceManager.GetString("shutdownServer_confirm_PRKI", resourceCulture);
            }
        }

        public static string shutdownServer_info {
            get {
                return ResourceManager.GetString("shutdownServer_info", resourceCulture);
            }
        }

        public static string shutdownServer_SecureDelete_confirm {
            get {
                return ResourceManager.GetString("shutdownServer_SecureDelete_confirm", resourceCulture);
            }
        }

        public static string shutdownService_error {
            get {
                return ResourceManager.GetString("shutdownService_error", resourceCulture);
            }
        }
        
        public static string SpColorViewer_Allocate_Memory_Fail {
            get {
                return ResourceManager.GetString("SpColorViewer_Allocate_Memory_Fail", resourceCulture);
            }
        }
        
        public static string SpColorViewer_System_Limit {
            get {
                return ResourceManager.GetString("SpColorViewer_System_Limit", resourceCulture);
            }
        }
        
        public static string SpColorViewer_Upadate_Fail {
            get {
                return ResourceManager.GetString("SpColorViewer_Upadate_Fail", resourceCulture);
            }
        }
        
        public static string specialPages_AddBackCover_MaxCount_Error {
            get {
                return ResourceManager.GetString("specialPages_AddBackCover_MaxCount_Error", resourceCulture);
            }
        }
        
        public static string specialPages_AddFrontCover_MaxCount_Error {
            get {
                return ResourceManager.GetString("specialPages_AddFrontCover_MaxCount_Error", resourceCulture);
            }
        }
        
        public static string specialPages_DeleteAllItems_Comfirm {
            get {
                return ResourceManager.GetString("specialPages_DeleteAllItems_Comfirm", resourceCulture);
            }
        }
        
        public static string specialPages_DeleteExceptionsItem_Comfirm {
            get {
                return ResourceManager.GetString("specialPages_DeleteExceptionsItem_Comfirm", resourceCulture);
            }
        }
        
        public static string specialPages_DeleteItem_Comfirm {
            get {
                return ResourceManager.GetString("specialPages_DeleteItem_Comfirm", resourceCulture);
            }
        }
        
        public static string specialPages_Exceptions_Create_Error {
            get {
                return ResourceManager.GetString("specialPages_Exceptions_Create_Error", resourceCulture);
            }
        }
        
        public static string specialPages_Exceptions_Create_Error_CyclePageRange {
            get {
                return ResourceManager.GetString("specialPages_Exceptions_Create_Error_CyclePageRange", resourceCulture);
            }
        }
        
        public static string specialPages_Exceptions_Create_Error_OutofCyclePage {
            get {
                return ResourceManager.GetString("specialPages_Exceptions_Create_Error_OutofCyclePage", resourceCulture);
            }
        }
        
        public static string specialPages_Exceptions_CyclePage_ValidateError {
            get {
                return ResourceManager.GetString("specialPages_Exceptions_CyclePage_ValidateError", resourceCulture);
            }
        }
        
        public static string specialPages_FormAndJobPagLlayout_CutStack_Comfirm {
            get {
                return ResourceManager.GetString("specialPages_FormAndJobPagLlayout_CutStack_Comfirm", resourceCulture);
            }
        }
        
        public static string specialPages_frontCover_inserts__error {
            get {
                return ResourceManager.GetString("specialPages_frontCover_inserts__error", resourceCulture);
            }
        }
    }
}
