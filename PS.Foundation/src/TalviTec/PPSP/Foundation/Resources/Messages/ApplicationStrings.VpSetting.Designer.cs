namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string userMgr_title_lbl {
            get {
                return ResourceManager.GetString("userMgr_title_lbl", resourceCulture);
            }
        }
        
        public static string UserRegistmark_Resource_Copy_title {
            get {
                return ResourceManager.GetString("UserRegistmark_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string UserRegistmark_Resource_Edit_title {
            get {
                return ResourceManager.GetString("UserRegistmark_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string UserRegistmark_Resource_Export_title {
            get {
                return ResourceManager.GetString("UserRegistmark_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string UserRegistmark_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("UserRegistmark_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string UserRegistmark_Resource_Import_title {
            get {
                return ResourceManager.GetString("UserRegistmark_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string UserRegistmark_Resource_New_title {
            get {
                return ResourceManager.GetString("UserRegistmark_Resource_New_title", resourceCulture);
            }
        }
        
        public static string UserRegistmark_Resource_Reference_title {
            get {
                return ResourceManager.GetString("UserRegistmark_Resource_Reference_title", resourceCulture);
            }
        }
        
        public static string userTrc_export_tilte {
            get {
                return ResourceManager.GetString("userTrc_export_tilte", resourceCulture);
            }
        }
        
        public static string userTrc_import_tilte {
            get {
                return ResourceManager.GetString("userTrc_import_tilte", resourceCulture);
            }
        }
        
        public static string userTrc_mgr_title {
            get {
                return ResourceManager.GetString("userTrc_mgr_title", resourceCulture);
            }
        }
        
        public static string userTrc_prop_0_expand {
            get {
                return ResourceManager.GetString("userTrc_prop_0_expand", resourceCulture);
            }
        }
        
        public static string userTrc_prop_100_expand {
            get {
                return ResourceManager.GetString("userTrc_prop_100_expand", resourceCulture);
            }
        }
        
        public static string userTrc_prop_add_btn {
            get {
                return ResourceManager.GetString("userTrc_prop_add_btn", resourceCulture);
            }
        }
        
        public static string userTrc_prop_comment {
            get {
                return ResourceManager.GetString("userTrc_prop_comment", resourceCulture);
            }
        }
        
        public static string userTrc_prop_curve_0 {
            get {
                return ResourceManager.GetString("userTrc_prop_curve_0", resourceCulture);
            }
        }
        
        public static string userTrc_prop_curve_10 {
            get {
                return ResourceManager.GetString("userTrc_prop_curve_10", resourceCulture);
            }
        }
        
        public static string userTrc_prop_curve_100 {
            get {
                return ResourceManager.GetString("userTrc_prop_curve_100", resourceCulture);
            }
        }
        
        public static string userTrc_prop_curve_5 {
            get {
                return ResourceManager.GetString("userTrc_prop_curve_5", resourceCulture);
            }
        }
        
        public static string userTrc_prop_curve_50 {
            get {
                return ResourceManager.GetString("userTrc_prop_curve_50", resourceCulture);
            }
        }
        
        public static string userTrc_prop_edit_btn {
            get {
                return ResourceManager.GetString("userTrc_prop_edit_btn", resourceCulture);
            }
        }
        
        public static string userTrc_prop_edit_lbl {
            get {
                return ResourceManager.GetString("userTrc_prop_edit_lbl", resourceCulture);
            }
        }
        
        public static string userTrc_prop_in_lbl {
            get {
                return ResourceManager.GetString("userTrc_prop_in_lbl", resourceCulture);
            }
        }
        
        public static string userTrc_prop_Input_title {
            get {
                return ResourceManager.GetString("userTrc_prop_Input_title", resourceCulture);
            }
        }
        
        public static string userTrc_prop_name {
            get {
                return ResourceManager.GetString("userTrc_prop_name", resourceCulture);
            }
        }
        
        public static string userTrc_prop_out_lbl {
            get {
                return ResourceManager.GetString("userTrc_prop_out_lbl", resourceCulture);
            }
        }
        
        public static string userTrc_prop_showAll_chk {
            get {
                return ResourceManager.GetString("userTrc_prop_showAll_chk", resourceCulture);
            }
        }
        
        public static string userTrc_select_title {
            get {
                return ResourceManager.GetString("userTrc_select_title", resourceCulture);
            }
        }
        
        public static string userTrcProp_allSingle_radio {
            get {
                return ResourceManager.GetString("userTrcProp_allSingle_radio", resourceCulture);
            }
        }
        
        public static string userTrcProp_copy_title {
            get {
                return ResourceManager.GetString("userTrcProp_copy_title", resourceCulture);
            }
        }
        
        public static string userTrcProp_eachColor_radio {
            get {
                return ResourceManager.GetString("userTrcProp_eachColor_radio", resourceCulture);
            }
        }
        
        public static string userTrcProp_new_title {
            get {
                return ResourceManager.GetString("userTrcProp_new_title", resourceCulture);
            }
        }
        
        public static string UserTrcProp_Ref_Title {
            get {
                return ResourceManager.GetString("UserTrcProp_Ref_Title", resourceCulture);
            }
        }
        
        public static string UserTrcProp_ReturnBeforEdit_Button {
            get {
                return ResourceManager.GetString("UserTrcProp_ReturnBeforEdit_Button", resourceCulture);
            }
        }
        
        public static string UserTrcProp_SaveAtOtherName_Button {
            get {
                return ResourceManager.GetString("UserTrcProp_SaveAtOtherName_Button", resourceCulture);
            }
        }
        
        public static string UserTrcProp_Title {
            get {
                return ResourceManager.GetString("UserTrcProp_Title", resourceCulture);
            }
        }
        
        public static string useSpTonerToSpotColor_off {
            get {
                return ResourceManager.GetString("useSpTonerToSpotColor_off", resourceCulture);
            }
        }
        
        public static string useSpTonerToSpotColor_on {
            get {
                return ResourceManager.GetString("useSpTonerToSpotColor_on", resourceCulture);
            }
        }
        
        public static string UseTemplateView_all_lbl {
            get {
                return ResourceManager.GetString("UseTemplateView_all_lbl", resourceCulture);
            }
        }
        
        public static string UseTemplateView_overwriteOnly_lbl {
            get {
                return ResourceManager.GetString("UseTemplateView_overwriteOnly_lbl", resourceCulture);
            }
        }
        
        public static string UseTemplateView_target_lbl {
            get {
                return ResourceManager.GetString("UseTemplateView_target_lbl", resourceCulture);
            }
        }
        
        public static string vacuum_pressure {
            get {
                return ResourceManager.GetString("vacuum_pressure", resourceCulture);
            }
        }
        
        public static string vacuum_Pump {
            get {
                return ResourceManager.GetString("vacuum_Pump", resourceCulture);
            }
        }
        
        public static string vacuum_Pump_Action {
            get {
                return ResourceManager.GetString("vacuum_Pump_Action", resourceCulture);
            }
        }
        
        public static string vacuum_pump_btn {
            get {
                return ResourceManager.GetString("vacuum_pump_btn", resourceCulture);
            }
        }
        
        public static string validation_Title {
            get {
                return ResourceManager.GetString("validation_Title", resourceCulture);
            }
        }
        
        public static string VersionInfo_client_name {
            get {
                return ResourceManager.GetString("VersionInfo_client_name", resourceCulture);
            }
        }
        
        public static string VersionInfo_server_name {
            get {
                return ResourceManager.GetString("VersionInfo_server_name", resourceCulture);
            }
        }
        
        public static string VersionInfo_title_lbl {
            get {
                return ResourceManager.GetString("VersionInfo_title_lbl", resourceCulture);
            }
        }
        
        public static string vertical_back_distance_btn {
            get {
                return ResourceManager.GetString("vertical_back_distance_btn", resourceCulture);
            }
        }
        
        public static string vertical_forward_distance_btn {
            get {
                return ResourceManager.GetString("vertical_forward_distance_btn", resourceCulture);
            }
        }
        
        public static string vertical_Position {
            get {
                return ResourceManager.GetString("vertical_Position", resourceCulture);
            }
        }
        
        public static string Vertical_Position_inch {
            get {
                return ResourceManager.GetString("Vertical_Position_inch", resourceCulture);
            }
        }
        
        public static string Vertical_Position_mm {
            get {
                return ResourceManager.GetString("Vertical_Position_mm", resourceCulture);
            }
        }
        
        public static string Vertical_Position_pt {
            get {
                return ResourceManager.GetString("Vertical_Position_pt", resourceCulture);
            }
        }
        
        public static string VpFtpClnConnectStatus_title {
            get {
                return ResourceManager.GetString("VpFtpClnConnectStatus_title", resourceCulture);
            }
        }
        
        public static string VpFtpClnSpoolView_title {
            get {
                return ResourceManager.GetString("VpFtpClnSpoolView_title", resourceCulture);
            }
        }
        
        public static string VpFtpSvrConnectStatus_title {
            get {
                return ResourceManager.GetString("VpFtpSvrConnectStatus_title", resourceCulture);
            }
        }
        
        public static string vpManager_FtpClnConnect_status_btn {
            get {
                return ResourceManager.GetString("vpManager_FtpClnConnect_status_btn", resourceCulture);
            }
        }
        
        public static string vpManager_FtpSvrConnect_status_btn {
            get {
                return ResourceManager.GetString("vpManager_FtpSvrConnect_status_btn", resourceCulture);
            }
        }
        
        public static string vpSetting_accept_btn {
            get {
                return ResourceManager.GetString("vpSetting_accept_btn", resourceCulture);
            }
        }
        
        public static string vpSetting_acceptJob_cb {
            get {
                return ResourceManager.GetString("vpSetting_acceptJob_cb", resourceCulture);
            }
        }
        
        public static string vpSetting_assign_btn {
            get {
                return ResourceManager.GetString("vpSetting_assign_btn", resourceCulture);
            }
        }
        
        public static string vpSetting_assign_title {
            get {
                return ResourceManager.GetString("vpSetting_assign_title", resourceCulture);
            }
        }
        
        public static string vpSetting_assignTemplate_lbl {
            get {
                return ResourceManager.GetString("vpSetting_assignTemplate_lbl", resourceCulture);
            }
        }
        
        public static string vpSetting_domain_lbl {
            get {
                return ResourceManager.GetString("vpSetting_domain_lbl", resourceCulture);
            }
        }
        
        public static string vpSetting_folder_lbl {
            get {
                return ResourceManager.GetString("vpSetting_folder_lbl", resourceCulture);
            }
        }
        
        public static string vpSetting_gateway_lbl {
            get {
                return ResourceManager.GetString("vpSetting_gateway_lbl", resourceCulture);
            }
        }
        
        public static string vpSetting_hold_btn {
            get {
                return ResourceManager.GetString("vpSetting_hold_btn", resourceCulture);
            }
        }
        
        public static string vpSetting_host_lbl {
            get {
                return ResourceManager.GetString("vpSetting_host_lbl", resourceCulture);
            }
        }
        
        public static string vpSetting_hot_check {
            get {
                return ResourceManager.GetString("vpSetting_hot_check", resourceCulture);
            }
        }
        
        public static string vpSetting_hot1bit_radio {
            get {
                return ResourceManager.GetString("vpSetting_hot1bit_radio", resourceCulture);
            }
        }
        
        public static string vpSetting_HotFolder {
            get {
                return ResourceManager.GetString("vpSetting_HotFolder", resourceCulture);
            }
        }
        
        public static string vpSetting_hotNormal_radio {
            get {
                return ResourceManager.GetString("vpSetting_hotNormal_radio", resourceCulture);
            }
        }
        
        public static string vpSetting_hotPpml_radio {
            get {
                return ResourceManager.GetString("vpSetting_hotPpml_radio", resourceCulture);
            }
        }
        
        public static string vpSetting_hotType_lbl {
            get {
                return ResourceManager.GetString("vpSetting_hotType_lbl", resourceCulture);
            }
        }
        
        public static string vpSetting_ipp_image_check {
            get {
                return ResourceManager.GetString("vpSetting_ipp_image_check", resourceCulture);
            }
        }
        
        public static string vpSetting_JMF {
            get {
                return ResourceManager.GetString("vpSetting_JMF", resourceCulture);
            }
        }
        
        public static string vpSetting_jmf_check {
            get {
                return ResourceManager.GetString("vpSetting_jmf_check", resourceCulture);
            }
        }
        
        public static string vpSetting_list {
            get {
                return ResourceManager.GetString("vpSetting_list", resourceCulture);
            }
        }
        
        public static string vpSetting_local_radio {
            get {
                return ResourceManager.GetString("vpSetting_local_radio", resourceCulture);
            }
        }
        
        public static string vpSetting_LocalDisk {
            get {
                return ResourceManager.GetString("vpSetting_LocalDisk", resourceCulture);
            }
        }
        
        public static string vpSetting_LpdFtpLcds_radio {
            get {
                return ResourceManager.GetString("vpSetting_LpdFtpLcds_radio", resourceCulture);
            }
        }
        
        public static string vpSetting_LpdFtpNormal_radio {
            get {
                return ResourceManager.GetString("vpSetting_LpdFtpNormal_radio", resourceCulture);
            }
        }
        
        public static string vpSetting_LpdFtpType_lbl {
            get {
                return ResourceManager.GetString("vpSetting_LpdFtpType_lbl", resourceCulture);
            }
        }
        
        public static string vpSetting_newQueueName {
            get {
                return ResourceManager.GetString("vpSetting_newQueueName", resourceCulture);
            }
        }
        
        public static string vpSetting_printer_lbl {
            get {
                return ResourceManager.GetString("vpSetting_printer_lbl", resourceCulture);
            }
        }
        
        public static string vpSetting_printerName_lbl {
            get {
                return ResourceManager.GetString("vpSetting_printerName_lbl", resourceCulture);
            }
        }
        
        public static string vpSetting_process_btn {
            get {
                return ResourceManager.GetString("vpSetting_process_btn", resourceCulture);
            }
        }
        
        public static string vpSetting_processJob_cb {
            get {
                return ResourceManager.GetString("vpSetting_processJob_cb", resourceCulture);
            }
        }
        
        public static string vpSetting_reject_btn {
            get {
                return ResourceManager.GetString("vpSetting_reject_btn", resourceCulture);
            }
        }
        
        public static string vpSetting_remote_radio {
            get {
                return ResourceManager.GetString("vpSetting_remote_radio", resourceCulture);
            }
        }
        
        public static string vpSetting_RemoteShareFolder {
            get {
                return ResourceManager.GetString("vpSetting_RemoteShareFolder", resourceCulture);
            }
        }
        
        public static string vpSetting_selectCustom_radio {
            get {
                return ResourceManager.GetString("vpSetting_selectCustom_radio", resourceCulture);
            }
        }
        
        public static string vpSetting_selectTemplate_radio {
            get {
                return ResourceManager.GetString("vpSetting_selectTemplate_radio", resourceCulture);
            }
        }
        
        public static string vpSetting_selectTemplate_title {
            get {
                return ResourceManager.GetString("vpSetting_selectTemplate_title", resourceCulture);
            }
        }
        
        public static string vpSetting_setting_btn {
            get {
                return ResourceManager.GetString("vpSetting_setting_btn", resourceCulture);
            }
        }
        
        public static string vpSetting_sharedHolder_check {
            get {
                return ResourceManager.GetString("vpSetting_sharedHolder_check", resourceCulture);
            }
        }
        
        public static string vpSetting_tcp_check {
            get {
                return ResourceManager.GetString("vpSetting_tcp_check", resourceCulture);
            }
        }
        
        public static string vpSetting_titile {
            get {
                return ResourceManager.GetString("vpSetting_titile", resourceCulture);
            }
        }
        
        public static string vpSetting_UseDist {
            get {
                return ResourceManager.GetString("vpSetting_UseDist", resourceCulture);
            }
        }
        
        public static string wakeupPrinter_btn {
            get {
                return ResourceManager.GetString("wakeupPrinter_btn", resourceCulture);
            }
        }
        
        public static string Watermark_Edit_title {
            get {
                return ResourceManager.GetString("Watermark_Edit_title", resourceCulture);
            }
        }
        
        public static string Watermark_New_title {
            get {
                return ResourceManager.GetString("Watermark_New_title", resourceCulture);
            }
        }
        
        public static string Watermark_Reference_title {
            get {
                return ResourceManager.GetString("Watermark_Reference_title", resourceCulture);
            }
        }
        
        public static string Watermark_Resource_Copy_title {
            get {
                return ResourceManager.GetString("Watermark_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string Watermark_Resource_Edit_title {
            get {
                return ResourceManager.GetString("Watermark_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string Watermark_Resource_Export_title {
            get {
                return ResourceManager.GetString("Watermark_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string Watermark_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("Watermark_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string Watermark_Resource_Import_title {
            get {
                return ResourceManager.GetString("Watermark_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string Watermark_Resource_New_title {
            get {
                return ResourceManager.GetString("Watermark_Resource_New_title", resourceCulture);
            }
        }
        
        public static string Watermark_Resource_Reference_title {
            get {
                return ResourceManager.GetString("Watermark_Resource_Reference_title", resourceCulture);
            }
        }
        
        public static string watermarkSetting_title {
            get {
                return ResourceManager.GetString("watermarkSetting_title", resourceCulture);
            }
        }
        
        public static string wipe_btn {
            get {
                return ResourceManager.GetString("wipe_btn", resourceCulture);
            }
        }
        
        public static string wipe_Press_Title {
            get {
                return ResourceManager.GetString("wipe_Press_Title", resourceCulture);
            }
        }
        
        public static string wipe_Set_Time {
            get {
                return ResourceManager.GetString("wipe_Set_Time", resourceCulture);
            }
        }
        
        public static string wiping_Time_Title {
            get {
                return ResourceManager.GetString("wiping_Time_Title", resourceCulture);
            }
        }
        
        public static string workFolderSelectionView_title_lbl {
            get {
                return ResourceManager.GetString("workFolderSelectionView_title_lbl", resourceCulture);
            }
        }
    }
}
