namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class MessageStrings {
        
        public static string PrintHead_Standby_PowerOff_Error {
            get {
                return ResourceManager.GetString("PrintHead_Standby_PowerOff_Error", resourceCulture);
            }
        }
        
        public static string PrintHead_Standby_progress {
            get {
                return ResourceManager.GetString("PrintHead_Standby_progress", resourceCulture);
            }
        }
        
        public static string PrintHead_Standby_Success {
            get {
                return ResourceManager.GetString("PrintHead_Standby_Success", resourceCulture);
            }
        }
        
        public static string PrintHead_Standby_Timeout {
            get {
                return ResourceManager.GetString("PrintHead_Standby_Timeout", resourceCulture);
            }
        }
        
        public static string PrintHead_Wait_Error {
            get {
                return ResourceManager.GetString("PrintHead_Wait_Error", resourceCulture);
            }
        }
        
        public static string PrintHead_Wait_PowerOff_Error {
            get {
                return ResourceManager.GetString("PrintHead_Wait_PowerOff_Error", resourceCulture);
            }
        }
        
        public static string PrintHead_Wait_Success {
            get {
                return ResourceManager.GetString("PrintHead_Wait_Success", resourceCulture);
            }
        }
        
        public static string PrintHead_Wait_Timeout {
            get {
                return ResourceManager.GetString("PrintHead_Wait_Timeout", resourceCulture);
            }
        }
        
        public static string PrintHead_Waiting_progress {
            get {
                return ResourceManager.GetString("PrintHead_Waiting_progress", resourceCulture);
            }
        }
        
        public static string printHeadMode_HeadPowerOn_Error {
            get {
                return ResourceManager.GetString("printHeadMode_HeadPowerOn_Error", resourceCulture);
            }
        }
        
        public static string printHeadMode_PaperWidth_Warn {
            get {
                return ResourceManager.GetString("printHeadMode_PaperWidth_Warn", resourceCulture);
            }
        }
        
        public static string printingProcess_Paused_Confirm {
            get {
                return ResourceManager.GetString("printingProcess_Paused_Confirm", resourceCulture);
            }
        }
        
        public static string PrintManager_BrankNameError {
            get {
                return ResourceManager.GetString("PrintManager_BrankNameError", resourceCulture);
            }
        }
        
        public static string PrintPosLowerValueReset_Confirm {
            get {
                return ResourceManager.GetString("PrintPosLowerValueReset_Confirm", resourceCulture);
            }
        }
        
        public static string PrintPosUpperValueReset_Confirm {
            get {
                return ResourceManager.GetString("PrintPosUpperValueReset_Confirm", resourceCulture);
            }
        }
        
        public static string PrintSetupManager_EmptyResourceName {
            get {
                return ResourceManager.GetString("PrintSetupManager_EmptyResourceName", resourceCulture);
            }
        }
        
        public static string PrintStart_Confirm {
            get {
                return ResourceManager.GetString("PrintStart_Confirm", resourceCulture);
            }
        }
        
        public static string process_message {
            get {
                return ResourceManager.GetString("process_message", resourceCulture);
            }
        }
        
        public static string processing_job_ConfirmationMessage {
            get {
                return ResourceManager.GetString("processing_job_ConfirmationMessage", resourceCulture);
            }
        }
        
        public static string profile_copyname_locked {
            get {
                return ResourceManager.GetString("profile_copyname_locked", resourceCulture);
            }
        }
        
        public static string profile_copyname_using {
            get {
                return ResourceManager.GetString("profile_copyname_using", resourceCulture);
            }
        }
        
        public static string profile_creation_fileNameEmpty_error {
            get {
                return ResourceManager.GetString("profile_creation_fileNameEmpty_error", resourceCulture);
            }
        }
        
        public static string profile_creation_resourceNameEmpty_error {
            get {
                return ResourceManager.GetString("profile_creation_resourceNameEmpty_error", resourceCulture);
            }
        }
        
        public static string profile_creation_start_error {
            get {
                return ResourceManager.GetString("profile_creation_start_error", resourceCulture);
            }
        }
        
        public static string profile_creationSetting_start_error {
            get {
                return ResourceManager.GetString("profile_creationSetting_start_error", resourceCulture);
            }
        }
        
        public static string profile_delete_error {
            get {
                return ResourceManager.GetString("profile_delete_error", resourceCulture);
            }
        }
        
        public static string profile_delete_fail {
            get {
                return ResourceManager.GetString("profile_delete_fail", resourceCulture);
            }
        }
        
        public static string profile_delete_fail_more {
            get {
                return ResourceManager.GetString("profile_delete_fail_more", resourceCulture);
            }
        }
        
        public static string profile_delete_locked {
            get {
                return ResourceManager.GetString("profile_delete_locked", resourceCulture);
            }
        }
        
        public static string profile_delete_locked_more {
            get {
                return ResourceManager.GetString("profile_delete_locked_more", resourceCulture);
            }
        }
        
        public static string profile_delete_using {
            get {
                return ResourceManager.GetString("profile_delete_using", resourceCulture);
            }
        }
        
        public static string profile_deleteFiveOver_Comfirm {
            get {
                return ResourceManager.GetString("profile_deleteFiveOver_Comfirm", resourceCulture);
            }
        }
        
        public static string profile_edit_error {
            get {
                return ResourceManager.GetString("profile_edit_error", resourceCulture);
            }
        }
        
        public static string Profile_edit_none_error {
            get {
                return ResourceManager.GetString("Profile_edit_none_error", resourceCulture);
            }
        }
        
        public static string profile_export_notSelect {
            get {
                return ResourceManager.GetString("profile_export_notSelect", resourceCulture);
            }
        }
        
        public static string profile_getMesPatternList_error {
            get {
                return ResourceManager.GetString("profile_getMesPatternList_error", resourceCulture);
            }
        }
        
        public static string profile_getProps_error {
            get {
                return ResourceManager.GetString("profile_getProps_error", resourceCulture);
            }
        }
        
        public static string profile_import_calibTarget {
            get {
                return ResourceManager.GetString("profile_import_calibTarget", resourceCulture);
            }
        }
        
        public static string profile_import_colorReplace {
            get {
                return ResourceManager.GetString("profile_import_colorReplace", resourceCulture);
            }
        }
        
        public static string profile_import_densityAdjust {
            get {
                return ResourceManager.GetString("profile_import_densityAdjust", resourceCulture);
            }
        }
        
        public static string profile_import_error {
            get {
                return ResourceManager.GetString("profile_import_error", resourceCulture);
            }
        }
        
        public static string profile_import_fail {
            get {
                return ResourceManager.GetString("profile_import_fail", resourceCulture);
            }
        }
        
        public static string profile_import_no_folder {
            get {
                return ResourceManager.GetString("profile_import_no_folder", resourceCulture);
            }
        }
        
        public static string profile_import_no_name {
            get {
                return ResourceManager.GetString("profile_import_no_name", resourceCulture);
            }
        }
        
        public static string profile_import_notSelect {
            get {
                return ResourceManager.GetString("profile_import_notSelect", resourceCulture);
            }
        }
        
        public static string profile_import_override {
            get {
                return ResourceManager.GetString("profile_import_override", resourceCulture);
            }
        }
        
        public static string profile_import_pattern_notSelect {
            get {
                return ResourceManager.GetString("profile_import_pattern_notSelect", resourceCulture);
            }
        }
        
        public static string profile_import_PrinterResource {
            get {
                return ResourceManager.GetString("profile_import_PrinterResource", resourceCulture);
            }
        }
        
        public static string profile_import_type_error {
            get {
                return ResourceManager.GetString("profile_import_type_error", resourceCulture);
            }
        }
        
        public static string profile_import_unmatchPatch {
            get {
                return ResourceManager.GetString("profile_import_unmatchPatch", resourceCulture);
            }
        }
        
        public static string profile_import_upload_fail {
            get {
                return ResourceManager.GetString("profile_import_upload_fail", resourceCulture);
            }
        }
        
        public static string profile_import_userTrc {
            get {
                return ResourceManager.GetString("profile_import_userTrc", resourceCulture);
            }
        }
        
        public static string profile_new_error {
            get {
                return ResourceManager.GetString("profile_new_error", resourceCulture);
            }
        }
        
        public static string profile_process_save_error {
            get {
                return ResourceManager.GetString("profile_process_save_error", resourceCulture);
            }
        }
        
        public static string profile_rename_locked {
            get {
                return ResourceManager.GetString("profile_rename_locked", resourceCulture);
            }
        }
        
        public static string profile_rename_using {
            get {
                return ResourceManager.GetString("profile_rename_using", resourceCulture);
            }
        }
        
        public static string profile_setProps_error {
            get {
                return ResourceManager.GetString("profile_setProps_error", resourceCulture);
            }
        }
        
        public static string profileManager_colorResource_delete_more {
            get {
                return ResourceManager.GetString("profileManager_colorResource_delete_more", resourceCulture);
            }
        }
        
        public static string profileManager_delete {
            get {
                return ResourceManager.GetString("profileManager_delete", resourceCulture);
            }
        }
        
        public static string profileManager_delete_more {
            get {
                return ResourceManager.GetString("profileManager_delete_more", resourceCulture);
            }
        }
        
        public static string prtRes_ResourceList_Already {
            get {
                return ResourceManager.GetString("prtRes_ResourceList_Already", resourceCulture);
            }
        }
        
        public static string prtRes_ResourceList_Delete_Locked_Error {
            get {
                return ResourceManager.GetString("prtRes_ResourceList_Delete_Locked_Error", resourceCulture);
            }
        }
        
        public static string prtRes_ResourceList_Delete_NG_Error {
            get {
                return ResourceManager.GetString("prtRes_ResourceList_Delete_NG_Error", resourceCulture);
            }
        }
        
        public static string prtRes_ResourceList_Multi_Delete_Locked_Error {
            get {
                return ResourceManager.GetString("prtRes_ResourceList_Multi_Delete_Locked_Error", resourceCulture);
            }
        }
        
        public static string prtRes_ResourceList_Multi_Delete_NG_Error {
            get {
                return ResourceManager.GetString("prtRes_ResourceList_Multi_Delete_NG_Error", resourceCulture);
            }
        }
        
        public static string prtRes_Stock_NotSelect {
            get {
                return ResourceManager.GetString("prtRes_Stock_NotSelect", resourceCulture);
            }
        }
        
        public static string prtRes_StockList_Delete_Using_Error {
            get {
                return ResourceManager.GetString("prtRes_StockList_Delete_Using_Error", resourceCulture);
            }
        }
        
        public static string prtResTray_StockList_Delete_Using_Error {
            get {
                return ResourceManager.GetString("prtResTray_StockList_Delete_Using_Error", resourceCulture);
            }
        }
        
        public static string prtResTray_StockList_Edit_Using_Error {
            get {
                return ResourceManager.GetString("prtResTray_StockList_Edit_Using_Error", resourceCulture);
            }
        }
        
        public static string psPreflight_create_confirm {
            get {
                return ResourceManager.GetString("psPreflight_create_confirm", resourceCulture);
            }
        }
        
        public static string psPreflight_create_failed {
            get {
                return ResourceManager.GetString("psPreflight_create_failed", resourceCulture);
            }
        }
        
        public static string psPreflight_display_failed {
            get {
                return ResourceManager.GetString("psPreflight_display_failed", resourceCulture);
            }
        }
        
        public static string psPreflight_print_confirm {
            get {
                return ResourceManager.GetString("psPreflight_print_confirm", resourceCulture);
            }
        }
        
        public static string psPreflight_print_deleteRip_confirm {
            get {
                return ResourceManager.GetString("psPreflight_print_deleteRip_confirm", resourceCulture);
            }
        }
        
        public static string psPreflight_print_failed {
            get {
                return ResourceManager.GetString("psPreflight_print_failed", resourceCulture);
            }
        }
        
        public static string psPreflight_registSpotColor_failed {
            get {
                return ResourceManager.GetString("psPreflight_registSpotColor_failed", resourceCulture);
            }
        }
        
        public static string psPreflight_registSpotColor_InvalidCharCode {
            get {
                return ResourceManager.GetString("psPreflight_registSpotColor_InvalidCharCode", resourceCulture);
            }
        }
        
        public static string psPreflight_registSpotColor_NameLengthError {
            get {
                return ResourceManager.GetString("psPreflight_registSpotColor_NameLengthError", resourceCulture);
            }
        }
        
        public static string pumpTimeValve_Load_error {
            get {
                return ResourceManager.GetString("pumpTimeValve_Load_error", resourceCulture);
            }
        }
        
        public static string Purge_CancelError {
            get {
                return ResourceManager.GetString("Purge_CancelError", resourceCulture);
            }
        }
        
        public static string RasterImageInPrint_Error_Message {
            get {
                return ResourceManager.GetString("RasterImageInPrint_Error_Message", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_AllColor_NotRegister {
            get {
                return ResourceManager.GetString("RasterImageViewer_AllColor_NotRegister", resourceCulture);
            }
        }
        
        public static string rasterImageViewer_deviceLinkNoClose_error {
            get {
                return ResourceManager.GetString("rasterImageViewer_deviceLinkNoClose_error", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_FileDelete_Error {
            get {
                return ResourceManager.GetString("RasterImageViewer_FileDelete_Error", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ImageData_Error {
            get {
                return ResourceManager.GetString("RasterImageViewer_ImageData_Error", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_PageNo_Outside {
            get {
                return ResourceManager.GetString("RasterImageViewer_PageNo_Outside", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ProfileName_Non {
            get {
                return ResourceManager.GetString("RasterImageViewer_ProfileName_Non", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_RegisterPoint_AllColor {
            get {
                return ResourceManager.GetString("RasterImageViewer_RegisterPoint_AllColor", resourceCulture);
            }
        }
        
        public static string rasterImageViewer_RegisterPoint_CanNotRegister {
            get {
                return ResourceManager.GetString("rasterImageViewer_RegisterPoint_CanNotRegister", resourceCulture);
            }
        }
        
        public static string rasterImageViewer_RegisterPoint_ClearAll {
            get {
                return ResourceManager.GetString("rasterImageViewer_RegisterPoint_ClearAll", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_RegisterPoint_Different {
            get {
                return ResourceManager.GetString("RasterImageViewer_RegisterPoint_Different", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_RegisterPoint_IsFull {
            get {
                return ResourceManager.GetString("RasterImageViewer_RegisterPoint_IsFull", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_RegisterPoint_Modeless {
            get {
                return ResourceManager.GetString("RasterImageViewer_RegisterPoint_Modeless", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_RIPFile_Message {
            get {
                return ResourceManager.GetString("RasterImageViewer_RIPFile_Message", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Save_CMYK_Msg {
            get {
                return ResourceManager.GetString("RasterImageViewer_Save_CMYK_Msg", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Save_Fail {
            get {
                return ResourceManager.GetString("RasterImageViewer_Save_Fail", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Save_Finish {
            get {
                return ResourceManager.GetString("RasterImageViewer_Save_Finish", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Save_Msg {
            get {
                return ResourceManager.GetString("RasterImageViewer_Save_Msg", resourceCulture);
            }
        }
        
        public static string rasterImageViewer_userTrcNoClose_error {
            get {
                return ResourceManager.GetString("rasterImageViewer_userTrcNoClose_error", resourceCulture);
            }
        }
        
        public static string receiveMailBox_delete_confirm {
            get {
                return ResourceManager.GetString("receiveMailBox_delete_confirm", resourceCulture);
            }
        }
        
        public static string receiveMailBox_delete_fail {
            get {
                return ResourceManager.GetString("receiveMailBox_delete_fail", resourceCulture);
            }
        }
        
        public static string receiveMailBox_receive_fail {
            get {
                return ResourceManager.GetString("receiveMailBox_receive_fail", resourceCulture);
            }
        }
        
        public static string receiveMailBox_submit_fail {
            get {
                return ResourceManager.GetString("receiveMailBox_submit_fail", resourceCulture);
            }
        }
        
        public static string replyAction_error {
            get {
                return ResourceManager.GetString("replyAction_error", resourceCulture);
            }
        }
        
        public static string reportList_get_error {
            get {
                return ResourceManager.GetString("reportList_get_error", resourceCulture);
            }
        }
        
        public static string reset_pump_operating_time {
            get {
                return ResourceManager.GetString("reset_pump_operating_time", resourceCulture);
            }
        }
        
        public static string reset_SV_number_operations {
            get {
                return ResourceManager.GetString("reset_SV_number_operations", resourceCulture);
            }
        }
        
        public static string resetJobID_failed {
            get {
                return ResourceManager.GetString("resetJobID_failed", resourceCulture);
            }
        }
        
        public static string Resource_ConsoleLog_Operate_RscNames {
            get {
                return ResourceManager.GetString("Resource_ConsoleLog_Operate_RscNames", resourceCulture);
            }
        }
        
        public static string resource_consoleLog_operate_trayNames {
            get {
                return ResourceManager.GetString("resource_consoleLog_operate_trayNames", resourceCulture);
            }
        }
        
        public static string Resource_ConsoleLog_Operate_VpNames {
            get {
                return ResourceManager.GetString("Resource_ConsoleLog_Operate_VpNames", resourceCulture);
            }
        }
        
        public static string resource_max_restoreerror {
            get {
                return ResourceManager.GetString("resource_max_restoreerror", resourceCulture);
            }
        }
        
        public static string ResourceList_Export_ReserveWord_Error {
            get {
                return ResourceManager.GetString("ResourceList_Export_ReserveWord_Error", resourceCulture);
            }
        }
        
        public static string resourceset_adderror {
            get {
                return ResourceManager.GetString("resourceset_adderror", resourceCulture);
            }
        }
        
        public static string resourceset_copy_errorcancel {
            get {
                return ResourceManager.GetString("resourceset_copy_errorcancel", resourceCulture);
            }
        }
        
        public static string resourceset_copyerror {
            get {
                return ResourceManager.GetString("resourceset_copyerror", resourceCulture);
            }
        }
        
        public static string resourceset_copyfile {
            get {
                return ResourceManager.GetString("resourceset_copyfile", resourceCulture);
            }
        }
        
        public static string resourceset_copysuccess {
            get {
                return ResourceManager.GetString("resourceset_copysuccess", resourceCulture);
            }
        }
        
        public static string resourceset_copywarning {
            get {
                return ResourceManager.GetString("resourceset_copywarning", resourceCulture);
            }
        }
        
        public static string resourceset_delete_warning {
            get {
                return ResourceManager.GetString("resourceset_delete_warning", resourceCulture);
            }
        }
        
        public static string resourceset_deleteerror {
            get {
                return ResourceManager.GetString("resourceset_deleteerror", resourceCulture);
            }
        }
        
        public static string resourceset_diskfull_adderror {
            get {
                return ResourceManager.GetString("resourceset_diskfull_adderror", resourceCulture);
            }
        }
        
        public static string resourceset_DiskFull_Export_Error {
            get {
                return ResourceManager.GetString("resourceset_DiskFull_Export_Error", resourceCulture);
            }
        }
        
        public static string resourceset_diskfull_restoreerror {
            get {
                return ResourceManager.GetString("resourceset_diskfull_restoreerror", resourceCulture);
            }
        }
        
        public static string resourceset_diskfull_seterror {
            get {
                return ResourceManager.GetString("resourceset_diskfull_seterror", resourceCulture);
            }
        }
        
        public static string resourceset_Export_Error {
            get {
                return ResourceManager.GetString("resourceset_Export_Error", resourceCulture);
            }
        }
        
        public static string resourceset_exportcancel {
            get {
                return ResourceManager.GetString("resourceset_exportcancel", resourceCulture);
            }
        }
        
        public static string resourceset_exporterror {
            get {
                return ResourceManager.GetString("resourceset_exporterror", resourceCulture);
            }
        }
        
        public static string resourceset_exportfile {
            get {
                return ResourceManager.GetString("resourceset_exportfile", resourceCulture);
            }
        }
        
        public static string resourceset_exportsuccess {
            get {
                return ResourceManager.GetString("resourceset_exportsuccess", resourceCulture);
            }
        }
        
        public static string resourceset_full_backuperror {
            get {
                return ResourceManager.GetString("resourceset_full_backuperror", resourceCulture);
            }
        }
        
        public static string resourceset_full_copyerror {
            get {
                return ResourceManager.GetString("resourceset_full_copyerror", resourceCulture);
            }
        }
        
        public static string resourceset_importcancel {
            get {
                return ResourceManager.GetString("resourceset_importcancel", resourceCulture);
            }
        }
        
        public static string resourceset_importerror {
            get {
                return ResourceManager.GetString("resourceset_importerror", resourceCulture);
            }
        }
        
        public static string resourceset_jobexist_importerror {
            get {
                return ResourceManager.GetString("resourceset_jobexist_importerror", resourceCulture);
            }
        }
        
        public static string resourceset_locked_restoreerror {
            get {
                return ResourceManager.GetString("resourceset_locked_restoreerror", resourceCulture);
            }
        }
        
        public static string resourceset_max_copyerror {
            get {
                return ResourceManager.GetString("resourceset_max_copyerror", resourceCulture);
            }
        }
        
        public static string resourceset_max_restoreerror {
            get {
                return ResourceManager.GetString("resourceset_max_restoreerror", resourceCulture);
            }
        }
        
        public static string resourceset_maxresource_settingerror {
            get {
                return ResourceManager.GetString("resourceset_maxresource_settingerror", resourceCulture);
            }
        }
        
        public static string resourceset_modifyNg_deleteerror {
            get {
                return ResourceManager.GetString("resourceset_modifyNg_deleteerror", resourceCulture);
            }
        }
        
        public static string resourceset_modifyNg_settingerror {
            get {
                return ResourceManager.GetString("resourceset_modifyNg_settingerror", resourceCulture);
            }
        }
        
        public static string resourceset_nameequal_copyerror {
            get {
                return ResourceManager.GetString("resourceset_nameequal_copyerror", resourceCulture);
            }
        }
        
        public static string resourceset_nameexist_settingerror {
            get {
                return ResourceManager.GetString("resourceset_nameexist_settingerror", resourceCulture);
            }
        }
        
        public static string resourceset_notexist_backuperror {
            get {
                return ResourceManager.GetString("resourceset_notexist_backuperror", resourceCulture);
            }
        }
        
        public static string resourceset_notexist_copyerror {
            get {
                return ResourceManager.GetString("resourceset_notexist_copyerror", resourceCulture);
            }
        }
        
        public static string resourceset_notexist_deleteerror {
            get {
                return ResourceManager.GetString("resourceset_notexist_deleteerror", resourceCulture);
            }
        }
        
        public static string resourceset_notexist_error {
            get {
                return ResourceManager.GetString("resourceset_notexist_error", resourceCulture);
            }
        }
        
        public static string resourceset_notexist_restore_error {
            get {
                return ResourceManager.GetString("resourceset_notexist_restore_error", resourceCulture);
            }
        }
        
        public static string resourceset_notexist_settingerror {
            get {
                return ResourceManager.GetString("resourceset_notexist_settingerror", resourceCulture);
            }
        }
        
        public static string resourceset_rscsetnamenull_error {
            get {
                return ResourceManager.GetString("resourceset_rscsetnamenull_error", resourceCulture);
            }
        }
        
        public static string resourceset_seterror {
            get {
                return ResourceManager.GetString("resourceset_seterror", resourceCulture);
            }
        }
        
        public static string resourceset_using_deleteerror {
            get {
                return ResourceManager.GetString("resourceset_using_deleteerror", resourceCulture);
            }
        }
        
        public static string resourceset_using_settingwarning {
            get {
                return ResourceManager.GetString("resourceset_using_settingwarning", resourceCulture);
            }
        }
        
        public static string resourceset_usingnow_settingerror {
            get {
                return ResourceManager.GetString("resourceset_usingnow_settingerror", resourceCulture);
            }
        }
        
        public static string resourceset_usingprocessingjob_deleteerror {
            get {
                return ResourceManager.GetString("resourceset_usingprocessingjob_deleteerror", resourceCulture);
            }
        }
        
        public static string resourceset_usingresourceset_copyerror {
            get {
                return ResourceManager.GetString("resourceset_usingresourceset_copyerror", resourceCulture);
            }
        }
        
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
        
        public static string restore_networkConfig_warning {
            get {
                return ResourceManager.GetString("restore_networkConfig_warning", resourceCulture);
            }
        }
        
        public static string restore_no_file {
            get {
                return ResourceManager.GetString("restore_no_file", resourceCulture);
            }
        }
        
        public static string restore_no_stockLibMgr_error {
            get {
                return ResourceManager.GetString("restore_no_stockLibMgr_error", resourceCulture);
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
        
        public static string restore_stockLibMgr_warning {
            get {
                return ResourceManager.GetString("restore_stockLibMgr_warning", resourceCulture);
            }
        }
        
        public static string restore_success {
            get {
                return ResourceManager.GetString("restore_success", resourceCulture);
            }
        }
        
        public static string restore_success_restart_stkLibMgr {
            get {
                return ResourceManager.GetString("restore_success_restart_stkLibMgr", resourceCulture);
            }
        }
        
        public static string restore_warning {
            get {
                return ResourceManager.GetString("restore_warning", resourceCulture);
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
    }
}
