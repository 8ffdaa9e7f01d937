namespace VELDEVAN.Foundation.Resources.Messages {
    using System;
    
    
    public partial class MessageStrings {
        
        public static string specialPages_Inserts_frontCover_error {
            get {
                return ResourceManager.GetString("specialPages_Inserts_frontCover_error", resourceCulture);
            }
        }
        
        public static string specialPages_Inserts_Overwrite_Comfirm {
            get {
                return ResourceManager.GetString("specialPages_Inserts_Overwrite_Comfirm", resourceCulture);
            }
        }
        
        public static string specialPages_Inserts_Overwrite_Many {
            get {
                return ResourceManager.GetString("specialPages_Inserts_Overwrite_Many", resourceCulture);
            }
        }
        
        public static string specialPages_Inserts_Overwrite_More {
            get {
                return ResourceManager.GetString("specialPages_Inserts_Overwrite_More", resourceCulture);
            }
        }
        
        public static string specialPages_Layout_Off_Comfirm {
            get {
                return ResourceManager.GetString("specialPages_Layout_Off_Comfirm", resourceCulture);
            }
        }
        
        public static string specialPages_Over_Max_Error {
            get {
                return ResourceManager.GetString("specialPages_Over_Max_Error", resourceCulture);
            }
        }
        
        public static string specialPages_SelectARecord_Error {
            get {
                return ResourceManager.GetString("specialPages_SelectARecord_Error", resourceCulture);
            }
        }
        
        public static string SpecialPageSetting_FrontCover_Warning {
            get {
                return ResourceManager.GetString("SpecialPageSetting_FrontCover_Warning", resourceCulture);
            }
        }
        
        public static string speedCorrection_ConveyorSpd_Range {
            get {
                return ResourceManager.GetString("speedCorrection_ConveyorSpd_Range", resourceCulture);
            }
        }
        
        public static string speedCorrection_Correction_Range {
            get {
                return ResourceManager.GetString("speedCorrection_Correction_Range", resourceCulture);
            }
        }
        
        public static string speedCorrection_SpeedRatio_Range {
            get {
                return ResourceManager.GetString("speedCorrection_SpeedRatio_Range", resourceCulture);
            }
        }
        
        public static string speedSettingModifyflagCheck {
            get {
                return ResourceManager.GetString("speedSettingModifyflagCheck", resourceCulture);
            }
        }
        
        public static string spot_printCancel_error {
            get {
                return ResourceManager.GetString("spot_printCancel_error", resourceCulture);
            }
        }
        
        public static string spot_printCancel_success {
            get {
                return ResourceManager.GetString("spot_printCancel_success", resourceCulture);
            }
        }
        
        public static string spotColor_deleteFiles_error {
            get {
                return ResourceManager.GetString("spotColor_deleteFiles_error", resourceCulture);
            }
        }
        
        public static string spotColor_dot_gain_gurve_text_fail {
            get {
                return ResourceManager.GetString("spotColor_dot_gain_gurve_text_fail", resourceCulture);
            }
        }
        
        public static string spotColor_edit_name_fail {
            get {
                return ResourceManager.GetString("spotColor_edit_name_fail", resourceCulture);
            }
        }
        
        public static string spotColor_getColorDiff_fail {
            get {
                return ResourceManager.GetString("spotColor_getColorDiff_fail", resourceCulture);
            }
        }
        
        public static string spotColor_name_isnull_fail {
            get {
                return ResourceManager.GetString("spotColor_name_isnull_fail", resourceCulture);
            }
        }
        
        public static string spotColor_not_update_fail {
            get {
                return ResourceManager.GetString("spotColor_not_update_fail", resourceCulture);
            }
        }
        
        public static string spotColor_preference_name_isnull_fail {
            get {
                return ResourceManager.GetString("spotColor_preference_name_isnull_fail", resourceCulture);
            }
        }
        
        public static string spotColor_preference_notExist_error {
            get {
                return ResourceManager.GetString("spotColor_preference_notExist_error", resourceCulture);
            }
        }
        
        public static string spotColor_preference_notExist_listUpdate_warning {
            get {
                return ResourceManager.GetString("spotColor_preference_notExist_listUpdate_warning", resourceCulture);
            }
        }
        
        public static string spotColor_preference_notExist_notContinue_error {
            get {
                return ResourceManager.GetString("spotColor_preference_notExist_notContinue_error", resourceCulture);
            }
        }
        
        public static string spotColor_profilename_isnull_fail {
            get {
                return ResourceManager.GetString("spotColor_profilename_isnull_fail", resourceCulture);
            }
        }
        
        public static string spotColor_sameName_notify {
            get {
                return ResourceManager.GetString("spotColor_sameName_notify", resourceCulture);
            }
        }
        
        public static string spotColor_tar_get_text_fail {
            get {
                return ResourceManager.GetString("spotColor_tar_get_text_fail", resourceCulture);
            }
        }
        
        public static string spotColor_Target_issame_fail {
            get {
                return ResourceManager.GetString("spotColor_Target_issame_fail", resourceCulture);
            }
        }
        
        public static string spotColor_Target_iszero_fail {
            get {
                return ResourceManager.GetString("spotColor_Target_iszero_fail", resourceCulture);
            }
        }
        
        public static string spotColorChart_Print_error {
            get {
                return ResourceManager.GetString("spotColorChart_Print_error", resourceCulture);
            }
        }
        
        public static string spotColorChart_Print_error_default {
            get {
                return ResourceManager.GetString("spotColorChart_Print_error_default", resourceCulture);
            }
        }
        
        public static string spotColorHalftone_Quota_failed {
            get {
                return ResourceManager.GetString("spotColorHalftone_Quota_failed", resourceCulture);
            }
        }
        
        public static string spotColorHalftoneManager_delete {
            get {
                return ResourceManager.GetString("spotColorHalftoneManager_delete", resourceCulture);
            }
        }
        
        public static string spotColorHalftoneManager_delete_more {
            get {
                return ResourceManager.GetString("spotColorHalftoneManager_delete_more", resourceCulture);
            }
        }
        
        public static string spotColorimetryInfo_read_error {
            get {
                return ResourceManager.GetString("spotColorimetryInfo_read_error", resourceCulture);
            }
        }
        
        public static string spotcolorManager_delete_confirm {
            get {
                return ResourceManager.GetString("spotcolorManager_delete_confirm", resourceCulture);
            }
        }
        
        public static string spotcolorManager_delete_error {
            get {
                return ResourceManager.GetString("spotcolorManager_delete_error", resourceCulture);
            }
        }
        
        public static string spotColorManager_deleteMore_confirm {
            get {
                return ResourceManager.GetString("spotColorManager_deleteMore_confirm", resourceCulture);
            }
        }
        
        public static string spotcolorManager_Load_error {
            get {
                return ResourceManager.GetString("spotcolorManager_Load_error", resourceCulture);
            }
        }
        
        public static string spotcolorManager_restore_confirm {
            get {
                return ResourceManager.GetString("spotcolorManager_restore_confirm", resourceCulture);
            }
        }
        
        public static string spotcolorManager_restore_error {
            get {
                return ResourceManager.GetString("spotcolorManager_restore_error", resourceCulture);
            }
        }
        
        public static string spotColorPalette_outside_error {
            get {
                return ResourceManager.GetString("spotColorPalette_outside_error", resourceCulture);
            }
        }
        
        public static string spotcolorProfile_Select_error {
            get {
                return ResourceManager.GetString("spotcolorProfile_Select_error", resourceCulture);
            }
        }
        
        public static string spotColorUserTint_Copy_error {
            get {
                return ResourceManager.GetString("spotColorUserTint_Copy_error", resourceCulture);
            }
        }
        
        public static string spotColorUserTint_delete_error {
            get {
                return ResourceManager.GetString("spotColorUserTint_delete_error", resourceCulture);
            }
        }
        
        public static string spotColorUserTint_delete_error_more {
            get {
                return ResourceManager.GetString("spotColorUserTint_delete_error_more", resourceCulture);
            }
        }
        
        public static string spotColorUserTint_List_error {
            get {
                return ResourceManager.GetString("spotColorUserTint_List_error", resourceCulture);
            }
        }
        
        public static string spotColorUserTrc_sameName_notify {
            get {
                return ResourceManager.GetString("spotColorUserTrc_sameName_notify", resourceCulture);
            }
        }
        
        public static string spotSelectProfile_error {
            get {
                return ResourceManager.GetString("spotSelectProfile_error", resourceCulture);
            }
        }
        
        public static string spTonerPlateReplace_maxbyte_warning {
            get {
                return ResourceManager.GetString("spTonerPlateReplace_maxbyte_warning", resourceCulture);
            }
        }
        
        public static string spTonerPlateReplace_same_err {
            get {
                return ResourceManager.GetString("spTonerPlateReplace_same_err", resourceCulture);
            }
        }
        
        public static string spTonerPlateReplaceSpot_notAdd_msg {
            get {
                return ResourceManager.GetString("spTonerPlateReplaceSpot_notAdd_msg", resourceCulture);
            }
        }
        
        public static string spTonerPlateReplaceSpotName_commaMark_err {
            get {
                return ResourceManager.GetString("spTonerPlateReplaceSpotName_commaMark_err", resourceCulture);
            }
        }
        
        public static string spTonerPlateReplaceSpotName_Europe_commaMark_err {
            get {
                return ResourceManager.GetString("spTonerPlateReplaceSpotName_Europe_commaMark_err", resourceCulture);
            }
        }
        
        public static string startup_error {
            get {
                return ResourceManager.GetString("startup_error", resourceCulture);
            }
        }
        
        public static string startupPagePrint_failed {
            get {
                return ResourceManager.GetString("startupPagePrint_failed", resourceCulture);
            }
        }
        
        public static string stopProcessing_color_management_error {
            get {
                return ResourceManager.GetString("stopProcessing_color_management_error", resourceCulture);
            }
        }
        
        public static string stopProcessing_completed {
            get {
                return ResourceManager.GetString("stopProcessing_completed", resourceCulture);
            }
        }
        
        public static string stopProcessing_failed {
            get {
                return ResourceManager.GetString("stopProcessing_failed", resourceCulture);
            }
        }
        
        public static string stopProcessing_font_download_error {
            get {
                return ResourceManager.GetString("stopProcessing_font_download_error", resourceCulture);
            }
        }
        
        public static string stopProcessing_operatiorn_error {
            get {
                return ResourceManager.GetString("stopProcessing_operatiorn_error", resourceCulture);
            }
        }
        
        public static string String {
            get {
                return ResourceManager.GetString("String", resourceCulture);
            }
        }
        
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        public static string String10 {
            get {
                return ResourceManager.GetString("String10", resourceCulture);
            }
        }
        
        public static string String2 {
            get {
                return ResourceManager.GetString("String2", resourceCulture);
            }
        }
        
        public static string String3 {
            get {
                return ResourceManager.GetString("String3", resourceCulture);
            }
        }
        
        public static string String4 {
            get {
                return ResourceManager.GetString("String4", resourceCulture);
            }
        }
        
        public static string String5 {
            get {
                return ResourceManager.GetString("String5", resourceCulture);
            }
        }
        
        public static string String6 {
            get {
                return ResourceManager.GetString("String6", resourceCulture);
            }
        }
        
        public static string String7 {
            get {
                return ResourceManager.GetString("String7", resourceCulture);
            }
        }
        
        public static string String8 {
            get {
                return ResourceManager.GetString("String8", resourceCulture);
            }
        }
        
        public static string String9 {
            get {
                return ResourceManager.GetString("String9", resourceCulture);
            }
        }
        
        public static string systemSettings_appleTalk_afpReboot_alart {
            get {
                return ResourceManager.GetString("systemSettings_appleTalk_afpReboot_alart", resourceCulture);
            }
        }
        
        public static string systemSettings_appleTalk_serverReboot_alart {
            get {
                return ResourceManager.GetString("systemSettings_appleTalk_serverReboot_alart", resourceCulture);
            }
        }
        
        public static string systemsettings_AppleTalkSettingsView_max_folder_alart {
            get {
                return ResourceManager.GetString("systemsettings_AppleTalkSettingsView_max_folder_alart", resourceCulture);
            }
        }
        
        public static string systemSettings_apply_failed {
            get {
                return ResourceManager.GetString("systemSettings_apply_failed", resourceCulture);
            }
        }
        
        public static string systemSettings_apply_rip_waring {
            get {
                return ResourceManager.GetString("systemSettings_apply_rip_waring", resourceCulture);
            }
        }
        
        public static string systemSettings_computerName_reboot_alart {
            get {
                return ResourceManager.GetString("systemSettings_computerName_reboot_alart", resourceCulture);
            }
        }
        
        public static string systemSettings_default_alart {
            get {
                return ResourceManager.GetString("systemSettings_default_alart", resourceCulture);
            }
        }
        
        public static string systemsettings_FtpSettingView_max_client_alart {
            get {
                return ResourceManager.GetString("systemsettings_FtpSettingView_max_client_alart", resourceCulture);
            }
        }
        
        public static string systemsettings_FtpSettingView_max_user_alart {
            get {
                return ResourceManager.GetString("systemsettings_FtpSettingView_max_user_alart", resourceCulture);
            }
        }
        
        public static string systemSettings_hasError_apply {
            get {
                return ResourceManager.GetString("systemSettings_hasError_apply", resourceCulture);
            }
        }
        
        public static string systemsettings_IpdsSettingView_assignCllient_alart {
            get {
                return ResourceManager.GetString("systemsettings_IpdsSettingView_assignCllient_alart", resourceCulture);
            }
        }
        
        public static string systemsettings_IpdsSettingView_delete_failed_alart {
            get {
                return ResourceManager.GetString("systemsettings_IpdsSettingView_delete_failed_alart", resourceCulture);
            }
        }
        
        public static string systemsettings_IpdsSettingView_max_user_alart {
            get {
                return ResourceManager.GetString("systemsettings_IpdsSettingView_max_user_alart", resourceCulture);
            }
        }
        
        public static string systemSettings_jobLogAutoBackup_reboot_alart {
            get {
                return ResourceManager.GetString("systemSettings_jobLogAutoBackup_reboot_alart", resourceCulture);
            }
        }
        
        public static string systemSettings_jobLogAutoBackup_server_reboot_alart {
            get {
                return ResourceManager.GetString("systemSettings_jobLogAutoBackup_server_reboot_alart", resourceCulture);
            }
        }
        
        public static string systemsettings_LprSettingView_max_user_alart {
            get {
                return ResourceManager.GetString("systemsettings_LprSettingView_max_user_alart", resourceCulture);
            }
        }
        
        public static string systemSettings_msgLogViewer_reboot_alart {
            get {
                return ResourceManager.GetString("systemSettings_msgLogViewer_reboot_alart", resourceCulture);
            }
        }
        
        public static string systemSettings_printServerName_uirestart_alart {
            get {
                return ResourceManager.GetString("systemSettings_printServerName_uirestart_alart", resourceCulture);
            }
        }
        
        public static string systemsettings_rawSettingView_max_client_alart {
            get {
                return ResourceManager.GetString("systemsettings_rawSettingView_max_client_alart", resourceCulture);
            }
        }
        
        public static string systemSettings_reboot_server_part_alart {
            get {
                return ResourceManager.GetString("systemSettings_reboot_server_part_alart", resourceCulture);
            }
        }
        
        public static string systemSettings_reboot_service_part_alart {
            get {
                return ResourceManager.GetString("systemSettings_reboot_service_part_alart", resourceCulture);
            }
        }
        
        public static string systemsettings_receiveMailView_domain_alart {
            get {
                return ResourceManager.GetString("systemsettings_receiveMailView_domain_alart", resourceCulture);
            }
        }
        
        public static string systemsettings_receiveMailView_max_domain_alart {
            get {
                return ResourceManager.GetString("systemsettings_receiveMailView_max_domain_alart", resourceCulture);
            }
        }
        
        public static string systemsettings_receiveMailView_no_domain_alart {
            get {
                return ResourceManager.GetString("systemsettings_receiveMailView_no_domain_alart", resourceCulture);
            }
        }
        
        public static string systemSettings_scheduledLogUpload_reboot_service_alart {
            get {
                return ResourceManager.GetString("systemSettings_scheduledLogUpload_reboot_service_alart", resourceCulture);
            }
        }
        
        public static string systemsettings_serverCommunication_address_alart {
            get {
                return ResourceManager.GetString("systemsettings_serverCommunication_address_alart", resourceCulture);
            }
        }
        
        public static string systemsettings_serverCommunication_no_address_alart {
            get {
                return ResourceManager.GetString("systemsettings_serverCommunication_no_address_alart", resourceCulture);
            }
        }
        
        public static string systemsettings_ServerCommunicationSettingView_max_addr_alart {
            get {
                return ResourceManager.GetString("systemsettings_ServerCommunicationSettingView_max_addr_alart", resourceCulture);
            }
        }
        
        public static string systemSettings_shift_withoutApply {
            get {
                return ResourceManager.GetString("systemSettings_shift_withoutApply", resourceCulture);
            }
        }
        
        public static string systemsettings_SnmpSettingView_max_client_alart {
            get {
                return ResourceManager.GetString("systemsettings_SnmpSettingView_max_client_alart", resourceCulture);
            }
        }
        
        public static string systemSettings_tabSelectionChanged_withoutApply {
            get {
                return ResourceManager.GetString("systemSettings_tabSelectionChanged_withoutApply", resourceCulture);
            }
        }
        
        public static string systemSettings_ui_reboot_alart {
            get {
                return ResourceManager.GetString("systemSettings_ui_reboot_alart", resourceCulture);
            }
        }
        
        public static string systemSettings_workFolderSelection_notSelect {
            get {
                return ResourceManager.GetString("systemSettings_workFolderSelection_notSelect", resourceCulture);
            }
        }
        
        public static string tagList_add_exist_error {
            get {
                return ResourceManager.GetString("tagList_add_exist_error", resourceCulture);
            }
        }
        
        public static string tagList_add_other_error {
            get {
                return ResourceManager.GetString("tagList_add_other_error", resourceCulture);
            }
        }
        
        public static string tagList_delete_confirm {
            get {
                return ResourceManager.GetString("tagList_delete_confirm", resourceCulture);
            }
        }
        
        public static string targetTemperatureSet_Change_Rang {
            get {
                return ResourceManager.GetString("targetTemperatureSet_Change_Rang", resourceCulture);
            }
        }
        
        public static string temp_jobRes_ResourceList_Already_Copy {
            get {
                return ResourceManager.GetString("temp_jobRes_ResourceList_Already_Copy", resourceCulture);
            }
        }
        
        public static string temp_jobRes_ResourceList_DiskFull_Copy_Error {
            get {
                return ResourceManager.GetString("temp_jobRes_ResourceList_DiskFull_Copy_Error", resourceCulture);
            }
        }
        
        public static string temp_jobRes_ResourceName_Empty_Copy_Error {
            get {
                return ResourceManager.GetString("temp_jobRes_ResourceName_Empty_Copy_Error", resourceCulture);
            }
        }
        
        public static string temp_jobRes_ResourceName_LengthOver_Copy_Error {
            get {
                return ResourceManager.GetString("temp_jobRes_ResourceName_LengthOver_Copy_Error", resourceCulture);
            }
        }
        
        public static string temp_printerSetupEditor_Conditions_Error {
            get {
                return ResourceManager.GetString("temp_printerSetupEditor_Conditions_Error", resourceCulture);
            }
        }
        
        public static string temperature_input_Range {
            get {
                return ResourceManager.GetString("temperature_input_Range", resourceCulture);
            }
        }
        
        public static string template_copy_fail {
            get {
                return ResourceManager.GetString("template_copy_fail", resourceCulture);
            }
        }
        
        public static string template_copy_override {
            get {
                return ResourceManager.GetString("template_copy_override", resourceCulture);
            }
        }
        
        public static string template_delete_fail {
            get {
                return ResourceManager.GetString("template_delete_fail", resourceCulture);
            }
        }
        
        public static string template_delete_fail_more {
            get {
                return ResourceManager.GetString("template_delete_fail_more", resourceCulture);
            }
        }
        
        public static string template_delete_locked_error {
            get {
                return ResourceManager.GetString("template_delete_locked_error", resourceCulture);
            }
        }
        
        public static string template_delete_using {
            get {
                return ResourceManager.GetString("template_delete_using", resourceCulture);
            }
        }
        
        public static string template_delete_using_lcds {
            get {
                return ResourceManager.GetString("template_delete_using_lcds", resourceCulture);
            }
        }
        
        public static string template_export_fail {
            get {
                return ResourceManager.GetString("template_export_fail", resourceCulture);
            }
        }
        
        public static string template_export_notSelect {
            get {
                return ResourceManager.GetString("template_export_notSelect", resourceCulture);
            }
        }
        
        public static string template_getOption_fail {
            get {
                return ResourceManager.GetString("template_getOption_fail", resourceCulture);
            }
        }
        
        public static string template_import_fail {
            get {
                return ResourceManager.GetString("template_import_fail", resourceCulture);
            }
        }
        
        public static string template_import_no_folder {
            get {
                return ResourceManager.GetString("template_import_no_folder", resourceCulture);
            }
        }
        
        public static string template_import_no_name {
            get {
                return ResourceManager.GetString("template_import_no_name", resourceCulture);
            }
        }
        
        public static string template_import_notSelect {
            get {
                return ResourceManager.GetString("template_import_notSelect", resourceCulture);
            }
        }
        
        public static string template_import_upload_fail {
            get {
                return ResourceManager.GetString("template_import_upload_fail", resourceCulture);
            }
        }
        
        public static string template_rename_fail {
            get {
                return ResourceManager.GetString("template_rename_fail", resourceCulture);
            }
        }
        
        public static string template_rename_using {
            get {
                return ResourceManager.GetString("template_rename_using", resourceCulture);
            }
        }
        
        public static string template_setOption_fail {
            get {
                return ResourceManager.GetString("template_setOption_fail", resourceCulture);
            }
        }
        
        public static string templateManager_delete {
            get {
                return ResourceManager.GetString("templateManager_delete", resourceCulture);
            }
        }
        
        public static string templateManager_delete_more {
            get {
                return ResourceManager.GetString("templateManager_delete_more", resourceCulture);
            }
        }
        
        public static string TestPrintExitFailed {
            get {
                return ResourceManager.GetString("TestPrintExitFailed", resourceCulture);
            }
        }
        
        public static string TestPrintStartFailed {
            get {
                return ResourceManager.GetString("TestPrintStartFailed", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_createImage_cancel_otheruser {
            get {
                return ResourceManager.GetString("thumbnailEdit_createImage_cancel_otheruser", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_createImage_cancel_question {
            get {
                return ResourceManager.GetString("thumbnailEdit_createImage_cancel_question", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_createImage_continue_question {
            get {
                return ResourceManager.GetString("thumbnailEdit_createImage_continue_question", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_invalid_magnification_error {
            get {
                return ResourceManager.GetString("thumbnailEdit_invalid_magnification_error", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_job_delete {
            get {
                return ResourceManager.GetString("thumbnailEdit_job_delete", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_load_fail {
            get {
                return ResourceManager.GetString("thumbnailEdit_load_fail", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_page_delete {
            get {
                return ResourceManager.GetString("thumbnailEdit_page_delete", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_page_save {
            get {
                return ResourceManager.GetString("thumbnailEdit_page_save", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_save_failed {
            get {
                return ResourceManager.GetString("thumbnailEdit_save_failed", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_set_numofpages_error {
            get {
                return ResourceManager.GetString("thumbnailEdit_set_numofpages_error", resourceCulture);
            }
        }
        
        public static string TillerOperation_Started_Confirm {
            get {
                return ResourceManager.GetString("TillerOperation_Started_Confirm", resourceCulture);
            }
        }
        
        public static string TillerOperation_Stopped_Confirm {
            get {
                return ResourceManager.GetString("TillerOperation_Stopped_Confirm", resourceCulture);
            }
        }
        
        public static string TillerPower_Operate_Error {
            get {
                return ResourceManager.GetString("TillerPower_Operate_Error", resourceCulture);
            }
        }
        
        public static string timeline_recovery_confirm {
            get {
                return ResourceManager.GetString("timeline_recovery_confirm", resourceCulture);
            }
        }
        
        public static string tintCurve_delete_using {
            get {
                return ResourceManager.GetString("tintCurve_delete_using", resourceCulture);
            }
        }
        
        public static string tintCurve_delete_using_more {
            get {
                return ResourceManager.GetString("tintCurve_delete_using_more", resourceCulture);
            }
        }
        
        public static string tintCurve_Insert_error {
            get {
                return ResourceManager.GetString("tintCurve_Insert_error", resourceCulture);
            }
        }
        
        public static string tintCurve_rename_using {
            get {
                return ResourceManager.GetString("tintCurve_rename_using", resourceCulture);
            }
        }
        
        public static string TouchUI_AdjustNumOfPrtCheck_Change_Error {
            get {
                return ResourceManager.GetString("TouchUI_AdjustNumOfPrtCheck_Change_Error", resourceCulture);
            }
        }
        
        public static string TouchUI_DetectingDischarge_Change_Error {
            get {
                return ResourceManager.GetString("TouchUI_DetectingDischarge_Change_Error", resourceCulture);
            }
        }
        
        public static string TouchUI_DryerTargetTemp_Range {
            get {
                return ResourceManager.GetString("TouchUI_DryerTargetTemp_Range", resourceCulture);
            }
        }
        
        public static string TouchUI_EjectionDetectionCompleted {
            get {
                return ResourceManager.GetString("TouchUI_EjectionDetectionCompleted", resourceCulture);
            }
        }
        
        public static string TouchUI_EjectionDetectionPrintStart {
            get {
                return ResourceManager.GetString("TouchUI_EjectionDetectionPrintStart", resourceCulture);
            }
        }
        
        public static string TouchUI_EjectionDetectionStart {
            get {
                return ResourceManager.GetString("TouchUI_EjectionDetectionStart", resourceCulture);
            }
        }
        
        public static string TouchUI_Head_Mentenance_Start_Error {
            get {
                return ResourceManager.GetString("TouchUI_Head_Mentenance_Start_Error", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadPosition_OutofRange {
            get {
                return ResourceManager.GetString("TouchUI_HeadPosition_OutofRange", resourceCulture);
            }
        }
        
        public static string TouchUI_IotTrcMode_Change_Error {
            get {
                return ResourceManager.GetString("TouchUI_IotTrcMode_Change_Error", resourceCulture);
            }
        }
        
        public static string TouchUI_logon_maintenance_condition_fail {
            get {
                return ResourceManager.GetString("TouchUI_logon_maintenance_condition_fail", resourceCulture);
            }
        }
        
        public static string TouchUI_logon_maintenance_schedule_start_fail {
            get {
                return ResourceManager.GetString("TouchUI_logon_maintenance_schedule_start_fail", resourceCulture);
            }
        }
        
        public static string TouchUI_logon_maintenance_schedule_stop_fail {
            get {
                return ResourceManager.GetString("TouchUI_logon_maintenance_schedule_stop_fail", resourceCulture);
            }
        }
        
        public static string TouchUI_MessageSetting_Change_Error {
            get {
                return ResourceManager.GetString("TouchUI_MessageSetting_Change_Error", resourceCulture);
            }
        }
        
        public static string TouchUI_PaperJoint_Setting_Range {
            get {
                return ResourceManager.GetString("TouchUI_PaperJoint_Setting_Range", resourceCulture);
            }
        }
        
        public static string TouchUI_PopupMessage_Stop_Button {
            get {
                return ResourceManager.GetString("TouchUI_PopupMessage_Stop_Button", resourceCulture);
            }
        }
        
        public static string TouchUI_PostProcessor_WarnRoll_Range {
            get {
                return ResourceManager.GetString("TouchUI_PostProcessor_WarnRoll_Range", resourceCulture);
            }
        }
        
        public static string TouchUI_PreProcessor_WarnRoll_Range {
            get {
                return ResourceManager.GetString("TouchUI_PreProcessor_WarnRoll_Range", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHeadCleaningStart {
            get {
                return ResourceManager.GetString("TouchUI_PrintHeadCleaningStart", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintSpeed_Setting_Range {
            get {
                return ResourceManager.GetString("TouchUI_PrintSpeed_Setting_Range", resourceCulture);
            }
        }
        
        public static string TouchUI_ShipCheckMode_Change_Error {
            get {
                return ResourceManager.GetString("TouchUI_ShipCheckMode_Change_Error", resourceCulture);
            }
        }
        
        public static string ToucuUI_Message_settings_close {
            get {
                return ResourceManager.GetString("ToucuUI_Message_settings_close", resourceCulture);
            }
        }
        
        public static string transferJob_completed {
            get {
                return ResourceManager.GetString("transferJob_completed", resourceCulture);
            }
        }
        
        public static string transferJob_failed {
            get {
                return ResourceManager.GetString("transferJob_failed", resourceCulture);
            }
        }
        
        public static string transferJob_no_dest {
            get {
                return ResourceManager.GetString("transferJob_no_dest", resourceCulture);
            }
        }
        
        public static string transform_to_jointJob_fail {
            get {
                return ResourceManager.GetString("transform_to_jointJob_fail", resourceCulture);
            }
        }
        
        public static string TwoColorPrintSimulation_Error {
            get {
                return ResourceManager.GetString("TwoColorPrintSimulation_Error", resourceCulture);
            }
        }
        
        public static string uiClientApp_clientAddressNotAllowed {
            get {
                return ResourceManager.GetString("uiClientApp_clientAddressNotAllowed", resourceCulture);
            }
        }
        
        public static string uiClientApp_exceedClientCount {
            get {
                return ResourceManager.GetString("uiClientApp_exceedClientCount", resourceCulture);
            }
        }
        
        public static string uiClientApp_mainWindowCloseConfirm {
            get {
                return ResourceManager.GetString("uiClientApp_mainWindowCloseConfirm", resourceCulture);
            }
        }
        
        public static string uiClientApp_serverConnectionError {
            get {
                return ResourceManager.GetString("uiClientApp_serverConnectionError", resourceCulture);
            }
        }
        
        public static string uiClientApp_serverEventLostError {
            get {
                return ResourceManager.GetString("uiClientApp_serverEventLostError", resourceCulture);
            }
        }
        
        public static string uiClientApp_serverEventLostError_ServerBusy {
            get {
                return ResourceManager.GetString("uiClientApp_serverEventLostError_ServerBusy", resourceCulture);
            }
        }
        
        public static string uiClientApp_serverEventProblemError {
            get {
                return ResourceManager.GetString("uiClientApp_serverEventProblemError", resourceCulture);
            }
        }
        
        public static string uiClientApp_serverNormalShutdown {
            get {
                return ResourceManager.GetString("uiClientApp_serverNormalShutdown", resourceCulture);
            }
        }
        
        public static string uiClientApp_serverNormalShutdownRisr {
            get {
                return ResourceManager.GetString("uiClientApp_serverNormalShutdownRisr", resourceCulture);
            }
        }
        
        public static string uiClientApp_startup_fail {
            get {
                return ResourceManager.GetString("uiClientApp_startup_fail", resourceCulture);
            }
        }
        
        public static string uicm_CMYKInputICCProfile_import_already_exist {
            get {
                return ResourceManager.GetString("uicm_CMYKInputICCProfile_import_already_exist", resourceCulture);
            }
        }
        
        public static string uicm_cmykInputProfile_edit_none_error {
            get {
                return ResourceManager.GetString("uicm_cmykInputProfile_edit_none_error", resourceCulture);
            }
        }
        
        public static string uicm_deleteRivData_confirm {
            get {
                return ResourceManager.GetString("uicm_deleteRivData_confirm", resourceCulture);
            }
        }
        
        public static string uicm_DeviceLinkProfile_import_already_exist {
            get {
                return ResourceManager.GetString("uicm_DeviceLinkProfile_import_already_exist", resourceCulture);
            }
        }
        
        public static string uicm_job_Error {
            get {
                return ResourceManager.GetString("uicm_job_Error", resourceCulture);
            }
        }
    }
}
