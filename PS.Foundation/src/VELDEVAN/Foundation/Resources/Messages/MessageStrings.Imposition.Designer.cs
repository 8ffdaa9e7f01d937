namespace VELDEVAN.Foundation.Resources.Messages {
    public partial class MessageStrings {
        
        public static string errorLogSave_successed_SystemReboot {
            get {
                return ResourceManager.GetString("errorLogSave_successed_SystemReboot", resourceCulture);
            }
        }

        public static string errorLogSave_successed_SystemShutdown {
            get {
                return ResourceManager.GetString("errorLogSave_successed_SystemShutdown", resourceCulture);
            }
        }

        public static string errorLogSave_successed_SystemShutdownOnIOTUI {
            get {
                return ResourceManager.GetString("errorLogSave_successed_SystemShutdownOnIOTUI", resourceCulture);
            }
        }

        public static string errorLogUpload_canceled {
            get {
                return ResourceManager.GetString("errorLogUpload_canceled", resourceCulture);
            }
        }

        public static string errorLogUpload_compress_processing {
            get {
                return ResourceManager.GetString("errorLogUpload_compress_processing", resourceCulture);
            }
        }

        public static string errorLogUpload_upload_failed {
            get {
                return ResourceManager.GetString("errorLogUpload_upload_failed", resourceCulture);
            }
        }

        public static string errorLogUpload_upload_processing {
            get {
                return ResourceManager.GetString("errorLogUpload_upload_processing", resourceCulture);
            }
        }

        public static string errorLogUpload_upload_processing_post {
            get {
                return ResourceManager.GetString("errorLogUpload_upload_processing_post", resourceCulture);
            }
        }

        public static string errorSytemDownLogSaveComplete {
            get {
                return ResourceManager.GetString("errorSytemDownLogSaveComplete", resourceCulture);
            }
        }

        public static string errorSytemDownLogSaving {
            get {
                return ResourceManager.GetString("errorSytemDownLogSaving", resourceCulture);
            }
        }

        public static string externalOutput_PathLength_Range {
            get {
                return ResourceManager.GetString("externalOutput_PathLength_Range", resourceCulture);
            }
        }

        public static string eyeOneReturnValue_badAppPath_error {
            get {
                return ResourceManager.GetString("eyeOneReturnValue_badAppPath_error", resourceCulture);
            }
        }

        public static string eyeOneReturnValue_start_error {
            get {
                return ResourceManager.GetString("eyeOneReturnValue_start_error", resourceCulture);
            }
        }

        public static string eyeOneReturnValue_unexpected_error {
            get {
                return ResourceManager.GetString("eyeOneReturnValue_unexpected_error", resourceCulture);
            }
        }

        public static string eyeOneReturnValue_unSupported_error {
            get {
                return ResourceManager.GetString("eyeOneReturnValue_unSupported_error", resourceCulture);
            }
        }

        public static string faultJobRecovery_copy_outOfRange {
            get {
                return ResourceManager.GetString("faultJobRecovery_copy_outOfRange", resourceCulture);
            }
        }

        public static string faultJobRecovery_failed {
            get {
                return ResourceManager.GetString("faultJobRecovery_failed", resourceCulture);
            }
        }

        public static string faultJobRecovery_page_outOfRange {
            get {
                return ResourceManager.GetString("faultJobRecovery_page_outOfRange", resourceCulture);
            }
        }

        public static string FeatureCategory_categoryCharacter_err {
            get {
                return ResourceManager.GetString("FeatureCategory_categoryCharacter_err", resourceCulture);
            }
        }

        public static string FeatureCategory_categoryExisted_err {
            get {
                return ResourceManager.GetString("FeatureCategory_categoryExisted_err", resourceCulture);
            }
        }

        public static string FeatureCategory_categoryName_err {
            get {
                return ResourceManager.GetString("FeatureCategory_categoryName_err", resourceCulture);
            }
        }

        public static string FeatureCategory_delete_msg {
            get {
                return ResourceManager.GetString("FeatureCategory_delete_msg", resourceCulture);
            }
        }

        public static string FeatureCategory_deleteError_msg {
            get {
                return ResourceManager.GetString("FeatureCategory_deleteError_msg", resourceCulture);
            }
        }

        public static string FeatureCategory_deleteIniError_msg {
            get {
                return ResourceManager.GetString("FeatureCategory_deleteIniError_msg", resourceCulture);
            }
        }

        public static string FeatureSelection_AddCategory_msg {
            get {
                return ResourceManager.GetString("FeatureSelection_AddCategory_msg", resourceCulture);
            }
        }

        public static string FeatureSelection_UpdateCategory_msg {
            get {
                return ResourceManager.GetString("FeatureSelection_UpdateCategory_msg", resourceCulture);
            }
        }

        public static string file_Already_Copy {
            get {
                return ResourceManager.GetString("file_Already_Copy", resourceCulture);
            }
        }

        public static string file_Copy_Error {
            get {
                return ResourceManager.GetString("file_Copy_Error", resourceCulture);
            }
        }

        public static string file_Copy_SameName_Error {
            get {
                return ResourceManager.GetString("file_Copy_SameName_Error", resourceCulture);
            }
        }

        public static string file_delete_error_more {
            get {
                return ResourceManager.GetString("file_delete_error_more", resourceCulture);
            }
        }

        public static string file_delete_locked {
            get {
                return ResourceManager.GetString("file_delete_locked", resourceCulture);
            }
        }

        public static string file_delete_locked_more {
            get {
                return ResourceManager.GetString("file_delete_locked_more", resourceCulture);
            }
        }

        public static string file_delete_using {
            get {
                return ResourceManager.GetString("file_delete_using", resourceCulture);
            }
        }

        public static string file_DiskFull_Add_Error {
            get {
                return ResourceManager.GetString("file_DiskFull_Add_Error", resourceCulture);
            }
        }

        public static string file_edit_error {
            get {
                return ResourceManager.GetString("file_edit_error", resourceCulture);
            }
        }

        public static string file_edit_locked {
            get {
                return ResourceManager.GetString("file_edit_locked", resourceCulture);
            }
        }

        public static string file_Export_Error {
            get {
                return ResourceManager.GetString("file_Export_Error", resourceCulture);
            }
        }

        public static string file_FileName_LengthOver_Copy_Error {
            get {
                return ResourceManager.GetString("file_FileName_LengthOver_Copy_Error", resourceCulture);
            }
        }

        public static string file_Locked_Copy_Error {
            get {
                return ResourceManager.GetString("file_Locked_Copy_Error", resourceCulture);
            }
        }

        public static string file_MaxEntry_Add_Error {
            get {
                return ResourceManager.GetString("file_MaxEntry_Add_Error", resourceCulture);
            }
        }

        public static string file_MaxEntry_Copy_Error {
            get {
                return ResourceManager.GetString("file_MaxEntry_Copy_Error", resourceCulture);
            }
        }

        public static string file_MaxEntry_Import_Error {
            get {
                return ResourceManager.GetString("file_MaxEntry_Import_Error", resourceCulture);
            }
        }

        public static string file_MissMatchVersion_Import_Error {
            get {
                return ResourceManager.GetString("file_MissMatchVersion_Import_Error", resourceCulture);
            }
        }

        public static string file_Modify_NG_Copy_Error {
            get {
                return ResourceManager.GetString("file_Modify_NG_Copy_Error", resourceCulture);
            }
        }

        public static string file_Modify_NG_Edit_Error {
            get {
                return ResourceManager.GetString("file_Modify_NG_Edit_Error", resourceCulture);
            }
        }

        public static string file_new_error {
            get {
                return ResourceManager.GetString("file_new_error", resourceCulture);
            }
        }

        public static string file_Recset_NotExist_Error {
            get {
                return ResourceManager.GetString("file_Recset_NotExist_Error", resourceCulture);
            }
        }

        public static string file_rename_locked {
            get {
                return ResourceManager.GetString("file_rename_locked", resourceCulture);
            }
        }

        public static string file_rename_using {
            get {
                return ResourceManager.GetString("file_rename_using", resourceCulture);
            }
        }

        public static string file_ResourceList_DiskFull_Copy_Error {
            get {
                return ResourceManager.GetString("file_ResourceList_DiskFull_Copy_Error", resourceCulture);
            }
        }

        public static string file_ResourceList_NotExist_Copy_Error {
            get {
                return ResourceManager.GetString("file_ResourceList_NotExist_Copy_Error", resourceCulture);
            }
        }

        public static string fileManager_exportError {
            get {
                return ResourceManager.GetString("fileManager_exportError", resourceCulture);
            }
        }

        public static string fileManager_exportError_alreadyExist {
            get {
                return ResourceManager.GetString("fileManager_exportError_alreadyExist", resourceCulture);
            }
        }

        public static string fileManager_exportError_diskFull {
            get {
                return ResourceManager.GetString("fileManager_exportError_diskFull", resourceCulture);
            }
        }

        public static string fileManager_removeConfirm {
            get {
                return ResourceManager.GetString("fileManager_removeConfirm", resourceCulture);
            }
        }

        public static string fileManager_removeConfirm_hasOther {
            get {
                return ResourceManager.GetString("fileManager_removeConfirm_hasOther", resourceCulture);
            }
        }

        public static string fileManager_removeError {
            get {
                return ResourceManager.GetString("fileManager_removeError", resourceCulture);
            }
        }

        public static string fileManager_removeError_hasOther {
            get {
                return ResourceManager.GetString("fileManager_removeError_hasOther", resourceCulture);
            }
        }

        public static string fileSelection_fileList_failed {
            get {
                return ResourceManager.GetString("fileSelection_fileList_failed", resourceCulture);
            }
        }

        public static string fileSelection_folderList_failed {
            get {
                return ResourceManager.GetString("fileSelection_folderList_failed", resourceCulture);
            }
        }

        public static string fontDownload_start {
            get {
                return ResourceManager.GetString("fontDownload_start", resourceCulture);
            }
        }

        public static string fontDownload_startConfirm {
            get {
                return ResourceManager.GetString("fontDownload_startConfirm", resourceCulture);
            }
        }

        public static string fontDownload_startDL_fail {
            get {
                return ResourceManager.GetString("fontDownload_startDL_fail", resourceCulture);
            }
        }

        public static string fontDownload_startDL_success {
            get {
                return ResourceManager.GetString("fontDownload_startDL_success", resourceCulture);
            }
        }

        public static string fontDownload_stop {
            get {
                return ResourceManager.GetString("fontDownload_stop", resourceCulture);
            }
        }

        public static string fontDownload_stopConfirm {
            get {
                return ResourceManager.GetString("fontDownload_stopConfirm", resourceCulture);
            }
        }

        public static string fontDownload_stopDL_fail {
            get {
                return ResourceManager.GetString("fontDownload_stopDL_fail", resourceCulture);
            }
        }

        public static string fontDownload_stopDL_progress {
            get {
                return ResourceManager.GetString("fontDownload_stopDL_progress", resourceCulture);
            }
        }

        public static string fontDownload_stopDL_success {
            get {
                return ResourceManager.GetString("fontDownload_stopDL_success", resourceCulture);
            }
        }

        public static string fontDownload_stopScheduling_fail {
            get {
                return ResourceManager.GetString("fontDownload_stopScheduling_fail", resourceCulture);
            }
        }

        public static string fontListPrint_failed {
            get {
                return ResourceManager.GetString("fontListPrint_failed", resourceCulture);
            }
        }

        public static string fontListPrint_no_selection {
            get {
                return ResourceManager.GetString("fontListPrint_no_selection", resourceCulture);
            }
        }

        public static string fontUpdate_confirm {
            get {
                return ResourceManager.GetString("fontUpdate_confirm", resourceCulture);
            }
        }

        public static string fontUpdate_fail {
            get {
                return ResourceManager.GetString("fontUpdate_fail", resourceCulture);
            }
        }

        public static string fontUpdate_invalidFont {
            get {
                return ResourceManager.GetString("fontUpdate_invalidFont", resourceCulture);
            }
        }

        public static string fontUpdate_invalidFont_others {
            get {
                return ResourceManager.GetString("fontUpdate_invalidFont_others", resourceCulture);
            }
        }

        public static string forcePrint_failed {
            get {
                return ResourceManager.GetString("forcePrint_failed", resourceCulture);
            }
        }

        public static string forcePrint_seqence_paper {
            get {
                return ResourceManager.GetString("forcePrint_seqence_paper", resourceCulture);
            }
        }

        public static string FtpCln_SpoolView_Multi_PriRetrieve {
            get {
                return ResourceManager.GetString("FtpCln_SpoolView_Multi_PriRetrieve", resourceCulture);
            }
        }

        public static string FtpCln_SpoolView_Multi_PriRetrieveDelete {
            get {
                return ResourceManager.GetString("FtpCln_SpoolView_Multi_PriRetrieveDelete", resourceCulture);
            }
        }

        public static string FtpCln_SpoolView_PriRetrieve {
            get {
                return ResourceManager.GetString("FtpCln_SpoolView_PriRetrieve", resourceCulture);
            }
        }

        public static string FtpCln_SpoolView_PriRetrieveCancel {
            get {
                return ResourceManager.GetString("FtpCln_SpoolView_PriRetrieveCancel", resourceCulture);
            }
        }

        public static string FtpCln_SpoolView_PriRetrieveDelete {
            get {
                return ResourceManager.GetString("FtpCln_SpoolView_PriRetrieveDelete", resourceCulture);
            }
        }

        public static string Gadget_Cannot_Move {
            get {
                return ResourceManager.GetString("Gadget_Cannot_Move", resourceCulture);
            }
        }

        public static string Gadget_CanRemove_Msg {
            get {
                return ResourceManager.GetString("Gadget_CanRemove_Msg", resourceCulture);
            }
        }

        public static string Gadget_Page_CanRemove_Msg {
            get {
                return ResourceManager.GetString("Gadget_Page_CanRemove_Msg", resourceCulture);
            }
        }

        public static string GamutViewer_not_file_selected_error {
            get {
                return ResourceManager.GetString("GamutViewer_not_file_selected_error", resourceCulture);
            }
        }

        public static string getUserDefinitionSize_AutoCalcRepeat_Error {
            get {
                return ResourceManager.GetString("getUserDefinitionSize_AutoCalcRepeat_Error", resourceCulture);
            }
        }

        public static string getUserDefinitionSize_Error {
            get {
                return ResourceManager.GetString("getUserDefinitionSize_Error", resourceCulture);
            }
        }

        public static string gridView_print_failed {
            get {
                return ResourceManager.GetString("gridView_print_failed", resourceCulture);
            }
        }

        public static string GridView_saveFailed {
            get {
                return ResourceManager.GetString("GridView_saveFailed", resourceCulture);
            }
        }

        public static string head_decurlerdefault_execute {
            get {
                return ResourceManager.GetString("head_decurlerdefault_execute", resourceCulture);
            }
        }

        public static string headCorrection_Init_error {
            get {
                return ResourceManager.GetString("headCorrection_Init_error", resourceCulture);
            }
        }

        public static string headHeaterTouch_Temp_Range {
            get {
                return ResourceManager.GetString("headHeaterTouch_Temp_Range", resourceCulture);
            }
        }

        public static string headLocal_ASA_HorizontalPosition_Range {
            get {
                return ResourceManager.GetString("headLocal_ASA_HorizontalPosition_Range", resourceCulture);
            }
        }

        public static string headLocal_ASA_VerticalPosition_Range {
            get {
                return ResourceManager.GetString("headLocal_ASA_VerticalPosition_Range", resourceCulture);
            }
        }

        public static string headLocal_HorizontalPosition_Range {
            get {
                return ResourceManager.GetString("headLocal_HorizontalPosition_Range", resourceCulture);
            }
        }

        public static string headLocal_VerticalPosition_Range {
            get {
                return ResourceManager.GetString("headLocal_VerticalPosition_Range", resourceCulture);
            }
        }

        public static string HeadMaintenance_MaintenanceStartError {
            get {
                return ResourceManager.GetString("HeadMaintenance_MaintenanceStartError", resourceCulture);
            }
        }

        public static string headOperation_Cancel_error {
            get {
                return ResourceManager.GetString("headOperation_Cancel_error", resourceCulture);
            }
        }

        public static string headOperation_Stop_error {
            get {
                return ResourceManager.GetString("headOperation_Stop_error", resourceCulture);
            }
        }

        public static string IE_dpiOver_error {
            get {
                return ResourceManager.GetString("IE_dpiOver_error", resourceCulture);
            }
        }

        public static string IE_MF_CI_MemoryOver_error {
            get {
                return ResourceManager.GetString("IE_MF_CI_MemoryOver_error", resourceCulture);
            }
        }

        public static string ie_page_not_find_error {
            get {
                return ResourceManager.GetString("ie_page_not_find_error", resourceCulture);
            }
        }

        public static string ILS_apply_confirm {
            get {
                return ResourceManager.GetString("ILS_apply_confirm", resourceCulture);
            }
        }

        public static string ILS_cancel_confirm {
            get {
                return ResourceManager.GetString("ILS_cancel_confirm", resourceCulture);
            }
        }

        public static string ILS_colorRegiSensor_confirm {
            get {
                return ResourceManager.GetString("ILS_colorRegiSensor_confirm", resourceCulture);
            }
        }

        public static string ILS_ColorRegiSensor_Result_error {
            get {
                return ResourceManager.GetString("ILS_ColorRegiSensor_Result_error", resourceCulture);
            }
        }

        public static string ILS_ColorRevision_Result_error {
            get {
                return ResourceManager.GetString("ILS_ColorRevision_Result_error", resourceCulture);
            }
        }

        public static string ILS_End_error {
            get {
                return ResourceManager.GetString("ILS_End_error", resourceCulture);
            }
        }

        public static string ILS_RegistResource_error {
            get {
                return ResourceManager.GetString("ILS_RegistResource_error", resourceCulture);
            }
        }

        public static string ILS_Result_error {
            get {
                return ResourceManager.GetString("ILS_Result_error", resourceCulture);
            }
        }

        public static string ILS_Result_print_abort {
            get {
                return ResourceManager.GetString("ILS_Result_print_abort", resourceCulture);
            }
        }

        public static string ILS_ResumeSchedule_error {
            get {
                return ResourceManager.GetString("ILS_ResumeSchedule_error", resourceCulture);
            }
        }

        public static string ILS_Start_error {
            get {
                return ResourceManager.GetString("ILS_Start_error", resourceCulture);
            }
        }

        public static string ILS_Start_error_no_media {
            get {
                return ResourceManager.GetString("ILS_Start_error_no_media", resourceCulture);
            }
        }

        public static string ILS_StopSchedule_error {
            get {
                return ResourceManager.GetString("ILS_StopSchedule_error", resourceCulture);
            }
        }

        public static string Imposer_Booklet_PreviewFinish_Warn {
            get {
                return ResourceManager.GetString("Imposer_Booklet_PreviewFinish_Warn", resourceCulture);
            }
        }

        public static string Imposer_ChangeFailed_NotReady {
            get {
                return ResourceManager.GetString("Imposer_ChangeFailed_NotReady", resourceCulture);
            }
        }

        public static string Imposer_ConflictSettings_Confirm {
            get {
                return ResourceManager.GetString("Imposer_ConflictSettings_Confirm", resourceCulture);
            }
        }

        public static string Imposer_CreateFormThumbnail_Confirm {
            get {
                return ResourceManager.GetString("Imposer_CreateFormThumbnail_Confirm", resourceCulture);
            }
        }

        public static string Imposer_Delete_SpecialPages_Confirm_Bkb {
            get {
                return ResourceManager.GetString("Imposer_Delete_SpecialPages_Confirm_Bkb", resourceCulture);
            }
        }

        public static string Imposer_Delete_SpecialPages_Confirm_Tmp {
            get {
                return ResourceManager.GetString("Imposer_Delete_SpecialPages_Confirm_Tmp", resourceCulture);
            }
        }

        public static string Imposer_Form_NotExist_Warn {
            get {
                return ResourceManager.GetString("Imposer_Form_NotExist_Warn", resourceCulture);
            }
        }

        public static string Imposer_Form_Password_Warn {
            get {
                return ResourceManager.GetString("Imposer_Form_Password_Warn", resourceCulture);
            }
        }

        public static string Imposer_JointJob_Change_CommonSetting_Confirm {
            get {
                return ResourceManager.GetString("Imposer_JointJob_Change_CommonSetting_Confirm", resourceCulture);
            }
        }

        public static string Imposer_JointJob_CommonSetting_Confirm {
            get {
                return ResourceManager.GetString("Imposer_JointJob_CommonSetting_Confirm", resourceCulture);
            }
        }

        public static string Imposer_PageRange_Length_Error {
            get {
                return ResourceManager.GetString("Imposer_PageRange_Length_Error", resourceCulture);
            }
        }

        public static string Imposer_StartFailed_NotReady {
            get {
                return ResourceManager.GetString("Imposer_StartFailed_NotReady", resourceCulture);
            }
        }

        public static string Imposer_WaterMark_NotExist_Warn {
            get {
                return ResourceManager.GetString("Imposer_WaterMark_NotExist_Warn", resourceCulture);
            }
        }

        public static string Imposer_WaterMark_Password_Warn {
            get {
                return ResourceManager.GetString("Imposer_WaterMark_Password_Warn", resourceCulture);
            }
        }

        public static string imposition_barcodeText_warning {
            get {
                return ResourceManager.GetString("imposition_barcodeText_warning", resourceCulture);
            }
        }

        public static string imposition_beforeCancel_confirm {
            get {
                return ResourceManager.GetString("imposition_beforeCancel_confirm", resourceCulture);
            }
        }

        public static string imposition_blanksheet_overwrite_confirm {
            get {
                return ResourceManager.GetString("imposition_blanksheet_overwrite_confirm", resourceCulture);
            }
        }

        public static string imposition_catalog_page_notcorrect {
            get {
                return ResourceManager.GetString("imposition_catalog_page_notcorrect", resourceCulture);
            }
        }

        public static string imposition_exception_gaps_number_exist_error {
            get {
                return ResourceManager.GetString("imposition_exception_gaps_number_exist_error", resourceCulture);
            }
        }

        public static string imposition_exception_gaps_number_max_error {
            get {
                return ResourceManager.GetString("imposition_exception_gaps_number_max_error", resourceCulture);
            }
        }

        public static string imposition_exception_gaps_number_no_error {
            get {
                return ResourceManager.GetString("imposition_exception_gaps_number_no_error", resourceCulture);
            }
        }

        public static string imposition_exception_gaps_number_outside_range_error {
            get {
                return ResourceManager.GetString("imposition_exception_gaps_number_outside_range_error", resourceCulture);
            }
        }

        public static string imposition_form_layout_error {
            get {
                return ResourceManager.GetString("imposition_form_layout_error", resourceCulture);
            }
        }

        public static string imposition_formMapping_bookbind_layout_error {
            get {
                return ResourceManager.GetString("imposition_formMapping_bookbind_layout_error", resourceCulture);
            }
        }

        public static string imposition_formMapping_bookbind_warning {
            get {
                return ResourceManager.GetString("imposition_formMapping_bookbind_warning", resourceCulture);
            }
        }

        public static string imposition_get_mark_size_failed {
            get {
                return ResourceManager.GetString("imposition_get_mark_size_failed", resourceCulture);
            }
        }

        public static string imposition_getLayout_fail {
            get {
                return ResourceManager.GetString("imposition_getLayout_fail", resourceCulture);
            }
        }

        public static string imposition_getLayout_timeout {
            get {
                return ResourceManager.GetString("imposition_getLayout_timeout", resourceCulture);
            }
        }

        public static string imposition_illegal_custom_size {
            get {
                return ResourceManager.GetString("imposition_illegal_custom_size", resourceCulture);
            }
        }

        public static string imposition_illegal_offset {
            get {
                return ResourceManager.GetString("imposition_illegal_offset", resourceCulture);
            }
        }

        public static string imposition_impositionGangUpMethod_warn {
            get {
                return ResourceManager.GetString("imposition_impositionGangUpMethod_warn", resourceCulture);
            }
        }

        public static string imposition_lpsizeover_error {
            get {
                return ResourceManager.GetString("imposition_lpsizeover_error", resourceCulture);
            }
        }

        public static string imposition_outputPaperHeight_inputUnit_Warning {
            get {
                return ResourceManager.GetString("imposition_outputPaperHeight_inputUnit_Warning", resourceCulture);
            }
        }

        public static string imposition_outputPaperHeight_inputUnit_Warning_300dpi {
            get {
                return ResourceManager.GetString("imposition_outputPaperHeight_inputUnit_Warning_300dpi", resourceCulture);
            }
        }

        public static string imposition_over_capacity_pages_on_template_error {
            get {
                return ResourceManager.GetString("imposition_over_capacity_pages_on_template_error", resourceCulture);
            }
        }

        public static string imposition_over_capacity_pages_per_sheet_error {
            get {
                return ResourceManager.GetString("imposition_over_capacity_pages_per_sheet_error", resourceCulture);
            }
        }

        public static string imposition_over_upper_limit_page_count_error {
            get {
                return ResourceManager.GetString("imposition_over_upper_limit_page_count_error", resourceCulture);
            }
        }

        public static string imposition_pagefile_error {
            get {
                return ResourceManager.GetString("imposition_pagefile_error", resourceCulture);
            }
        }

        public static string imposition_paper_notSelect {
            get {
                return ResourceManager.GetString("imposition_paper_notSelect", resourceCulture);
            }
        }

        public static string imposition_printablareaover_error {
            get {
                return ResourceManager.GetString("imposition_printablareaover_error", resourceCulture);
            }
        }

        public static string imposition_printable_area_warning {
            get {
                return ResourceManager.GetString("imposition_printable_area_warning", resourceCulture);
            }
        }

        public static string imposition_save_confirm {
            get {
                return ResourceManager.GetString("imposition_save_confirm", resourceCulture);
            }
        }

        public static string imposition_save_failed {
            get {
                return ResourceManager.GetString("imposition_save_failed", resourceCulture);
            }
        }

        public static string imposition_sheet_number_outside_range_error {
            get {
                return ResourceManager.GetString("imposition_sheet_number_outside_range_error", resourceCulture);
            }
        }

        public static string imposition_sizeover_error {
            get {
                return ResourceManager.GetString("imposition_sizeover_error", resourceCulture);
            }
        }

        public static string imposition_template_not_selected_error {
            get {
                return ResourceManager.GetString("imposition_template_not_selected_error", resourceCulture);
            }
        }

        public static string imposition_totalpage_zero_error {
            get {
                return ResourceManager.GetString("imposition_totalpage_zero_error", resourceCulture);
            }
        }

        public static string impositionTemplate_edit_notPermit_onServer {
            get {
                return ResourceManager.GetString("impositionTemplate_edit_notPermit_onServer", resourceCulture);
            }
        }

        public static string impositionTemplate_read_notPermit_onServer {
            get {
                return ResourceManager.GetString("impositionTemplate_read_notPermit_onServer", resourceCulture);
            }
        }

        public static string ImpositionTemplate_StartFailed_NotReady {
            get {
                return ResourceManager.GetString("ImpositionTemplate_StartFailed_NotReady", resourceCulture);
            }
        }

        public static string inkEstimation_cancel_collect_coverage_failed {
            get {
                return ResourceManager.GetString("inkEstimation_cancel_collect_coverage_failed", resourceCulture);
            }
        }

        public static string inkEstimation_collect_coverage_failed {
            get {
                return ResourceManager.GetString("inkEstimation_collect_coverage_failed", resourceCulture);
            }
        }

        public static string inkEstimation_csv_same_override {
            get {
                return ResourceManager.GetString("inkEstimation_csv_same_override", resourceCulture);
            }
        }

        public static string inkEstimation_get_inkvolumes_failed {
            get {
                return ResourceManager.GetString("inkEstimation_get_inkvolumes_failed", resourceCulture);
            }
        }

        public static string inkEstimation_page_number_outside_range_error {
            get {
                return ResourceManager.GetString("inkEstimation_page_number_outside_range_error", resourceCulture);
            }
        }

        public static string inkEstimation_remove_collectimage_failed {
            get {
                return ResourceManager.GetString("inkEstimation_remove_collectimage_failed", resourceCulture);
            }
        }

        public static string inkEstimation_save_failed {
            get {
                return ResourceManager.GetString("inkEstimation_save_failed", resourceCulture);
            }
        }

        public static string inkEstimation_start_estimate_confirm {
            get {
                return ResourceManager.GetString("inkEstimation_start_estimate_confirm", resourceCulture);
            }
        }

        public static string inspection_allocation_notify_job {
            get {
                return ResourceManager.GetString("inspection_allocation_notify_job", resourceCulture);
            }
        }

        public static string inspection_change_notify_job {
            get {
                return ResourceManager.GetString("inspection_change_notify_job", resourceCulture);
            }
        }

        public static string inspection_data_crop_error {
            get {
                return ResourceManager.GetString("inspection_data_crop_error", resourceCulture);
            }
        }

        public static string inspection_data_get_failed {
            get {
                return ResourceManager.GetString("inspection_data_get_failed", resourceCulture);
            }
        }

        public static string inspection_reprint_error {
            get {
                return ResourceManager.GetString("inspection_reprint_error", resourceCulture);
            }
        }

        public static string Inspection_RIPFile_Message {
            get {
                return ResourceManager.GetString("Inspection_RIPFile_Message", resourceCulture);
            }
        }

        public static string inspection_sameName_notify {
            get {
                return ResourceManager.GetString("inspection_sameName_notify", resourceCulture);
            }
        }

        public static string inspection_sameName_notify_job {
            get {
                return ResourceManager.GetString("inspection_sameName_notify_job", resourceCulture);
            }
        }

        public static string Inspection_settingModeOff_Message {
            get {
                return ResourceManager.GetString("Inspection_settingModeOff_Message", resourceCulture);
            }
        }

        public static string inspection_shapeCount_error {
            get {
                return ResourceManager.GetString("inspection_shapeCount_error", resourceCulture);
            }
        }

        public static string inspection_summary_get_failed {
            get {
                return ResourceManager.GetString("inspection_summary_get_failed", resourceCulture);
            }
        }

        public static string inspectionCodeResultSave_communicationError {
            get {
                return ResourceManager.GetString("inspectionCodeResultSave_communicationError", resourceCulture);
            }
        }

        public static string inspectionCodeResultSave_notFound {
            get {
                return ResourceManager.GetString("inspectionCodeResultSave_notFound", resourceCulture);
            }
        }

        public static string inspectionCodeResultSave_notFound_SixJobOver {
            get {
                return ResourceManager.GetString("inspectionCodeResultSave_notFound_SixJobOver", resourceCulture);
            }
        }

        public static string inspectionCodeResultSave_othersFailed {
            get {
                return ResourceManager.GetString("inspectionCodeResultSave_othersFailed", resourceCulture);
            }
        }

        public static string inspectionCodeResultSave_resultSaving {
            get {
                return ResourceManager.GetString("inspectionCodeResultSave_resultSaving", resourceCulture);
            }
        }

        public static string inspectionEnviromentSetting_error {
            get {
                return ResourceManager.GetString("inspectionEnviromentSetting_error", resourceCulture);
            }
        }

        public static string InspectionEquipment_FileDelete_Error {
            get {
                return ResourceManager.GetString("InspectionEquipment_FileDelete_Error", resourceCulture);
            }
        }

        public static string InspectionEquipment_ImageData_Error {
            get {
                return ResourceManager.GetString("InspectionEquipment_ImageData_Error", resourceCulture);
            }
        }

        public static string InspectionEquipment_PageNo_Outside {
            get {
                return ResourceManager.GetString("InspectionEquipment_PageNo_Outside", resourceCulture);
            }
        }

        public static string inspectionLevel_Print_error_default {
            get {
                return ResourceManager.GetString("inspectionLevel_Print_error_default", resourceCulture);
            }
        }

        public static string inspectionProp_Apply_failed {
            get {
                return ResourceManager.GetString("inspectionProp_Apply_failed", resourceCulture);
            }
        }

        public static string inspectionProp_nameNone_error {
            get {
                return ResourceManager.GetString("inspectionProp_nameNone_error", resourceCulture);
            }
        }
    }
}
