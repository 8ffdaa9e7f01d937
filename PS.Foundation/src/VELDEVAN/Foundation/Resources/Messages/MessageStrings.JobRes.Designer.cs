namespace VELDEVAN.Foundation.Resources.Messages {
    public partial class MessageStrings {
        
        public static string jobProps_setJobProps_processing {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_processing", resourceCulture);
            }
        }
        
        public static string jobProps_setMemberJobProps_failed {
            get {
                return ResourceManager.GetString("jobProps_setMemberJobProps_failed", resourceCulture);
            }
        }
        
        public static string jobProps_template_notExist {
            get {
                return ResourceManager.GetString("jobProps_template_notExist", resourceCulture);
            }
        }
        
        public static string jobProps_userTrc_notExist {
            get {
                return ResourceManager.GetString("jobProps_userTrc_notExist", resourceCulture);
            }
        }
        
        public static string jobRes_ColorPatch_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_ColorPatch_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_CustomNote_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_CustomNote_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_Form_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_Form_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_Form_Template_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_Form_Template_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_import_no_folder {
            get {
                return ResourceManager.GetString("jobRes_import_no_folder", resourceCulture);
            }
        }
        
        public static string jobRes_Imposition_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_Imposition_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_InkStyleList_Delete {
            get {
                return ResourceManager.GetString("jobRes_InkStyleList_Delete", resourceCulture);
            }
        }
        
        public static string jobRes_InspectionLevel_CheckBox_NotChoose {
            get {
                return ResourceManager.GetString("jobRes_InspectionLevel_CheckBox_NotChoose", resourceCulture);
            }
        }
        
        public static string jobRes_InspectionLevel_CheckBox_NotChoose_InspectionLevelSimpleSetting {
            get {
                return ResourceManager.GetString("jobRes_InspectionLevel_CheckBox_NotChoose_InspectionLevelSimpleSetting", resourceCulture);
            }
        }
        
        public static string jobRes_InspectionLevel_DataForm_Error {
            get {
                return ResourceManager.GetString("jobRes_InspectionLevel_DataForm_Error", resourceCulture);
            }
        }
        
        public static string jobRes_JdeList_Jdl_NotExist_Error {
            get {
                return ResourceManager.GetString("jobRes_JdeList_Jdl_NotExist_Error", resourceCulture);
            }
        }
        
        public static string jobRes_Note_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_Note_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_Pagination_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_Pagination_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_Resource_Import_Regist_Error {
            get {
                return ResourceManager.GetString("jobRes_Resource_Import_Regist_Error", resourceCulture);
            }
        }
        
        public static string jobRes_Resource_Import_Regist_Error_Next {
            get {
                return ResourceManager.GetString("jobRes_Resource_Import_Regist_Error_Next", resourceCulture);
            }
        }
        
        public static string jobRes_Resource_Regist_Error {
            get {
                return ResourceManager.GetString("jobRes_Resource_Regist_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Add_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Add_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Already {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Already", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Already_Copy {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Already_Copy", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Busy_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Busy_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Cancel_Import {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Cancel_Import", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Cancel_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Cancel_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Cancel_Import_Error_Next {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Cancel_Import_Error_Next", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Copy_SameName_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Copy_SameName_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Delete {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Delete", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Delete_Locked_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Delete_Locked_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Delete_NoExist_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Delete_NoExist_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Delete_ResError {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Delete_ResError", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Depend_Rsc_Not_Exist_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Depend_Rsc_Not_Exist_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_DiskFull_Add_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_DiskFull_Add_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_DiskFull_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_DiskFull_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_DiskFull_Export_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_DiskFull_Export_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_DiskFull_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_DiskFull_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_DiskFull_Import_Error_Next {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_DiskFull_Import_Error_Next", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_DistName_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_DistName_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_DistRecSet_NoExist_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_DistRecSet_NoExist_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Edit_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Edit_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Export_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Export_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Import_Already {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Import_Already", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Lcds_Cnv_No_Frm_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Lcds_Cnv_No_Frm_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Lcds_Cnv_No_Frm_Import_Error_Next {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Lcds_Cnv_No_Frm_Import_Error_Next", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_LcdsCnvFailure_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_LcdsCnvFailure_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_LcdsCnvNoFrm_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_LcdsCnvNoFrm_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Locked_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Locked_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Locked_Edit_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Locked_Edit_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_MaxEntry_Add_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_MaxEntry_Add_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_MaxEntry_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_MaxEntry_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_MaxEntry_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_MaxEntry_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_MaxEntry_Import_Error_Next {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_MaxEntry_Import_Error_Next", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_MaxPageOver_Add_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_MaxPageOver_Add_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_MissMatchVersion_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_MissMatchVersion_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_MissMatchVersion_Import_Error_Next {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_MissMatchVersion_Import_Error_Next", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Modify_NG_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Modify_NG_Copy_Error", resourceCulture);
            }
        }
        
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
        
        public static string jobRes_ResourceList_Modify_NG_Import_Error_Next {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Modify_NG_Import_Error_Next", resourceCulture);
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
        
        public static string jobRes_ResourceList_NoPage_Import_Error_Next {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_NoPage_Import_Error_Next", resourceCulture);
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
        
        public static string jobRes_ResourceList_OutOfPage_Import_Error_Next {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_OutOfPage_Import_Error_Next", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Overwrite_InspectionLevelSimpleSetting {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Overwrite_InspectionLevelSimpleSetting", resourceCulture);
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
        
        public static string jobRes_ResourceList_Recset_NotExist_Import_Error_Next {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Recset_NotExist_Import_Error_Next", resourceCulture);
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
        
        public static string jobRes_ResourceList_RscLocked_Import_Error_Next {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_RscLocked_Import_Error_Next", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_RscType_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_RscType_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_RscType_Import_Error_Next {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_RscType_Import_Error_Next", resourceCulture);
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
        
        public static string jobRes_ResourceList_systemdefault_apply {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_systemdefault_apply", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Update_InspectionLevelSimpleSetting {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Update_InspectionLevelSimpleSetting", resourceCulture);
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
        
        public static string jobSave_io_error {
            get {
                return ResourceManager.GetString("jobSave_io_error", resourceCulture);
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
        
        public static string jobSetting_procmodeRasterSpl_alart {
            get {
                return ResourceManager.GetString("jobSetting_procmodeRasterSpl_alart", resourceCulture);
            }
        }
        
        public static string jointJob__member_load_failed {
            get {
                return ResourceManager.GetString("jointJob__member_load_failed", resourceCulture);
            }
        }
        
        public static string jointJob__notFound_error {
            get {
                return ResourceManager.GetString("jointJob__notFound_error", resourceCulture);
            }
        }
        
        public static string jointJob_add_confirm {
            get {
                return ResourceManager.GetString("jointJob_add_confirm", resourceCulture);
            }
        }
        
        public static string jointJob_add_progress {
            get {
                return ResourceManager.GetString("jointJob_add_progress", resourceCulture);
            }
        }
        
        public static string jointJob_copy_member_failed {
            get {
                return ResourceManager.GetString("jointJob_copy_member_failed", resourceCulture);
            }
        }
        
        public static string jointjob_copymember_failed_error {
            get {
                return ResourceManager.GetString("jointjob_copymember_failed_error", resourceCulture);
            }
        }
        
        public static string jointJob_create_failed {
            get {
                return ResourceManager.GetString("jointJob_create_failed", resourceCulture);
            }
        }
        
        public static string jointJob_delete_member_failed {
            get {
                return ResourceManager.GetString("jointJob_delete_member_failed", resourceCulture);
            }
        }
        
        public static string jointJob_empty_jobInfo_error {
            get {
                return ResourceManager.GetString("jointJob_empty_jobInfo_error", resourceCulture);
            }
        }
        
        public static string jointJob_empty_notify {
            get {
                return ResourceManager.GetString("jointJob_empty_notify", resourceCulture);
            }
        }
        
        public static string jointJob_insert_error {
            get {
                return ResourceManager.GetString("jointJob_insert_error", resourceCulture);
            }
        }
        
        public static string jointJob_max_job_num_error {
            get {
                return ResourceManager.GetString("jointJob_max_job_num_error", resourceCulture);
            }
        }
        
        public static string jointJob_notSelect {
            get {
                return ResourceManager.GetString("jointJob_notSelect", resourceCulture);
            }
        }
        
        public static string jointJob_remove_confirm {
            get {
                return ResourceManager.GetString("jointJob_remove_confirm", resourceCulture);
            }
        }
        
        public static string jointJob_run_jointJob_edit_failed {
            get {
                return ResourceManager.GetString("jointJob_run_jointJob_edit_failed", resourceCulture);
            }
        }
        
        public static string jointJob_unsupported_format_error {
            get {
                return ResourceManager.GetString("jointJob_unsupported_format_error", resourceCulture);
            }
        }
        
        public static string JointJobImposition_check_msg {
            get {
                return ResourceManager.GetString("JointJobImposition_check_msg", resourceCulture);
            }
        }
        
        public static string JointJobImposition_msg {
            get {
                return ResourceManager.GetString("JointJobImposition_msg", resourceCulture);
            }
        }
        
        public static string jointJobPrint_Error_Message {
            get {
                return ResourceManager.GetString("jointJobPrint_Error_Message", resourceCulture);
            }
        }
        
        public static string JointJobTcbm_check_msg {
            get {
                return ResourceManager.GetString("JointJobTcbm_check_msg", resourceCulture);
            }
        }
        
        public static string JointJobTcbm_msg {
            get {
                return ResourceManager.GetString("JointJobTcbm_msg", resourceCulture);
            }
        }
        
        public static string jumpPage_WarningMessage {
            get {
                return ResourceManager.GetString("jumpPage_WarningMessage", resourceCulture);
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
        
        public static string LcdsJobInfo_save_failed {
            get {
                return ResourceManager.GetString("LcdsJobInfo_save_failed", resourceCulture);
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
        
        public static string logon_retry_over {
            get {
                return ResourceManager.GetString("logon_retry_over", resourceCulture);
            }
        }
        
        public static string logon_username_empty {
            get {
                return ResourceManager.GetString("logon_username_empty", resourceCulture);
            }
        }
        
        public static string Maintenance_DryerRecovery_Start {
            get {
                return ResourceManager.GetString("Maintenance_DryerRecovery_Start", resourceCulture);
            }
        }
        
        public static string Maintenance_DryerRecovery_Stop {
            get {
                return ResourceManager.GetString("Maintenance_DryerRecovery_Stop", resourceCulture);
            }
        }
        
        public static string Maintenance_getHeadUseHistoryError {
            get {
                return ResourceManager.GetString("Maintenance_getHeadUseHistoryError", resourceCulture);
            }
        }
        
        public static string Maintenance_HeadboxCoverOpningError {
            get {
                return ResourceManager.GetString("Maintenance_HeadboxCoverOpningError", resourceCulture);
            }
        }
        
        public static string Maintenance_HeadError {
            get {
                return ResourceManager.GetString("Maintenance_HeadError", resourceCulture);
            }
        }
        
        public static string Maintenance_NoPausedWarning {
            get {
                return ResourceManager.GetString("Maintenance_NoPausedWarning", resourceCulture);
            }
        }
    }
}
