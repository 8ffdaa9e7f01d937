namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class MessageStrings {

        public static string calibTarget_getList_error { get { return ResourceManager.GetString("calibTarget_getList_error", resourceCulture); } }
        public static string calibTarget_nameNone_error { get { return ResourceManager.GetString("calibTarget_nameNone_error", resourceCulture); } }
        public static string calibTargetCreation_calcUITargetParam_error { get { return ResourceManager.GetString("calibTargetCreation_calcUITargetParam_error", resourceCulture); } }
        public static string calibTargetEdit_getInfo_error { get { return ResourceManager.GetString("calibTargetEdit_getInfo_error", resourceCulture); } }
        public static string calibTargetEdit_rename_same_error { get { return ResourceManager.GetString("calibTargetEdit_rename_same_error", resourceCulture); } }
        public static string calibTargetEdit_update_error { get { return ResourceManager.GetString("calibTargetEdit_update_error", resourceCulture); } }
        public static string calibTargetSave_save_error { get { return ResourceManager.GetString("calibTargetSave_save_error", resourceCulture); } }
        public static string calibTargetSave_save_same_override { get { return ResourceManager.GetString("calibTargetSave_save_same_override", resourceCulture); } }
        public static string calibUpdateRestore_undo_confirm { get { return ResourceManager.GetString("calibUpdateRestore_undo_confirm", resourceCulture); } }
        public static string calibUpdateRestore_undo_notexist_error { get { return ResourceManager.GetString("calibUpdateRestore_undo_notexist_error", resourceCulture); } }
        public static string calibUpdateRestore_undo_other_error { get { return ResourceManager.GetString("calibUpdateRestore_undo_other_error", resourceCulture); } }
        public static string calibViewPropertyView_defaultExplain_iconText { get { return ResourceManager.GetString("calibViewPropertyView_defaultExplain_iconText", resourceCulture); } }
        public static string calibViewPropertyView_measuredExplain_iconText { get { return ResourceManager.GetString("calibViewPropertyView_measuredExplain_iconText", resourceCulture); } }
        public static string calibViewResults_exceedFeedbackTimes { get { return ResourceManager.GetString("calibViewResults_exceedFeedbackTimes", resourceCulture); } }
        public static string calibViewResults_fileNamenone_error { get { return ResourceManager.GetString("calibViewResults_fileNamenone_error", resourceCulture); } }
        public static string cancelCreateImageFailed_OnAddExternalJob {
            get {
                return ResourceManager.GetString("cancelCreateImageFailed_OnAddExternalJob", resourceCulture);
            }
        }
        
        public static string cancelCreateImageFailed_OnInsertExternalPage {
            get {
                return ResourceManager.GetString("cancelCreateImageFailed_OnInsertExternalPage", resourceCulture);
            }
        }
        
        public static string cancelCreateImageFailed_OnMemberJobReplicate {
            get {
                return ResourceManager.GetString("cancelCreateImageFailed_OnMemberJobReplicate", resourceCulture);
            }
        }
        
        public static string cancelCreateImageFailed_OnShowJobDetail {
            get {
                return ResourceManager.GetString("cancelCreateImageFailed_OnShowJobDetail", resourceCulture);
            }
        }

        public static string CancelPrinter_confirm {
            get {
                return ResourceManager.GetString("CancelPrinter_confirm", resourceCulture);
            }
        }
        
        public static string ccf_restartServer_confirm {
            get {
                return ResourceManager.GetString("ccf_restartServer_confirm", resourceCulture);
            }
        }
        public static string ccf_shutdownServer_confirm {
            get {
                return ResourceManager.GetString("ccf_shutdownServer_confirm", resourceCulture);
            }
        }
        public static string changePassword_newpassword_empty {
            get {
                return ResourceManager.GetString("changePassword_newpassword_empty", resourceCulture);
            }
        }
        public static string changePassword_newpassword_mismatch {
            get {
                return ResourceManager.GetString("changePassword_newpassword_mismatch", resourceCulture);
            }
        }
        public static string changePassword_not_logged_on {
            get {
                return ResourceManager.GetString("changePassword_not_logged_on", resourceCulture);
            }
        }
        public static string changePassword_oldpassword_empty {
            get {
                return ResourceManager.GetString("changePassword_oldpassword_empty", resourceCulture);
            }
        }
        public static string changePassword_succeeded {
            get {
                return ResourceManager.GetString("changePassword_succeeded", resourceCulture);
            }
        }
        public static string clibSaveAssign_save_same_override { get { return ResourceManager.GetString("clibSaveAssign_save_same_override", resourceCulture); } }
        public static string cluster_allocate_Comfirm { get { return ResourceManager.GetString("cluster_allocate_Comfirm", resourceCulture); } }
        public static string cluster_assign_active_job_error { get { return ResourceManager.GetString("cluster_assign_active_job_error", resourceCulture); } }
        public static string cluster_assign_error { get { return ResourceManager.GetString("cluster_assign_error", resourceCulture); } }
        public static string Cluster_Edit_Other_Error { get { return ResourceManager.GetString("Cluster_Edit_Other_Error", resourceCulture); } }
        public static string Cluster_Edit_Processing_Job_Error { get { return ResourceManager.GetString("Cluster_Edit_Processing_Job_Error", resourceCulture); } }
        public static string cluster_release_active_job_error { get { return ResourceManager.GetString("cluster_release_active_job_error", resourceCulture); } }
        public static string cluster_release_Comfirm { get { return ResourceManager.GetString("cluster_release_Comfirm", resourceCulture); } }
        public static string cluster_release_error { get { return ResourceManager.GetString("cluster_release_error", resourceCulture); } }
        public static string cmsSpot_Insert_error { get { return ResourceManager.GetString("cmsSpot_Insert_error", resourceCulture); } }
        public static string cmsSpot_Update_error { get { return ResourceManager.GetString("cmsSpot_Update_error", resourceCulture); } }
        public static string cmykInputProfile_edit_none_error { get { return ResourceManager.GetString("cmykInputProfile_edit_none_error", resourceCulture); } }
        public static string cmykInputProfile_edit_same_override { get { return ResourceManager.GetString("cmykInputProfile_edit_same_override", resourceCulture); } }
        public static string cmykInputProfile_import_notSelect { get { return ResourceManager.GetString("cmykInputProfile_import_notSelect", resourceCulture); } }
        public static string cmykInputProfile_notSelect { get { return ResourceManager.GetString("cmykInputProfile_notSelect", resourceCulture); } }
        public static string colorMeasurement_fileNameEmpty_error { get { return ResourceManager.GetString("colorMeasurement_fileNameEmpty_error", resourceCulture); } }
        public static string colorReaderReturnValue_failure_error { get { return ResourceManager.GetString("colorReaderReturnValue_failure_error", resourceCulture); } }
        public static string colorReplace_Copy_error { get { return ResourceManager.GetString("colorReplace_Copy_error", resourceCulture); } }
        public static string colorReplace_export_fail { get { return ResourceManager.GetString("colorReplace_export_fail", resourceCulture); } }
        public static string colorReplace_not_select_spotColor { get { return ResourceManager.GetString("colorReplace_not_select_spotColor", resourceCulture); } }
        public static string colorReplace_overwrite { get { return ResourceManager.GetString("colorReplace_overwrite", resourceCulture); } }
        public static string colorReplaceProfile_import_notSelect { get { return ResourceManager.GetString("colorReplaceProfile_import_notSelect", resourceCulture); } }
        public static string colorReplaceProp_Apply_failed { get { return ResourceManager.GetString("colorReplaceProp_Apply_failed", resourceCulture); } }
        public static string colorReplaceProp_delete { get { return ResourceManager.GetString("colorReplaceProp_delete", resourceCulture); } }
        public static string colorReplaceProp_nameNone_error { get { return ResourceManager.GetString("colorReplaceProp_nameNone_error", resourceCulture); } }
        public static string colorReplaceProp_sameName_notify { get { return ResourceManager.GetString("colorReplaceProp_sameName_notify", resourceCulture); } }
        public static string colorReplaceProp_Update_error { get { return ResourceManager.GetString("colorReplaceProp_Update_error", resourceCulture); } }
        public static string colorReplaceSelectSpot_Select_failed { get { return ResourceManager.GetString("colorReplaceSelectSpot_Select_failed", resourceCulture); } }
        public static string colorResource_delete { get { return ResourceManager.GetString("colorResource_delete", resourceCulture); } }
        public static string comLogsSave_download_error { get { return ResourceManager.GetString("comLogsSave_download_error", resourceCulture); } }
        public static string comLogsSave_failed { get { return ResourceManager.GetString("comLogsSave_failed", resourceCulture); } }
        public static string comLogsSave_no_file { get { return ResourceManager.GetString("comLogsSave_no_file", resourceCulture); } }
        public static string common_data_load_failed { get { return ResourceManager.GetString("common_data_load_failed", resourceCulture); } }
        public static string common_dataGrid_line_del { get { return ResourceManager.GetString("common_dataGrid_line_del", resourceCulture); } }
        public static string common_file_generalException { get { return ResourceManager.GetString("common_file_generalException", resourceCulture); } }
        public static string common_file_NotFound { get { return ResourceManager.GetString("common_file_NotFound", resourceCulture); } }
        public static string common_file_unauthorizedAccess { get { return ResourceManager.GetString("common_file_unauthorizedAccess", resourceCulture); } }
        public static string common_file_unauthorizedAccess_read { get { return ResourceManager.GetString("common_file_unauthorizedAccess_read", resourceCulture); } }
        public static string common_file_upload_network_error { get { return ResourceManager.GetString("common_file_upload_network_error", resourceCulture); } }
        public static string common_file_upload_request_uri_too_long { get { return ResourceManager.GetString("common_file_upload_request_uri_too_long", resourceCulture); } }
        public static string common_import_upload_fail { get { return ResourceManager.GetString("common_import_upload_fail", resourceCulture); } }
        public static string common_list_content_del { get { return ResourceManager.GetString("common_list_content_del", resourceCulture); } }
        public static string common_password_did_not_Input { get { return ResourceManager.GetString("common_password_did_not_Input", resourceCulture); } }
        public static string common_passwords_did_not_Match { get { return ResourceManager.GetString("common_passwords_did_not_Match", resourceCulture); } }
        public static string common_resource_export_already_exist { get { return ResourceManager.GetString("common_resource_export_already_exist", resourceCulture); } }
        public static string common_resource_export_progress { get { return ResourceManager.GetString("common_resource_export_progress", resourceCulture); } }
        public static string common_resource_import_already_exist { get { return ResourceManager.GetString("common_resource_import_already_exist", resourceCulture); } }
        public static string common_resource_import_progress { get { return ResourceManager.GetString("common_resource_import_progress", resourceCulture); } }
        public static string common_resource_property_failed { get { return ResourceManager.GetString("common_resource_property_failed", resourceCulture); } }
        public static string common_settings_apply { get { return ResourceManager.GetString("common_settings_apply", resourceCulture); } }
        public static string common_settings_close { get { return ResourceManager.GetString("common_settings_close", resourceCulture); } }
        public static string common_upload_filesize_max_error { get { return ResourceManager.GetString("common_upload_filesize_max_error", resourceCulture); } }
        public static string CommonAsyncFailed { get { return ResourceManager.GetString("CommonAsyncFailed", resourceCulture); } }
        public static string CommonInputRangeWarning { get { return ResourceManager.GetString("CommonInputRangeWarning", resourceCulture); } }
        public static string CommonReqFailed { get { return ResourceManager.GetString("CommonReqFailed", resourceCulture); } }
        public static string CommonSecondInputUnitWarning { get { return ResourceManager.GetString("CommonSecondInputUnitWarning", resourceCulture); } }
        public static string CommonSettingFailed { get { return ResourceManager.GetString("CommonSettingFailed", resourceCulture); } }
        public static string confirm_job_password_failed { get { return ResourceManager.GetString("confirm_job_password_failed", resourceCulture); } }
        public static string consoleLog_export_failed { get { return ResourceManager.GetString("consoleLog_export_failed", resourceCulture); } }
        public static string consoleLog_export_no_filename { get { return ResourceManager.GetString("consoleLog_export_no_filename", resourceCulture); } }
        public static string consoleLog_export_not_selected { get { return ResourceManager.GetString("consoleLog_export_not_selected", resourceCulture); } }
        public static string Consume_DegassingModule_ExchangeMessage {
            get {
                return ResourceManager.GetString("Consume_DegassingModule_ExchangeMessage", resourceCulture);
            }
        }
        
        public static string Consume_DryerHeater_ExchangeMessage {
            get {
                return ResourceManager.GetString("Consume_DryerHeater_ExchangeMessage", resourceCulture);
            }
        }
        
        public static string Consume_Exchange_Failed {
            get {
                return ResourceManager.GetString("Consume_Exchange_Failed", resourceCulture);
            }
        }
        
        public static string Consume_Exchange_InkToPreserve_Confirm {
            get {
                return ResourceManager.GetString("Consume_Exchange_InkToPreserve_Confirm", resourceCulture);
            }
        }
        
        public static string Consume_Exchange_InkToPreserve_Continue_Warning {
            get {
                return ResourceManager.GetString("Consume_Exchange_InkToPreserve_Continue_Warning", resourceCulture);
            }
        }
        
        public static string Consume_Exchange_PreserveToInk_Confirm {
            get {
                return ResourceManager.GetString("Consume_Exchange_PreserveToInk_Confirm", resourceCulture);
            }
        }
        
        public static string Consume_Exchange_PreserveToInk_Continue_Warning {
            get {
                return ResourceManager.GetString("Consume_Exchange_PreserveToInk_Continue_Warning", resourceCulture);
            }
        }
        
        public static string Consume_Filtration_ExchangeMessage {
            get {
                return ResourceManager.GetString("Consume_Filtration_ExchangeMessage", resourceCulture);
            }
        }
        
        public static string Consume_Ink_Notset_Failed {
            get {
                return ResourceManager.GetString("Consume_Ink_Notset_Failed", resourceCulture);
            }
        }
        
        public static string Consume_Maintenance_ExchangeMessage {
            get {
                return ResourceManager.GetString("Consume_Maintenance_ExchangeMessage", resourceCulture);
            }
        }
        
        public static string Consume_MistFilter_ExchangeMessage {
            get {
                return ResourceManager.GetString("Consume_MistFilter_ExchangeMessage", resourceCulture);
            }
        }
        
        public static string Consume_PaperPowder_ExchangeMessage {
            get {
                return ResourceManager.GetString("Consume_PaperPowder_ExchangeMessage", resourceCulture);
            }
        }
        
        public static string Consume_PinchRoller_ExchangeMessage {
            get {
                return ResourceManager.GetString("Consume_PinchRoller_ExchangeMessage", resourceCulture);
            }
        }
        
        public static string Consume_Preserve_Filled_Failed {
            get {
                return ResourceManager.GetString("Consume_Preserve_Filled_Failed", resourceCulture);
            }
        }
        
        public static string Consume_Preserve_Tube_Notset_Failed {
            get {
                return ResourceManager.GetString("Consume_Preserve_Tube_Notset_Failed", resourceCulture);
            }
        }
        
        public static string Consume_Waste_Full_Failed {
            get {
                return ResourceManager.GetString("Consume_Waste_Full_Failed", resourceCulture);
            }
        }
        
        public static string Consume_Waste_Notset_Failed {
            get {
                return ResourceManager.GetString("Consume_Waste_Notset_Failed", resourceCulture);
            }
        }
        
        public static string copy_progressing_post {
            get {
                return ResourceManager.GetString("copy_progressing_post", resourceCulture);
            }
        }
        
        public static string correction_CorrectionValue_Range {
            get {
                return ResourceManager.GetString("correction_CorrectionValue_Range", resourceCulture);
            }
        }
        
        public static string cpmp_localeChange_comfirm {
            get {
                return ResourceManager.GetString("cpmp_localeChange_comfirm", resourceCulture);
            }
        }
        
        public static string cpmp_start_error {
            get {
                return ResourceManager.GetString("cpmp_start_error", resourceCulture);
            }
        }
        
        public static string cpmp_ultraLowSetting_warning {
            get {
                return ResourceManager.GetString("cpmp_ultraLowSetting_warning", resourceCulture);
            }
        }
        
        public static string createBuildJob_authMode_warn {
            get {
                return ResourceManager.GetString("createBuildJob_authMode_warn", resourceCulture);
            }
        }
        
        public static string createBuildJob_hasThumbnail_warn {
            get {
                return ResourceManager.GetString("createBuildJob_hasThumbnail_warn", resourceCulture);
            }
        }
        
        public static string createBuildJob_max_member_error {
            get {
                return ResourceManager.GetString("createBuildJob_max_member_error", resourceCulture);
            }
        }
        
        public static string createBuildJob_mixedAuthMode_error {
            get {
                return ResourceManager.GetString("createBuildJob_mixedAuthMode_error", resourceCulture);
            }
        }
        
        public static string createBuildJob_noMemberJobs_error {
            get {
                return ResourceManager.GetString("createBuildJob_noMemberJobs_error", resourceCulture);
            }
        }
        
        public static string createBuildJob_nonExistent_jobs_error {
            get {
                return ResourceManager.GetString("createBuildJob_nonExistent_jobs_error", resourceCulture);
            }
        }
        
        public static string createBuildJob_noPageProperty_error {
            get {
                return ResourceManager.GetString("createBuildJob_noPageProperty_error", resourceCulture);
            }
        }
        
        public static string createBuildJob_notsupport_format_error {
            get {
                return ResourceManager.GetString("createBuildJob_notsupport_format_error", resourceCulture);
            }
        }
        
        public static string createBuildJob_progress {
            get {
                return ResourceManager.GetString("createBuildJob_progress", resourceCulture);
            }
        }
        
        public static string createBuildJob_riptype_warn {
            get {
                return ResourceManager.GetString("createBuildJob_riptype_warn", resourceCulture);
            }
        }
        
        public static string createBuildJob_thumbnailCreating_error {
            get {
                return ResourceManager.GetString("createBuildJob_thumbnailCreating_error", resourceCulture);
            }
        }
        
        public static string createProfile_cancel {
            get {
                return ResourceManager.GetString("createProfile_cancel", resourceCulture);
            }
        }
        
        public static string createProfile_OK {
            get {
                return ResourceManager.GetString("createProfile_OK", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_add_point {
            get {
                return ResourceManager.GetString("densityAdjust_prop_add_point", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_same_point {
            get {
                return ResourceManager.GetString("densityAdjust_prop_same_point", resourceCulture);
            }
        }
        
        public static string densityAdjust_sameName_notify {
            get {
                return ResourceManager.GetString("densityAdjust_sameName_notify", resourceCulture);
            }
        }
        
        public static string devcielink_feedback_warning {
            get {
                return ResourceManager.GetString("devcielink_feedback_warning", resourceCulture);
            }
        }
        
        public static string devcielink_Reference_Save_Confirm {
            get {
                return ResourceManager.GetString("devcielink_Reference_Save_Confirm", resourceCulture);
            }
        }
        
        public static string Device_Recover_StandbyMode_Confirm {
            get {
                return ResourceManager.GetString("Device_Recover_StandbyMode_Confirm", resourceCulture);
            }
        }
        
        public static string Device_Transit_StandbyMode_Confirm {
            get {
                return ResourceManager.GetString("Device_Transit_StandbyMode_Confirm", resourceCulture);
            }
        }
        
        public static string deviceLink_saveAdjust_cancelFailed {
            get {
                return ResourceManager.GetString("deviceLink_saveAdjust_cancelFailed", resourceCulture);
            }
        }
        
        public static string deviceLink_saveAdjust_cancelInfo {
            get {
                return ResourceManager.GetString("deviceLink_saveAdjust_cancelInfo", resourceCulture);
            }
        }
        
        public static string deviceLink_saveAdjust_failed {
            get {
                return ResourceManager.GetString("deviceLink_saveAdjust_failed", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_adjstbycmyk_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_adjstbycmyk_error", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_adjstbygrid_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_adjstbygrid_error", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_apply_process {
            get {
                return ResourceManager.GetString("deviceLinkAjst_apply_process", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_calc_inoutcmyk_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_calc_inoutcmyk_error", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_calc_outcmyk_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_calc_outcmyk_error", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cancel_process {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cancel_process", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmyk_nearwhite {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmyk_nearwhite", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmyk_outofrange {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmyk_outofrange", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_complete_process {
            get {
                return ResourceManager.GetString("deviceLinkAjst_complete_process", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_composite_uac_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_composite_uac_error", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_file_not_select {
            get {
                return ResourceManager.GetString("deviceLinkAjst_file_not_select", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_grid_outofrange {
            get {
                return ResourceManager.GetString("deviceLinkAjst_grid_outofrange", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_illegal_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_illegal_error", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_range_or_weight_outofrange {
            get {
                return ResourceManager.GetString("deviceLinkAjst_range_or_weight_outofrange", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_read_uac_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_read_uac_error", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_redo_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_redo_error", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_reload_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_reload_error", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_restore_profile_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_restore_profile_error", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_set_keeppurecolor_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_set_keeppurecolor_error", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_uac_not_select {
            get {
                return ResourceManager.GetString("deviceLinkAjst_uac_not_select", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_undo_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_undo_error", resourceCulture);
            }
        }
        
        public static string devicelinkNew_fileName_none {
            get {
                return ResourceManager.GetString("devicelinkNew_fileName_none", resourceCulture);
            }
        }
        
        public static string devicelinkNew_InPutFile_none {
            get {
                return ResourceManager.GetString("devicelinkNew_InPutFile_none", resourceCulture);
            }
        }
        
        public static string devicelinkNew_OutPutFile_none {
            get {
                return ResourceManager.GetString("devicelinkNew_OutPutFile_none", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_Create_Cancel {
            get {
                return ResourceManager.GetString("deviceLinkProf_Create_Cancel", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_Create_CancelFail {
            get {
                return ResourceManager.GetString("deviceLinkProf_Create_CancelFail", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_export_fail {
            get {
                return ResourceManager.GetString("deviceLinkProf_export_fail", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_FeedBack_ColorDataNotExist {
            get {
                return ResourceManager.GetString("deviceLinkProf_FeedBack_ColorDataNotExist", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_FeedBack_CreateFailed {
            get {
                return ResourceManager.GetString("deviceLinkProf_FeedBack_CreateFailed", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_FeedBack_Error {
            get {
                return ResourceManager.GetString("deviceLinkProf_FeedBack_Error", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_FeedBack_Fail {
            get {
                return ResourceManager.GetString("deviceLinkProf_FeedBack_Fail", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_FeedBack_GetInfoFailed {
            get {
                return ResourceManager.GetString("deviceLinkProf_FeedBack_GetInfoFailed", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_FeedBack_NotExist {
            get {
                return ResourceManager.GetString("deviceLinkProf_FeedBack_NotExist", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_kKeepRadio_warn {
            get {
                return ResourceManager.GetString("deviceLinkProf_kKeepRadio_warn", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_needMesPattern_error {
            get {
                return ResourceManager.GetString("deviceLinkProf_needMesPattern_error", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_New_error {
            get {
                return ResourceManager.GetString("deviceLinkProf_New_error", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_New_override {
            get {
                return ResourceManager.GetString("deviceLinkProf_New_override", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_outNeedMesPattern_error {
            get {
                return ResourceManager.GetString("deviceLinkProf_outNeedMesPattern_error", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_outUnMatchPatch_error {
            get {
                return ResourceManager.GetString("deviceLinkProf_outUnMatchPatch_error", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_PressXYZ_Error {
            get {
                return ResourceManager.GetString("deviceLinkProf_PressXYZ_Error", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_PrinterXYZ_Error {
            get {
                return ResourceManager.GetString("deviceLinkProf_PrinterXYZ_Error", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_unMatchPatch_error {
            get {
                return ResourceManager.GetString("deviceLinkProf_unMatchPatch_error", resourceCulture);
            }
        }
        
        public static string deviceLinkProfile_EditProperty_Fail {
            get {
                return ResourceManager.GetString("deviceLinkProfile_EditProperty_Fail", resourceCulture);
            }
        }
        
        public static string deviceLinkProfile_EditProperty_Same {
            get {
                return ResourceManager.GetString("deviceLinkProfile_EditProperty_Same", resourceCulture);
            }
        }
        
        public static string deviceLinkProfile_GetProperty_Fail {
            get {
                return ResourceManager.GetString("deviceLinkProfile_GetProperty_Fail", resourceCulture);
            }
        }
        
        public static string deviceLinkProfile_ProfProps_Reset_Error {
            get {
                return ResourceManager.GetString("deviceLinkProfile_ProfProps_Reset_Error", resourceCulture);
            }
        }
        
        public static string deviceLinkProfile_ProfProps_SetToInitData_Error {
            get {
                return ResourceManager.GetString("deviceLinkProfile_ProfProps_SetToInitData_Error", resourceCulture);
            }
        }
        
        public static string deviceLinkProfile_ProfProps_SetToInitData_Success {
            get {
                return ResourceManager.GetString("deviceLinkProfile_ProfProps_SetToInitData_Success", resourceCulture);
            }
        }
        
        public static string deviceLinkProfProps_end_warn {
            get {
                return ResourceManager.GetString("deviceLinkProfProps_end_warn", resourceCulture);
            }
        }
        
        public static string deviceLinkProfProps_returnInitial_warn {
            get {
                return ResourceManager.GetString("deviceLinkProfProps_returnInitial_warn", resourceCulture);
            }
        }
        
        public static string dialog_resolve_errors {
            get {
                return ResourceManager.GetString("dialog_resolve_errors", resourceCulture);
            }
        }
        
        public static string dialog_warn_string {
            get {
                return ResourceManager.GetString("dialog_warn_string", resourceCulture);
            }
        }
        
        public static string distributeTankHeater_Temp_Range {
            get {
                return ResourceManager.GetString("distributeTankHeater_Temp_Range", resourceCulture);
            }
        }
        
        public static string download_remainingTime {
            get {
                return ResourceManager.GetString("download_remainingTime", resourceCulture);
            }
        }
        
        public static string dryerSetting_Load_error {
            get {
                return ResourceManager.GetString("dryerSetting_Load_error", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_change_confirm {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_change_confirm", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_change_failed {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_change_failed", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_load_failed {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_load_failed", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_no_changes_made {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_no_changes_made", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_searchHost_delete_confirm {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_searchHost_delete_confirm", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_searchHost_load_failed {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_searchHost_load_failed", resourceCulture);
            }
        }
    }
}
