namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class MessageStrings {

        public static string jobRes_ResourceList_Modify_NG_Edit_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Modify_NG_Edit_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Modify_NG_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Modify_NG_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Modify_NG_Multi_Edit_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Modify_NG_Multi_Edit_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Multi_Copy_Error_Result {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Multi_Copy_Error_Result", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Multi_Delete {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Multi_Delete", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Multi_Delete_Error_Result {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Multi_Delete_Error_Result", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Multi_Delete_Locked_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Multi_Delete_Locked_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Multi_Delete_NoExist_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Multi_Delete_NoExist_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Multi_Delete_ResError {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Multi_Delete_ResError", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Multi_Delete_Using_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Multi_Delete_Using_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Multi_Edit_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Multi_Edit_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Multi_Main {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Multi_Main", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_NoPage_Add_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_NoPage_Add_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_NoPage_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_NoPage_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_NotExist_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_NotExist_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_NotExist_Export_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_NotExist_Export_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_NotSelect_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_NotSelect_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_NotSelectFolder_Export_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_NotSelectFolder_Export_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Other_File {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Other_File", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_OutOfPage_Add_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_OutOfPage_Add_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_OutOfPage_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_OutOfPage_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Recset_NotExist_Add_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Recset_NotExist_Add_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Recset_NotExist_Edit_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Recset_NotExist_Edit_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Recset_NotExist_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Recset_NotExist_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Recset_NotExist_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Recset_NotExist_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Refer_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Refer_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_RscLocked_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_RscLocked_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_RscType_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_RscType_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_RscUsing_Edit_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_RscUsing_Edit_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_RscUsing_Force_Edit {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_RscUsing_Force_Edit", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_RscUsing_Multi_Edit_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_RscUsing_Multi_Edit_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_SrcName_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_SrcName_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_SrcRecSet_NoExist_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_SrcRecSet_NoExist_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Using_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Using_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceName_Empty {
            get {
                return ResourceManager.GetString("jobRes_ResourceName_Empty", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceName_Import_Empty {
            get {
                return ResourceManager.GetString("jobRes_ResourceName_Import_Empty", resourceCulture);
            }
        }
        
        public static string jobRes_SpecialToner_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_SpecialToner_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_SpecialToner_Template_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_SpecialToner_Template_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_inkname_already {
            get {
                return ResourceManager.GetString("jobRes_trapping_inkname_already", resourceCulture);
            }
        }
        
        public static string jobRes_Trappong_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_Trappong_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_UserRegistMark_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_UserRegistMark_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_Watermark_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_Watermark_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_Watermark_Template_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_Watermark_Template_NotSelect", resourceCulture);
            }
        }
        
        public static string jobSave_download_error {
            get {
                return ResourceManager.GetString("jobSave_download_error", resourceCulture);
            }
        }
        
        public static string jobSave_downloadProgressing {
            get {
                return ResourceManager.GetString("jobSave_downloadProgressing", resourceCulture);
            }
        }
        
        public static string jobSave_noCustomFileName_warning {
            get {
                return ResourceManager.GetString("jobSave_noCustomFileName_warning", resourceCulture);
            }
        }
        
        public static string jobSave_noFolder_warning {
            get {
                return ResourceManager.GetString("jobSave_noFolder_warning", resourceCulture);
            }
        }
        
        public static string jobSave_progressing {
            get {
                return ResourceManager.GetString("jobSave_progressing", resourceCulture);
            }
        }
        
        public static string jobSave_progressing_post {
            get {
                return ResourceManager.GetString("jobSave_progressing_post", resourceCulture);
            }
        }
        
        public static string jobSave_progressing_post_remainingTime {
            get {
                return ResourceManager.GetString("jobSave_progressing_post_remainingTime", resourceCulture);
            }
        }
        
        public static string jobSave_save_error {
            get {
                return ResourceManager.GetString("jobSave_save_error", resourceCulture);
            }
        }
        
        public static string jobSave_save_error_jobs {
            get {
                return ResourceManager.GetString("jobSave_save_error_jobs", resourceCulture);
            }
        }
        
        public static string jobSave_saveStart_error {
            get {
                return ResourceManager.GetString("jobSave_saveStart_error", resourceCulture);
            }
        }
        
        public static string jobSearch_condition_empty_entry_warning {
            get {
                return ResourceManager.GetString("jobSearch_condition_empty_entry_warning", resourceCulture);
            }
        }
        
        public static string jobSearch_condition_max_count {
            get {
                return ResourceManager.GetString("jobSearch_condition_max_count", resourceCulture);
            }
        }
        
        public static string jobSearch_condition_no_entry_warning {
            get {
                return ResourceManager.GetString("jobSearch_condition_no_entry_warning", resourceCulture);
            }
        }
        
        public static string jobSearch_outputdate_warning {
            get {
                return ResourceManager.GetString("jobSearch_outputdate_warning", resourceCulture);
            }
        }
        
        public static string jobSearch_receivedate_warning {
            get {
                return ResourceManager.GetString("jobSearch_receivedate_warning", resourceCulture);
            }
        }
        
        public static string largePreview_downloadFailed {
            get {
                return ResourceManager.GetString("largePreview_downloadFailed", resourceCulture);
            }
        }
        
        public static string launcher_exit_confirm {
            get {
                return ResourceManager.GetString("launcher_exit_confirm", resourceCulture);
            }
        }
        
        public static string launcher_lang_changed {
            get {
                return ResourceManager.GetString("launcher_lang_changed", resourceCulture);
            }
        }
        
        public static string launcher_load_setting_file_error {
            get {
                return ResourceManager.GetString("launcher_load_setting_file_error", resourceCulture);
            }
        }
        
        public static string launcher_save_setting_file_error {
            get {
                return ResourceManager.GetString("launcher_save_setting_file_error", resourceCulture);
            }
        }
        
        public static string Lcds_SamplePrint_Failed {
            get {
                return ResourceManager.GetString("Lcds_SamplePrint_Failed", resourceCulture);
            }
        }
        
        public static string lcdsHeaderSettingView_delete_fail {
            get {
                return ResourceManager.GetString("lcdsHeaderSettingView_delete_fail", resourceCulture);
            }
        }
        
        public static string LCDSJobInfo_get_error {
            get {
                return ResourceManager.GetString("LCDSJobInfo_get_error", resourceCulture);
            }
        }
        
        public static string licenseInstall_fail {
            get {
                return ResourceManager.GetString("licenseInstall_fail", resourceCulture);
            }
        }
        
        public static string licenseInstall_invalidLicenseKey {
            get {
                return ResourceManager.GetString("licenseInstall_invalidLicenseKey", resourceCulture);
            }
        }
        
        public static string licenseInstall_noDateSelected {
            get {
                return ResourceManager.GetString("licenseInstall_noDateSelected", resourceCulture);
            }
        }
        
        public static string licenseInstall_noFileSelected {
            get {
                return ResourceManager.GetString("licenseInstall_noFileSelected", resourceCulture);
            }
        }
        
        public static string licenseInstall_noPackageSelected {
            get {
                return ResourceManager.GetString("licenseInstall_noPackageSelected", resourceCulture);
            }
        }
        
        public static string licenseInstall_success {
            get {
                return ResourceManager.GetString("licenseInstall_success", resourceCulture);
            }
        }
        
        public static string licenseSetting_uninstall {
            get {
                return ResourceManager.GetString("licenseSetting_uninstall", resourceCulture);
            }
        }
        
        public static string licenseUninstall_fail {
            get {
                return ResourceManager.GetString("licenseUninstall_fail", resourceCulture);
            }
        }
        
        public static string licenseUninstall_success {
            get {
                return ResourceManager.GetString("licenseUninstall_success", resourceCulture);
            }
        }
        
        public static string logon_failed {
            get {
                return ResourceManager.GetString("logon_failed", resourceCulture);
            }
        }
        
        public static string logon_password_empty {
            get {
                return ResourceManager.GetString("logon_password_empty", resourceCulture);
            }
        }
        
        public static string logon_username_empty {
            get {
                return ResourceManager.GetString("logon_username_empty", resourceCulture);
            }
        }
        
        public static string maintenance_GS_Side_error {
            get {
                return ResourceManager.GetString("maintenance_GS_Side_error", resourceCulture);
            }
        }
        
        public static string maintenance_OS_Side_error {
            get {
                return ResourceManager.GetString("maintenance_OS_Side_error", resourceCulture);
            }
        }
        
        public static string MarkSensor_AutoAdjust_Confirm {
            get {
                return ResourceManager.GetString("MarkSensor_AutoAdjust_Confirm", resourceCulture);
            }
        }
        
        public static string MarkSensor_AutoAdjust_Failed {
            get {
                return ResourceManager.GetString("MarkSensor_AutoAdjust_Failed", resourceCulture);
            }
        }
        
        public static string MechaCom_ImputLimit_Warning {
            get {
                return ResourceManager.GetString("MechaCom_ImputLimit_Warning", resourceCulture);
            }
        }
        
        public static string MechaCom_OutOfMgCounter_Warning {
            get {
                return ResourceManager.GetString("MechaCom_OutOfMgCounter_Warning", resourceCulture);
            }
        }
        
        public static string MechaCom_Restore_Error {
            get {
                return ResourceManager.GetString("MechaCom_Restore_Error", resourceCulture);
            }
        }
        
        public static string MechacomBackup_BrankNameError {
            get {
                return ResourceManager.GetString("MechacomBackup_BrankNameError", resourceCulture);
            }
        }
        
        public static string MechacomBackup_Error {
            get {
                return ResourceManager.GetString("MechacomBackup_Error", resourceCulture);
            }
        }
        
        public static string MechacomBackup_Error_diskFull {
            get {
                return ResourceManager.GetString("MechacomBackup_Error_diskFull", resourceCulture);
            }
        }
        
        public static string MechacomRestore_Question {
            get {
                return ResourceManager.GetString("MechacomRestore_Question", resourceCulture);
            }
        }
        
        public static string MechacomRestore_SelectError {
            get {
                return ResourceManager.GetString("MechacomRestore_SelectError", resourceCulture);
            }
        }
        
        public static string monitor_Load_error {
            get {
                return ResourceManager.GetString("monitor_Load_error", resourceCulture);
            }
        }
        
        public static string monitor_Update_error {
            get {
                return ResourceManager.GetString("monitor_Update_error", resourceCulture);
            }
        }
        
        public static string moveBuildJob_cover_warn {
            get {
                return ResourceManager.GetString("moveBuildJob_cover_warn", resourceCulture);
            }
        }
        
        public static string moveBuildJob_otherJob_warn {
            get {
                return ResourceManager.GetString("moveBuildJob_otherJob_warn", resourceCulture);
            }
        }
        
        public static string moveBuildJob_SheetBreak_warn {
            get {
                return ResourceManager.GetString("moveBuildJob_SheetBreak_warn", resourceCulture);
            }
        }
        
        public static string msglog_errormessage {
            get {
                return ResourceManager.GetString("msglog_errormessage", resourceCulture);
            }
        }
        
        public static string msgLogViewerApp_mainWindowCloseConfirm {
            get {
                return ResourceManager.GetString("msgLogViewerApp_mainWindowCloseConfirm", resourceCulture);
            }
        }
        
        public static string name_encoding_error {
            get {
                return ResourceManager.GetString("name_encoding_error", resourceCulture);
            }
        }
        
        public static string Operation_CouldNot_Continue {
            get {
                return ResourceManager.GetString("Operation_CouldNot_Continue", resourceCulture);
            }
        }
        
        public static string Operation_NotCompleted_In5minutes {
            get {
                return ResourceManager.GetString("Operation_NotCompleted_In5minutes", resourceCulture);
            }
        }
        
        public static string operation_timout_error {
            get {
                return ResourceManager.GetString("operation_timout_error", resourceCulture);
            }
        }
        
        public static string operationLog_otherFiles {
            get {
                return ResourceManager.GetString("operationLog_otherFiles", resourceCulture);
            }
        }
        
        public static string operationLog_otherJobs {
            get {
                return ResourceManager.GetString("operationLog_otherJobs", resourceCulture);
            }
        }
        
        public static string outputChange_Change_Rang {
            get {
                return ResourceManager.GetString("outputChange_Change_Rang", resourceCulture);
            }
        }
        
        public static string outPutChange_ItemMode_error {
            get {
                return ResourceManager.GetString("outPutChange_ItemMode_error", resourceCulture);
            }
        }
        
        public static string OutputCreationConfirmation_NoPattern {
            get {
                return ResourceManager.GetString("OutputCreationConfirmation_NoPattern", resourceCulture);
            }
        }
        
        public static string outputProf_Import_error {
            get {
                return ResourceManager.GetString("outputProf_Import_error", resourceCulture);
            }
        }
        
        public static string outputProfile_edit_none_error {
            get {
                return ResourceManager.GetString("outputProfile_edit_none_error", resourceCulture);
            }
        }
        
        public static string outputProfile_edit_same_override {
            get {
                return ResourceManager.GetString("outputProfile_edit_same_override", resourceCulture);
            }
        }
        
        public static string outPutProfile_export_fail {
            get {
                return ResourceManager.GetString("outPutProfile_export_fail", resourceCulture);
            }
        }
        
        public static string outputProfile_import_notSelect {
            get {
                return ResourceManager.GetString("outputProfile_import_notSelect", resourceCulture);
            }
        }
        
        public static string PA_HeadCorrection_ToBeInit {
            get {
                return ResourceManager.GetString("PA_HeadCorrection_ToBeInit", resourceCulture);
            }
        }
        
        public static string PA_HeadCorrection_ToBeInitFinished {
            get {
                return ResourceManager.GetString("PA_HeadCorrection_ToBeInitFinished", resourceCulture);
            }
        }
        
        public static string PA_Motor_Run {
            get {
                return ResourceManager.GetString("PA_Motor_Run", resourceCulture);
            }
        }
        
        public static string PA_SpeedCorrection_Copy {
            get {
                return ResourceManager.GetString("PA_SpeedCorrection_Copy", resourceCulture);
            }
        }
        
        public static string PA_SpeedCorrection_StraightLine {
            get {
                return ResourceManager.GetString("PA_SpeedCorrection_StraightLine", resourceCulture);
            }
        }
        
        public static string paperFeeding_AdjustTimes_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_AdjustTimes_Rang", resourceCulture);
            }
        }
        
        public static string paperFeeding_backward_error {
            get {
                return ResourceManager.GetString("paperFeeding_backward_error", resourceCulture);
            }
        }
        
        public static string paperFeeding_CurAdjust_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_CurAdjust_Rang", resourceCulture);
            }
        }
        
        public static string paperFeeding_forward_error {
            get {
                return ResourceManager.GetString("paperFeeding_forward_error", resourceCulture);
            }
        }
        
        public static string paperFeeding_Load_error {
            get {
                return ResourceManager.GetString("paperFeeding_Load_error", resourceCulture);
            }
        }
        
        public static string paperFeeding_Pitch_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_Pitch_Rang", resourceCulture);
            }
        }
        
        public static string paperFeeding_RepeatSize1_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_RepeatSize1_Rang", resourceCulture);
            }
        }
        
        public static string paperFeeding_RepeatSize2_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_RepeatSize2_Rang", resourceCulture);
            }
        }
        
        public static string paperFeeding_RepeatSize3_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_RepeatSize3_Rang", resourceCulture);
            }
        }
        
        public static string paperFeeding_Warning_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_Warning_Rang", resourceCulture);
            }
        }
        
        public static string PaperOffsetValueReset_Confirm {
            get {
                return ResourceManager.GetString("PaperOffsetValueReset_Confirm", resourceCulture);
            }
        }
        
        public static string PaperPathLength_input_range {
            get {
                return ResourceManager.GetString("PaperPathLength_input_range", resourceCulture);
            }
        }
        
        public static string PaperPathLength_input_range_variable {
            get {
                return ResourceManager.GetString("PaperPathLength_input_range_variable", resourceCulture);
            }
        }
        
        public static string PaperPathLength_input_three_inch {
            get {
                return ResourceManager.GetString("PaperPathLength_input_three_inch", resourceCulture);
            }
        }
        
        public static string PaperSetupManager_NoPaperName {
            get {
                return ResourceManager.GetString("PaperSetupManager_NoPaperName", resourceCulture);
            }
        }
        
        public static string paperSetupManagerTouchView_copy {
            get {
                return ResourceManager.GetString("paperSetupManagerTouchView_copy", resourceCulture);
            }
        }
        
        public static string paperSetupManagerTouchView_delete {
            get {
                return ResourceManager.GetString("paperSetupManagerTouchView_delete", resourceCulture);
            }
        }
        
        public static string paperSetupManagerTouchView_listUpdate {
            get {
                return ResourceManager.GetString("paperSetupManagerTouchView_listUpdate", resourceCulture);
            }
        }
        
        public static string paperSetupManagerTouchView_loadData {
            get {
                return ResourceManager.GetString("paperSetupManagerTouchView_loadData", resourceCulture);
            }
        }
        
        public static string paperSetupManagerTouchView_save {
            get {
                return ResourceManager.GetString("paperSetupManagerTouchView_save", resourceCulture);
            }
        }
        
        public static string PaperSizeManager_bUpdate {
            get {
                return ResourceManager.GetString("PaperSizeManager_bUpdate", resourceCulture);
            }
        }
        
        public static string PaperSizeManager_CannotBeUpdate {
            get {
                return ResourceManager.GetString("PaperSizeManager_CannotBeUpdate", resourceCulture);
            }
        }
        
        public static string PaperSizeManager_DeleteConfirm1 {
            get {
                return ResourceManager.GetString("PaperSizeManager_DeleteConfirm1", resourceCulture);
            }
        }
        
        public static string PaperSizeManager_DeleteConfirm2 {
            get {
                return ResourceManager.GetString("PaperSizeManager_DeleteConfirm2", resourceCulture);
            }
        }
        
        public static string PaperSizeManager_DeleteConfirm3 {
            get {
                return ResourceManager.GetString("PaperSizeManager_DeleteConfirm3", resourceCulture);
            }
        }
        
        public static string PaperSizeManager_Edit_FixedForm_Exist {
            get {
                return ResourceManager.GetString("PaperSizeManager_Edit_FixedForm_Exist", resourceCulture);
            }
        }
        
        public static string PaperSizeManager_Import_FixedForm_Exist {
            get {
                return ResourceManager.GetString("PaperSizeManager_Import_FixedForm_Exist", resourceCulture);
            }
        }
        
        public static string PaperSizeManager_Import_FixedForm_Exist_Other {
            get {
                return ResourceManager.GetString("PaperSizeManager_Import_FixedForm_Exist_Other", resourceCulture);
            }
        }
        
        public static string PaperSizeManager_MaxCount {
            get {
                return ResourceManager.GetString("PaperSizeManager_MaxCount", resourceCulture);
            }
        }
        
        public static string paperSizeManager_Multi_Edit_Error_Result {
            get {
                return ResourceManager.GetString("paperSizeManager_Multi_Edit_Error_Result", resourceCulture);
            }
        }
        
        public static string PaperSizeManager_New_FixedForm_Exist {
            get {
                return ResourceManager.GetString("PaperSizeManager_New_FixedForm_Exist", resourceCulture);
            }
        }
        
        public static string PaperSizeManager_NoPaperSize {
            get {
                return ResourceManager.GetString("PaperSizeManager_NoPaperSize", resourceCulture);
            }
        }
        
        public static string paperSizeManager_RscUsing_Force_Edit {
            get {
                return ResourceManager.GetString("paperSizeManager_RscUsing_Force_Edit", resourceCulture);
            }
        }
        
        public static string paperSizeManager_zero_invalid {
            get {
                return ResourceManager.GetString("paperSizeManager_zero_invalid", resourceCulture);
            }
        }
        
        public static string PaperSzieManager_UsedByOther {
            get {
                return ResourceManager.GetString("PaperSzieManager_UsedByOther", resourceCulture);
            }
        }
        
        public static string PaperUsageCounterReset_Confirm {
            get {
                return ResourceManager.GetString("PaperUsageCounterReset_Confirm", resourceCulture);
            }
        }
        
        public static string patliteList_deleteHost_confirm {
            get {
                return ResourceManager.GetString("patliteList_deleteHost_confirm", resourceCulture);
            }
        }
        
        public static string positionAdjust_Job_no_change {
            get {
                return ResourceManager.GetString("positionAdjust_Job_no_change", resourceCulture);
            }
        }
        
        public static string positionAdjust_PaperOff_pt {
            get {
                return ResourceManager.GetString("positionAdjust_PaperOff_pt", resourceCulture);
            }
        }
        
        public static string positionAdjust_Print_inch {
            get {
                return ResourceManager.GetString("positionAdjust_Print_inch", resourceCulture);
            }
        }
        
        public static string positionAdjust_Print_mm {
            get {
                return ResourceManager.GetString("positionAdjust_Print_mm", resourceCulture);
            }
        }
        
        public static string positionAdjust_Print_pt {
            get {
                return ResourceManager.GetString("positionAdjust_Print_pt", resourceCulture);
            }
        }
        
        public static string PowerOff_PreCheck_warn {
            get {
                return ResourceManager.GetString("PowerOff_PreCheck_warn", resourceCulture);
            }
        }
        
        public static string PowerOff_PreCheck_warn_reson1 {
            get {
                return ResourceManager.GetString("PowerOff_PreCheck_warn_reson1", resourceCulture);
            }
        }
        
        public static string PowerOff_PreCheck_warn_reson2 {
            get {
                return ResourceManager.GetString("PowerOff_PreCheck_warn_reson2", resourceCulture);
            }
        }
        
        public static string PowerOff_PreCheck_warn_reson3 {
            get {
                return ResourceManager.GetString("PowerOff_PreCheck_warn_reson3", resourceCulture);
            }
        }
        
        public static string PrePrintWarning {
            get {
                return ResourceManager.GetString("PrePrintWarning", resourceCulture);
            }
        }
        
        public static string pressSetTimeChange_Load_error {
            get {
                return ResourceManager.GetString("pressSetTimeChange_Load_error", resourceCulture);
            }
        }
        
        public static string print_fail {
            get {
                return ResourceManager.GetString("print_fail", resourceCulture);
            }
        }
        
        public static string print_start_fail {
            get {
                return ResourceManager.GetString("print_start_fail", resourceCulture);
            }
        }
        
        public static string print_tray_not_selected {
            get {
                return ResourceManager.GetString("print_tray_not_selected", resourceCulture);
            }
        }
        
        public static string printChart_calib_notSelect {
            get {
                return ResourceManager.GetString("printChart_calib_notSelect", resourceCulture);
            }
        }
        
        public static string printChart_deviceLink_notSelect {
            get {
                return ResourceManager.GetString("printChart_deviceLink_notSelect", resourceCulture);
            }
        }
        
        public static string printChart_error {
            get {
                return ResourceManager.GetString("printChart_error", resourceCulture);
            }
        }
        
        public static string printChart_getCMSChartFileName_error {
            get {
                return ResourceManager.GetString("printChart_getCMSChartFileName_error", resourceCulture);
            }
        }
        
        public static string PrintCounterReset_Confirm {
            get {
                return ResourceManager.GetString("PrintCounterReset_Confirm", resourceCulture);
            }
        }
        
        public static string printerDriverApplication_file_notFound_msg {
            get {
                return ResourceManager.GetString("printerDriverApplication_file_notFound_msg", resourceCulture);
            }
        }
        
        public static string printerDriverApplication_fileUpdate_msg {
            get {
                return ResourceManager.GetString("printerDriverApplication_fileUpdate_msg", resourceCulture);
            }
        }
        
        public static string PrinterDriverApplication_ipAddress_invalid_msg {
            get {
                return ResourceManager.GetString("PrinterDriverApplication_ipAddress_invalid_msg", resourceCulture);
            }
        }
        
        public static string PrinterDriverApplication_version_invalid_msg {
            get {
                return ResourceManager.GetString("PrinterDriverApplication_version_invalid_msg", resourceCulture);
            }
        }
        
        public static string printerResource_change_confirm {
            get {
                return ResourceManager.GetString("printerResource_change_confirm", resourceCulture);
            }
        }
        
        public static string printerResource_export_fail {
            get {
                return ResourceManager.GetString("printerResource_export_fail", resourceCulture);
            }
        }
        
        public static string printerResource_Import_fail_max {
            get {
                return ResourceManager.GetString("printerResource_Import_fail_max", resourceCulture);
            }
        }
        
        public static string printerResource_Prop_fail_max {
            get {
                return ResourceManager.GetString("printerResource_Prop_fail_max", resourceCulture);
            }
        }
        
        public static string printerSetup_Copy_fail_max {
            get {
                return ResourceManager.GetString("printerSetup_Copy_fail_max", resourceCulture);
            }
        }
        
        public static string printerSetup_set_info_failed {
            get {
                return ResourceManager.GetString("printerSetup_set_info_failed", resourceCulture);
            }
        }
        
        public static string PrinterSetupManager_MakeSureToDelete {
            get {
                return ResourceManager.GetString("PrinterSetupManager_MakeSureToDelete", resourceCulture);
            }
        }
        
        public static string printerSetupManagerTouchView_copy {
            get {
                return ResourceManager.GetString("printerSetupManagerTouchView_copy", resourceCulture);
            }
        }
        
        public static string printerSetupManagerTouchView_delete {
            get {
                return ResourceManager.GetString("printerSetupManagerTouchView_delete", resourceCulture);
            }
        }
        
        public static string printerSetupManagerTouchView_loadData {
            get {
                return ResourceManager.GetString("printerSetupManagerTouchView_loadData", resourceCulture);
            }
        }
        
        public static string printerSetupManagerTouchView_property {
            get {
                return ResourceManager.GetString("printerSetupManagerTouchView_property", resourceCulture);
            }
        }
        
        public static string printerSetupManagerTouchView_save {
            get {
                return ResourceManager.GetString("printerSetupManagerTouchView_save", resourceCulture);
            }
        }
        
        public static string printerSetupManagerTouchView_selectAll {
            get {
                return ResourceManager.GetString("printerSetupManagerTouchView_selectAll", resourceCulture);
            }
        }
        
        public static string printHead_Discharge_Range {
            get {
                return ResourceManager.GetString("printHead_Discharge_Range", resourceCulture);
            }
        }
        
        public static string PrintHead_Standby_Error {
            get {
                return ResourceManager.GetString("PrintHead_Standby_Error", resourceCulture);
            }
        }
    }
}
