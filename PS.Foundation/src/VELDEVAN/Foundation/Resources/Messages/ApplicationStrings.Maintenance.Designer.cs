namespace VELDEVAN.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string LinkageSingleChange_Module_VacuumPomp {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_VacuumPomp", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_WashCover {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_WashCover", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_WasteAC {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_WasteAC", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_WasteAK {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_WasteAK", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_WasteAM {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_WasteAM", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_WasteAY {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_WasteAY", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_WasteBC {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_WasteBC", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_WasteBK {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_WasteBK", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_WasteBM {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_WasteBM", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_WasteBY {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_WasteBY", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Move {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Move", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Purge {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Purge", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Release {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Release", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_SingleAction {
            get {
                return ResourceManager.GetString("LinkageSingleChange_SingleAction", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Stop {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Stop", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_WastePump {
            get {
                return ResourceManager.GetString("LinkageSingleChange_WastePump", resourceCulture);
            }
        }
        
        public static string load_Rate_Display {
            get {
                return ResourceManager.GetString("load_Rate_Display", resourceCulture);
            }
        }
        
        public static string LogicalPrinterDisplayListView_title {
            get {
                return ResourceManager.GetString("LogicalPrinterDisplayListView_title", resourceCulture);
            }
        }
        
        public static string logon_heading_lbl {
            get {
                return ResourceManager.GetString("logon_heading_lbl", resourceCulture);
            }
        }
        
        public static string logon_heading_touch_lbl {
            get {
                return ResourceManager.GetString("logon_heading_touch_lbl", resourceCulture);
            }
        }
        
        public static string logon_window_title {
            get {
                return ResourceManager.GetString("logon_window_title", resourceCulture);
            }
        }
        
        public static string logonModeSetting_admin_lbl {
            get {
                return ResourceManager.GetString("logonModeSetting_admin_lbl", resourceCulture);
            }
        }
        
        public static string logonModeSetting_allow_lbl {
            get {
                return ResourceManager.GetString("logonModeSetting_allow_lbl", resourceCulture);
            }
        }
        
        public static string logonModeSetting_auto_ckeck {
            get {
                return ResourceManager.GetString("logonModeSetting_auto_ckeck", resourceCulture);
            }
        }
        
        public static string logonModeSetting_logonUser_lbl {
            get {
                return ResourceManager.GetString("logonModeSetting_logonUser_lbl", resourceCulture);
            }
        }
        
        public static string logonModeSetting_minPassword_lbl {
            get {
                return ResourceManager.GetString("logonModeSetting_minPassword_lbl", resourceCulture);
            }
        }
        
        public static string logonModeSetting_minPassword_range_lbl {
            get {
                return ResourceManager.GetString("logonModeSetting_minPassword_range_lbl", resourceCulture);
            }
        }
        
        public static string logonModeSetting_operator_lbl {
            get {
                return ResourceManager.GetString("logonModeSetting_operator_lbl", resourceCulture);
            }
        }
        
        public static string logonModeSetting_title_lbl {
            get {
                return ResourceManager.GetString("logonModeSetting_title_lbl", resourceCulture);
            }
        }
        
        public static string logonModeSetting_user_lbl {
            get {
                return ResourceManager.GetString("logonModeSetting_user_lbl", resourceCulture);
            }
        }
        
        public static string logout_logedin_text {
            get {
                return ResourceManager.GetString("logout_logedin_text", resourceCulture);
            }
        }
        
        public static string logout_window_text {
            get {
                return ResourceManager.GetString("logout_window_text", resourceCulture);
            }
        }
        
        public static string logout_window_title {
            get {
                return ResourceManager.GetString("logout_window_title", resourceCulture);
            }
        }
        
        public static string lower {
            get {
                return ResourceManager.GetString("lower", resourceCulture);
            }
        }
        
        public static string lprSettings_del_column {
            get {
                return ResourceManager.GetString("lprSettings_del_column", resourceCulture);
            }
        }
        
        public static string lprSettings_enable_column {
            get {
                return ResourceManager.GetString("lprSettings_enable_column", resourceCulture);
            }
        }
        
        public static string lprSettings_lprmAdmin_lbl {
            get {
                return ResourceManager.GetString("lprSettings_lprmAdmin_lbl", resourceCulture);
            }
        }
        
        public static string lprSettings_ref_column {
            get {
                return ResourceManager.GetString("lprSettings_ref_column", resourceCulture);
            }
        }
        
        public static string lprSettingView_client_lbl {
            get {
                return ResourceManager.GetString("lprSettingView_client_lbl", resourceCulture);
            }
        }
        
        public static string lprSettingView_data_column {
            get {
                return ResourceManager.GetString("lprSettingView_data_column", resourceCulture);
            }
        }
        
        public static string lprSettingView_input_column {
            get {
                return ResourceManager.GetString("lprSettingView_input_column", resourceCulture);
            }
        }
        
        public static string lprSettingView_ip_column {
            get {
                return ResourceManager.GetString("lprSettingView_ip_column", resourceCulture);
            }
        }
        
        public static string lprSettingView_next_btn_name {
            get {
                return ResourceManager.GetString("lprSettingView_next_btn_name", resourceCulture);
            }
        }
        
        public static string lprSettingView_output_column {
            get {
                return ResourceManager.GetString("lprSettingView_output_column", resourceCulture);
            }
        }
        
        public static string lprSettingView_perv_btn_name {
            get {
                return ResourceManager.GetString("lprSettingView_perv_btn_name", resourceCulture);
            }
        }
        
        public static string lprSettingView_Server_lbl {
            get {
                return ResourceManager.GetString("lprSettingView_Server_lbl", resourceCulture);
            }
        }
        
        public static string lprSettingView_start_lbl {
            get {
                return ResourceManager.GetString("lprSettingView_start_lbl", resourceCulture);
            }
        }
        
        public static string lprSettingView_stop_lbl {
            get {
                return ResourceManager.GetString("lprSettingView_stop_lbl", resourceCulture);
            }
        }
        
        public static string lprSettingView_title_lbl {
            get {
                return ResourceManager.GetString("lprSettingView_title_lbl", resourceCulture);
            }
        }
        
        public static string mailAddress_newAdress_btn {
            get {
                return ResourceManager.GetString("mailAddress_newAdress_btn", resourceCulture);
            }
        }
        
        public static string mailAddress_newGroup_btn {
            get {
                return ResourceManager.GetString("mailAddress_newGroup_btn", resourceCulture);
            }
        }
        
        public static string MailManager_Title {
            get {
                return ResourceManager.GetString("MailManager_Title", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_auth_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_auth_lbl", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_before_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_before_lbl", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_email_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_email_lbl", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_in_port_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_in_port_lbl", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_in_request_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_in_request_lbl", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_in_timeout_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_in_timeout_lbl", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_incoming_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_incoming_lbl", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_login_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_login_lbl", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_method_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_method_lbl", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_out_port_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_out_port_lbl", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_out_request_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_out_request_lbl", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_out_timeout_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_out_timeout_lbl", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_outgoing_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_outgoing_lbl", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_port_range {
            get {
                return ResourceManager.GetString("mailServerSettingView_port_range", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_sender_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_sender_lbl", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_timeout_range_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_timeout_range_lbl", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_title_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_title_lbl", resourceCulture);
            }
        }
        
        public static string mainMenuBar_console_btn {
            get {
                return ResourceManager.GetString("mainMenuBar_console_btn", resourceCulture);
            }
        }
        
        public static string mainMenuBar_job_btn {
            get {
                return ResourceManager.GetString("mainMenuBar_job_btn", resourceCulture);
            }
        }
        
        public static string mainMenuBar_resource_btn {
            get {
                return ResourceManager.GetString("mainMenuBar_resource_btn", resourceCulture);
            }
        }
        
        public static string mainMenuBar_status_btn {
            get {
                return ResourceManager.GetString("mainMenuBar_status_btn", resourceCulture);
            }
        }
        
        public static string mainMenuBar_timeline_btn {
            get {
                return ResourceManager.GetString("mainMenuBar_timeline_btn", resourceCulture);
            }
        }
        
        public static string Maintenance_DryerRecovery {
            get {
                return ResourceManager.GetString("Maintenance_DryerRecovery", resourceCulture);
            }
        }
        
        public static string Maintenance_DryerRecovery_btn {
            get {
                return ResourceManager.GetString("Maintenance_DryerRecovery_btn", resourceCulture);
            }
        }
        
        public static string Maintenance_Head {
            get {
                return ResourceManager.GetString("Maintenance_Head", resourceCulture);
            }
        }
        
        public static string Maintenance_Head_AllModules {
            get {
                return ResourceManager.GetString("Maintenance_Head_AllModules", resourceCulture);
            }
        }
        
        public static string Maintenance_Head_btn {
            get {
                return ResourceManager.GetString("Maintenance_Head_btn", resourceCulture);
            }
        }
        
        public static string Maintenance_Head_HeadPosition {
            get {
                return ResourceManager.GetString("Maintenance_Head_HeadPosition", resourceCulture);
            }
        }
        
        public static string Maintenance_Head_Type {
            get {
                return ResourceManager.GetString("Maintenance_Head_Type", resourceCulture);
            }
        }
        
        public static string maintenance_HeadHistory_ErrorInfo {
            get {
                return ResourceManager.GetString("maintenance_HeadHistory_ErrorInfo", resourceCulture);
            }
        }
        
        public static string Maintenance_HeadPosition {
            get {
                return ResourceManager.GetString("Maintenance_HeadPosition", resourceCulture);
            }
        }
        
        public static string Maintenance_HeadPosition_btn {
            get {
                return ResourceManager.GetString("Maintenance_HeadPosition_btn", resourceCulture);
            }
        }
        
        public static string Maintenance_HeadPositionMovement_End {
            get {
                return ResourceManager.GetString("Maintenance_HeadPositionMovement_End", resourceCulture);
            }
        }
        
        public static string Maintenance_HeadPositionMovement_Start {
            get {
                return ResourceManager.GetString("Maintenance_HeadPositionMovement_Start", resourceCulture);
            }
        }
        
        public static string Maintenance_HeadPositionMoving {
            get {
                return ResourceManager.GetString("Maintenance_HeadPositionMoving", resourceCulture);
            }
        }
        
        public static string Maintenance_History {
            get {
                return ResourceManager.GetString("Maintenance_History", resourceCulture);
            }
        }
        
        public static string Maintenance_History_btn {
            get {
                return ResourceManager.GetString("Maintenance_History_btn", resourceCulture);
            }
        }
        
        public static string Maintenance_PartialInching_btn {
            get {
                return ResourceManager.GetString("Maintenance_PartialInching_btn", resourceCulture);
            }
        }
        
        public static string Maintenance_PartialInching_Start {
            get {
                return ResourceManager.GetString("Maintenance_PartialInching_Start", resourceCulture);
            }
        }
        
        public static string Maintenance_PartialInchingType_Individual {
            get {
                return ResourceManager.GetString("Maintenance_PartialInchingType_Individual", resourceCulture);
            }
        }
        
        public static string Maintenance_PartialInchingType_Simple {
            get {
                return ResourceManager.GetString("Maintenance_PartialInchingType_Simple", resourceCulture);
            }
        }
        
        public static string Maintenance_PrintCount {
            get {
                return ResourceManager.GetString("Maintenance_PrintCount", resourceCulture);
            }
        }
        
        public static string Maintenance_PrinterMgr_PostDevPathLen_lbl {
            get {
                return ResourceManager.GetString("Maintenance_PrinterMgr_PostDevPathLen_lbl", resourceCulture);
            }
        }
        
        public static string Maintenance_PrinterMgr_PostDevPathLen_Setting_Btn {
            get {
                return ResourceManager.GetString("Maintenance_PrinterMgr_PostDevPathLen_Setting_Btn", resourceCulture);
            }
        }
        
        public static string Maintenance_PrinterMgr_PostDevPathLen_Unit {
            get {
                return ResourceManager.GetString("Maintenance_PrinterMgr_PostDevPathLen_Unit", resourceCulture);
            }
        }
        
        public static string Maintenance_PrintTest_Side {
            get {
                return ResourceManager.GetString("Maintenance_PrintTest_Side", resourceCulture);
            }
        }
        
        public static string Maintenance_PrintTest_Side_Both {
            get {
                return ResourceManager.GetString("Maintenance_PrintTest_Side_Both", resourceCulture);
            }
        }
        
        public static string Maintenance_PrintTest_Side_OneSide {
            get {
                return ResourceManager.GetString("Maintenance_PrintTest_Side_OneSide", resourceCulture);
            }
        }
        
        public static string Maintenance_Single_Linkage_Change {
            get {
                return ResourceManager.GetString("Maintenance_Single_Linkage_Change", resourceCulture);
            }
        }
        
        public static string Maintenance_Single_Linkage_Change_btn {
            get {
                return ResourceManager.GetString("Maintenance_Single_Linkage_Change_btn", resourceCulture);
            }
        }
        
        public static string Maintenance_WebChange {
            get {
                return ResourceManager.GetString("Maintenance_WebChange", resourceCulture);
            }
        }
        
        public static string Maintenance_WebChange_btn {
            get {
                return ResourceManager.GetString("Maintenance_WebChange_btn", resourceCulture);
            }
        }
        
        public static string Maintenance_WinpingReset {
            get {
                return ResourceManager.GetString("Maintenance_WinpingReset", resourceCulture);
            }
        }
        
        public static string maintenanceView_comment_lbl {
            get {
                return ResourceManager.GetString("maintenanceView_comment_lbl", resourceCulture);
            }
        }
        
        public static string maintenanceView_hour_lbl {
            get {
                return ResourceManager.GetString("maintenanceView_hour_lbl", resourceCulture);
            }
        }
        
        public static string maintenanceView_minute_lbl {
            get {
                return ResourceManager.GetString("maintenanceView_minute_lbl", resourceCulture);
            }
        }
        
        public static string maintenanceView_range_lbl {
            get {
                return ResourceManager.GetString("maintenanceView_range_lbl", resourceCulture);
            }
        }
        
        public static string maintenanceView_sendTime_lbl {
            get {
                return ResourceManager.GetString("maintenanceView_sendTime_lbl", resourceCulture);
            }
        }
        
        public static string mainWindow_remote_title {
            get {
                return ResourceManager.GetString("mainWindow_remote_title", resourceCulture);
            }
        }
        
        public static string mainWindow_title {
            get {
                return ResourceManager.GetString("mainWindow_title", resourceCulture);
            }
        }
        
        public static string make_btn {
            get {
                return ResourceManager.GetString("make_btn", resourceCulture);
            }
        }

        public static string MarginSettingsInvalidSize_Title {
            get {
                return ResourceManager.GetString("MarginSettingsInvalidSize_Title", resourceCulture);
            }
        }
        
        public static string MarginSettingsInvalidSizeX_Title {
            get {
                return ResourceManager.GetString("MarginSettingsInvalidSizeX_Title", resourceCulture);
            }
        }
        
        public static string MarginSettingsInvalidSizeY_Title {
            get {
                return ResourceManager.GetString("MarginSettingsInvalidSizeY_Title", resourceCulture);
            }
        }
        
        public static string MarginsSettings_BleedOutToSpineArea_Title {
            get {
                return ResourceManager.GetString("MarginsSettings_BleedOutToSpineArea_Title", resourceCulture);
            }
        }
        
        public static string MarginsSettingsBinding_BleedOutToSpineArea_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsBinding_BleedOutToSpineArea_Title", resourceCulture);
            }
        }
        
        public static string MarginsSettingsBinding_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsBinding_Title", resourceCulture);
            }
        }
        
        public static string MarginsSettingsExceptionGaps_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsExceptionGaps_Title", resourceCulture);
            }
        }
        
        public static string MarginsSettingsExceptionGaps_X_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsExceptionGaps_X_Title", resourceCulture);
            }
        }
        
        public static string MarginsSettingsExceptionGaps_Y_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsExceptionGaps_Y_Title", resourceCulture);
            }
        }
        
        public static string MarginsSettingsGap_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsGap_Title", resourceCulture);
            }
        }
        
        public static string MarginsSettingsGapX_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsGapX_Title", resourceCulture);
            }
        }
        
        public static string MarginsSettingsGapY_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsGapY_Title", resourceCulture);
            }
        }
        
        public static string MarginsSettingsGroove_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsGroove_Title", resourceCulture);
            }
        }

        public static string MarginsSettingsSpine_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsSpine_Title", resourceCulture);
            }
        }
        
        public static string mark_Compensation_Title {
            get {
                return ResourceManager.GetString("mark_Compensation_Title", resourceCulture);
            }
        }
        
        
        public static string mark_Sensor_A_Tower_Title {
            get {
                return ResourceManager.GetString("mark_Sensor_A_Tower_Title", resourceCulture);
            }
        }
        
      
        public static string Mark_Sensor_Adjust {
            get {
                return ResourceManager.GetString("Mark_Sensor_Adjust", resourceCulture);
            }
        }
        
        
        public static string mark_Sensor_B_Tower_Title {
            get {
                return ResourceManager.GetString("mark_Sensor_B_Tower_Title", resourceCulture);
            }
        }
        
     
        public static string Mark_UserMark_Title {
            get {
                return ResourceManager.GetString("Mark_UserMark_Title", resourceCulture);
            }
        }
        
      
        public static string MaximumSheetsperSubset_Title {
            get {
                return ResourceManager.GetString("MaximumSheetsperSubset_Title", resourceCulture);
            }
        }
        
      
        public static string Mechacom_Address_lbl {
            get {
                return ResourceManager.GetString("Mechacom_Address_lbl", resourceCulture);
            }
        }
        
       
        public static string MechaCom_BackupData {
            get {
                return ResourceManager.GetString("MechaCom_BackupData", resourceCulture);
            }
        }
        
        
        public static string MechaCom_ControlInfo {
            get {
                return ResourceManager.GetString("MechaCom_ControlInfo", resourceCulture);
            }
        }
        
    
        public static string Mechacom_Data_lbl {
            get {
                return ResourceManager.GetString("Mechacom_Data_lbl", resourceCulture);
            }
        }
        
       
        public static string MechaCom_ErrorMasks {
            get {
                return ResourceManager.GetString("MechaCom_ErrorMasks", resourceCulture);
            }
        }
        
        
        public static string MechaCom_IOPort {
            get {
                return ResourceManager.GetString("MechaCom_IOPort", resourceCulture);
            }
        }
        
        
        public static string MechaCom_ManagedCounter {
            get {
                return ResourceManager.GetString("MechaCom_ManagedCounter", resourceCulture);
            }
        }
        
        
        public static string Mechacom_PrinterInfo_lbl {
            get {
                return ResourceManager.GetString("Mechacom_PrinterInfo_lbl", resourceCulture);
            }
        }
        
  
        public static string Mechacom_Setting_lbl {
            get {
                return ResourceManager.GetString("Mechacom_Setting_lbl", resourceCulture);
            }
        }
        
       
        public static string Mechacom_TestExit_btn {
            get {
                return ResourceManager.GetString("Mechacom_TestExit_btn", resourceCulture);
            }
        }
        
        
        public static string Mechacom_TestItems_lbl {
            get {
                return ResourceManager.GetString("Mechacom_TestItems_lbl", resourceCulture);
            }
        }
        
    
        public static string Mechacom_TestParam_lbl {
            get {
                return ResourceManager.GetString("Mechacom_TestParam_lbl", resourceCulture);
            }
        }
        
      
        public static string Mechacom_TestStart_btn {
            get {
                return ResourceManager.GetString("Mechacom_TestStart_btn", resourceCulture);
            }
        }
        
     
        public static string Mechacom_UnitTest_lbl {
            get {
                return ResourceManager.GetString("Mechacom_UnitTest_lbl", resourceCulture);
            }
        }

        
        public static string MechaComFirm {
            get {
                return ResourceManager.GetString("MechaComFirm", resourceCulture);
            }
        }

        
        public static string MechaComInfo {
            get {
                return ResourceManager.GetString("MechaComInfo", resourceCulture);
            }
        }
       
        public static string MechaComInfo_Backup {
            get {
                return ResourceManager.GetString("MechaComInfo_Backup", resourceCulture);
            }
        }
        
        
        public static string MechaComInfo_Load_PRKI {
            get {
                return ResourceManager.GetString("MechaComInfo_Load_PRKI", resourceCulture);
            }
        }
        
        
        public static string MechaComInfo_Restore {
            get {
                return ResourceManager.GetString("MechaComInfo_Restore", resourceCulture);
            }
        }
        
        
        public static string MechaComInfo_Save {
            get {
                return ResourceManager.GetString("MechaComInfo_Save", resourceCulture);
            }
        }
       
        public static string MechaComInfo_Save_PRKI {
            get {
                return ResourceManager.GetString("MechaComInfo_Save_PRKI", resourceCulture);
            }
        }
        
        
        public static string MechaComInfo_SaveBin {
            get {
                return ResourceManager.GetString("MechaComInfo_SaveBin", resourceCulture);
            }
        }
        
        
        public static string MechaComInfo_SaveTmp {
            get {
                return ResourceManager.GetString("MechaComInfo_SaveTmp", resourceCulture);
            }
        }
        
        
        public static string MechaComInfo_SaveTxt {
            get {
                return ResourceManager.GetString("MechaComInfo_SaveTxt", resourceCulture);
            }
        }
        
        
        public static string MechaComInfo_Show {
            get {
                return ResourceManager.GetString("MechaComInfo_Show", resourceCulture);
            }
        }
        
     
        public static string media_calib_150dot {
            get {
                return ResourceManager.GetString("media_calib_150dot", resourceCulture);
            }
        }
        
       
        public static string media_calib_200_300dot {
            get {
                return ResourceManager.GetString("media_calib_200_300dot", resourceCulture);
            }
        }
        
        
        public static string media_calib_200dot {
            get {
                return ResourceManager.GetString("media_calib_200dot", resourceCulture);
            }
        }
        
        
        public static string media_calib_200line {
            get {
                return ResourceManager.GetString("media_calib_200line", resourceCulture);
            }
        }
        
        
        public static string media_calib_300dot {
            get {
                return ResourceManager.GetString("media_calib_300dot", resourceCulture);
            }
        }
        
       
        public static string media_calib_600dot {
            get {
                return ResourceManager.GetString("media_calib_600dot", resourceCulture);
            }
        }
        
      
        public static string media_calib_name_lbl {
            get {
                return ResourceManager.GetString("media_calib_name_lbl", resourceCulture);
            }
        }
        
     
        public static string media_cmyk_calib_name_lbl {
            get {
                return ResourceManager.GetString("media_cmyk_calib_name_lbl", resourceCulture);
            }
        }
        
      
        public static string media_coat_type_lbl {
            get {
                return ResourceManager.GetString("media_coat_type_lbl", resourceCulture);
            }
        }
        
        
        public static string media_color_custom_lbl {
            get {
                return ResourceManager.GetString("media_color_custom_lbl", resourceCulture);
            }
        }
        
        
        public static string media_color_lbl {
            get {
                return ResourceManager.GetString("media_color_lbl", resourceCulture);
            }
        }
        
       
        public static string media_drilled_lbl {
            get {
                return ResourceManager.GetString("media_drilled_lbl", resourceCulture);
            }
        }
        
       
        public static string media_grain_lbl {
            get {
                return ResourceManager.GetString("media_grain_lbl", resourceCulture);
            }
        }
        
      
        public static string media_gross_lbl {
            get {
                return ResourceManager.GetString("media_gross_lbl", resourceCulture);
            }
        }

        public static string Media_Import_FileSelect {
            get {
                return ResourceManager.GetString("Media_Import_FileSelect", resourceCulture);
            }
        }
        
      
        public static string media_length_lbl {
            get {
                return ResourceManager.GetString("media_length_lbl", resourceCulture);
            }
        }
        
        
        public static string media_name_lbl {
            get {
                return ResourceManager.GetString("media_name_lbl", resourceCulture);
            }
        }
        
        
        public static string media_paper_weight_lbl {
            get {
                return ResourceManager.GetString("media_paper_weight_lbl", resourceCulture);
            }
        }
        
        
        public static string Media_PaperType_Custom {
            get {
                return ResourceManager.GetString("Media_PaperType_Custom", resourceCulture);
            }
        }
        
       
        public static string media_preprint_name_lbl {
            get {
                return ResourceManager.GetString("media_preprint_name_lbl", resourceCulture);
            }
        }
        
       
        public static string Media_resource_comment_lbl {
            get {
                return ResourceManager.GetString("Media_resource_comment_lbl", resourceCulture);
            }
        }
        
       
        public static string Media_Resource_Export_title {
            get {
                return ResourceManager.GetString("Media_Resource_Export_title", resourceCulture);
            }
        }
        
      
        public static string Media_Resource_Import_title {
            get {
                return ResourceManager.GetString("Media_Resource_Import_title", resourceCulture);
            }
        }
        
        
        public static string media_sequence_lbl {
            get {
                return ResourceManager.GetString("media_sequence_lbl", resourceCulture);
            }
        }
        
        
        public static string media_size_lbl {
            get {
                return ResourceManager.GetString("media_size_lbl", resourceCulture);
            }
        }
        
       
        public static string media_sp_b_calib_name_lbl {
            get {
                return ResourceManager.GetString("media_sp_b_calib_name_lbl", resourceCulture);
            }
        }
        
       
        public static string media_sp_f_calib_name_lbl {
            get {
                return ResourceManager.GetString("media_sp_f_calib_name_lbl", resourceCulture);
            }
        }
        
     
        public static string media_tabbed_lbl {
            get {
                return ResourceManager.GetString("media_tabbed_lbl", resourceCulture);
            }
        }
        
      
        public static string media_type_custom_lbl {
            get {
                return ResourceManager.GetString("media_type_custom_lbl", resourceCulture);
            }
        }
        
       
        public static string media_type_lbl {
            get {
                return ResourceManager.GetString("media_type_lbl", resourceCulture);
            }
        }
        
      
        public static string Media_WeightRange_lbl {
            get {
                return ResourceManager.GetString("Media_WeightRange_lbl", resourceCulture);
            }
        }
        
      
        public static string media_width_lbl {
            get {
                return ResourceManager.GetString("media_width_lbl", resourceCulture);
            }
        }
        
        
        public static string MediaDetailInfo_title_lbl {
            get {
                return ResourceManager.GetString("MediaDetailInfo_title_lbl", resourceCulture);
            }
        }
        
        
        public static string MediaLib_ActiveRegi_Hor {
            get {
                return ResourceManager.GetString("MediaLib_ActiveRegi_Hor", resourceCulture);
            }
        }
        
        
        public static string MediaLib_ActiveRegi_HorGain {
            get {
                return ResourceManager.GetString("MediaLib_ActiveRegi_HorGain", resourceCulture);
            }
        }
        
      
        public static string MediaLib_ActiveRegi_LargeGain {
            get {
                return ResourceManager.GetString("MediaLib_ActiveRegi_LargeGain", resourceCulture);
            }
        }
        
      
        public static string MediaLib_ActiveRegi_lbl {
            get {
                return ResourceManager.GetString("MediaLib_ActiveRegi_lbl", resourceCulture);
            }
        }
        
      
        public static string MediaLib_ActiveRegi_SmallGain {
            get {
                return ResourceManager.GetString("MediaLib_ActiveRegi_SmallGain", resourceCulture);
            }
        }
        
       
        public static string MediaLib_ActiveRegi_Vert {
            get {
                return ResourceManager.GetString("MediaLib_ActiveRegi_Vert", resourceCulture);
            }
        }
        
       
        public static string MediaLib_AssignCalib_lbl {
            get {
                return ResourceManager.GetString("MediaLib_AssignCalib_lbl", resourceCulture);
            }
        }
        
       
        public static string MediaLib_BadNozzle_Add {
            get {
                return ResourceManager.GetString("MediaLib_BadNozzle_Add", resourceCulture);
            }
        }
        
       
        public static string MediaLib_BadNozzle_Edit {
            get {
                return ResourceManager.GetString("MediaLib_BadNozzle_Edit", resourceCulture);
            }
        }
        
       
        public static string MediaLib_BadNozzle_Search {
            get {
                return ResourceManager.GetString("MediaLib_BadNozzle_Search", resourceCulture);
            }
        }
        
        
        public static string MediaLib_BadNozzleSearch_Group1 {
            get {
                return ResourceManager.GetString("MediaLib_BadNozzleSearch_Group1", resourceCulture);
            }
        }
    }
}
