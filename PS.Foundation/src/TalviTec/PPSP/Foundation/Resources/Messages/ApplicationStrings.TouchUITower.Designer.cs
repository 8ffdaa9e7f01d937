namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string TouchUI_System_spare {
            get {
                return ResourceManager.GetString("TouchUI_System_spare", resourceCulture);
            }
        }
        
        public static string TouchUI_System_spare_c63 {
            get {
                return ResourceManager.GetString("TouchUI_System_spare_c63", resourceCulture);
            }
        }
        
        public static string TouchUI_System_spare_c64 {
            get {
                return ResourceManager.GetString("TouchUI_System_spare_c64", resourceCulture);
            }
        }
        
        public static string TouchUI_System_stoppic {
            get {
                return ResourceManager.GetString("TouchUI_System_stoppic", resourceCulture);
            }
        }
        
        public static string TouchUI_System_stoppic_c62 {
            get {
                return ResourceManager.GetString("TouchUI_System_stoppic_c62", resourceCulture);
            }
        }
        
        public static string TouchUI_System_tcu {
            get {
                return ResourceManager.GetString("TouchUI_System_tcu", resourceCulture);
            }
        }
        
        public static string TouchUI_System_tcu_iss {
            get {
                return ResourceManager.GetString("TouchUI_System_tcu_iss", resourceCulture);
            }
        }
        
        public static string TouchUI_System_tcu_ms900 {
            get {
                return ResourceManager.GetString("TouchUI_System_tcu_ms900", resourceCulture);
            }
        }
        
        public static string TouchUI_System_tcu_tcu {
            get {
                return ResourceManager.GetString("TouchUI_System_tcu_tcu", resourceCulture);
            }
        }
        
        public static string TouchUI_SystemDetail_btn {
            get {
                return ResourceManager.GetString("TouchUI_SystemDetail_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SystemDetail_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_SystemDetail_favoriteBtn", resourceCulture);
            }
        }
        
        public static string TouchUI_SystemDetail_title {
            get {
                return ResourceManager.GetString("TouchUI_SystemDetail_title", resourceCulture);
            }
        }
        
        public static string TouchUI_SystemManager_btn {
            get {
                return ResourceManager.GetString("TouchUI_SystemManager_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SystemManager_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_SystemManager_favoriteBtn", resourceCulture);
            }
        }
        
        public static string TouchUI_SystemManager_title {
            get {
                return ResourceManager.GetString("TouchUI_SystemManager_title", resourceCulture);
            }
        }
        
        public static string TouchUI_TankHeart_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_TankHeart_ShortCut_Title", resourceCulture);
            }
        }
        
        public static string TouchUI_TankHeater_color_1 {
            get {
                return ResourceManager.GetString("TouchUI_TankHeater_color_1", resourceCulture);
            }
        }
        
        public static string TouchUI_TankHeater_color_2 {
            get {
                return ResourceManager.GetString("TouchUI_TankHeater_color_2", resourceCulture);
            }
        }
        
        public static string TouchUI_TankHeater_color_3 {
            get {
                return ResourceManager.GetString("TouchUI_TankHeater_color_3", resourceCulture);
            }
        }
        
        public static string TouchUI_TankHeater_color_4 {
            get {
                return ResourceManager.GetString("TouchUI_TankHeater_color_4", resourceCulture);
            }
        }
        
        public static string TouchUI_TankHeaterATower_color_1_overheat {
            get {
                return ResourceManager.GetString("TouchUI_TankHeaterATower_color_1_overheat", resourceCulture);
            }
        }
        
        public static string TouchUI_TankHeaterATower_color_1_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_TankHeaterATower_color_1_thermocouple", resourceCulture);
            }
        }
        
        public static string TouchUI_TankHeaterBTower_color_1_overheat {
            get {
                return ResourceManager.GetString("TouchUI_TankHeaterBTower_color_1_overheat", resourceCulture);
            }
        }
        
        public static string TouchUI_TankHeaterBTower_color_1_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_TankHeaterBTower_color_1_thermocouple", resourceCulture);
            }
        }
        
        public static string TouchUI_Tcu_back {
            get {
                return ResourceManager.GetString("TouchUI_Tcu_back", resourceCulture);
            }
        }
        
        public static string TouchUI_Tcu_backtimeout {
            get {
                return ResourceManager.GetString("TouchUI_Tcu_backtimeout", resourceCulture);
            }
        }
        
        public static string TouchUI_Tcu_front {
            get {
                return ResourceManager.GetString("TouchUI_Tcu_front", resourceCulture);
            }
        }
        
        public static string TouchUI_Tcu_fronttimeout {
            get {
                return ResourceManager.GetString("TouchUI_Tcu_fronttimeout", resourceCulture);
            }
        }
        
        public static string TouchUI_Tcu_markauto_start_error {
            get {
                return ResourceManager.GetString("TouchUI_Tcu_markauto_start_error", resourceCulture);
            }
        }
        
        public static string TouchUI_Tcu_oscillator {
            get {
                return ResourceManager.GetString("TouchUI_Tcu_oscillator", resourceCulture);
            }
        }
        
        public static string TouchUI_Tcu_perforatesensortimeout {
            get {
                return ResourceManager.GetString("TouchUI_Tcu_perforatesensortimeout", resourceCulture);
            }
        }
        
        public static string TouchUI_Tcu_sensortimeout {
            get {
                return ResourceManager.GetString("TouchUI_Tcu_sensortimeout", resourceCulture);
            }
        }
        
        public static string TouchUI_Tcu_tcu {
            get {
                return ResourceManager.GetString("TouchUI_Tcu_tcu", resourceCulture);
            }
        }
        
        public static string TouchUI_TemplateMgr_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_TemplateMgr_ShortCut_Title", resourceCulture);
            }
        }
        
        public static string TouchUI_TillerOperation_title {
            get {
                return ResourceManager.GetString("TouchUI_TillerOperation_title", resourceCulture);
            }
        }
        
        public static string TouchUI_TillerStart_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TillerStart_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_TillerStop_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TillerStop_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_TornPaper_btn {
            get {
                return ResourceManager.GetString("TouchUI_TornPaper_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_TornPaper_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TornPaper_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_TotalCounter_title {
            get {
                return ResourceManager.GetString("TouchUI_TotalCounter_title", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerA_Cyan_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerA_Cyan_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerA_Keyplate_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerA_Keyplate_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerA_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerA_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerA_Magenta_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerA_Magenta_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerA_Yellow_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerA_Yellow_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerABStatusDialog_title {
            get {
                return ResourceManager.GetString("TouchUI_TowerABStatusDialog_title", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerADryerTargetTempSettingDialog_title {
            get {
                return ResourceManager.GetString("TouchUI_TowerADryerTargetTempSettingDialog_title", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerAStatusDialog_title {
            get {
                return ResourceManager.GetString("TouchUI_TowerAStatusDialog_title", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerB_Cyan_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerB_Cyan_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerB_Keyplate_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerB_Keyplate_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerB_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerB_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerB_Magenta_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerB_Magenta_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerB_Yellow_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerB_Yellow_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerBDryerTargetTempSettingDialog_title {
            get {
                return ResourceManager.GetString("TouchUI_TowerBDryerTargetTempSettingDialog_title", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerBStatusDialog_title {
            get {
                return ResourceManager.GetString("TouchUI_TowerBStatusDialog_title", resourceCulture);
            }
        }
        
        public static string TouchUI_TowerStatusDialog_title {
            get {
                return ResourceManager.GetString("TouchUI_TowerStatusDialog_title", resourceCulture);
            }
        }
        
        public static string TouchUI_TransportSpeed_title {
            get {
                return ResourceManager.GetString("TouchUI_TransportSpeed_title", resourceCulture);
            }
        }
        
        public static string TouchUI_TransportSpeedSetting_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TransportSpeedSetting_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_UsedBuffer_title {
            get {
                return ResourceManager.GetString("TouchUI_UsedBuffer_title", resourceCulture);
            }
        }
        
        public static string TouchUI_UseOperation_lbl {
            get {
                return ResourceManager.GetString("TouchUI_UseOperation_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_UseOperationDialog_title {
            get {
                return ResourceManager.GetString("TouchUI_UseOperationDialog_title", resourceCulture);
            }
        }
        
        public static string TouchUI_UserAdjust_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_UserAdjust_ShortCut_Title", resourceCulture);
            }
        }
        
        public static string TouchUI_UserRegistmark_Resource_Copy_title {
            get {
                return ResourceManager.GetString("TouchUI_UserRegistmark_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string TouchUI_UserRegistmark_Resource_Edit_title {
            get {
                return ResourceManager.GetString("TouchUI_UserRegistmark_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string TouchUI_UserRegistmark_Resource_Export_title {
            get {
                return ResourceManager.GetString("TouchUI_UserRegistmark_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string TouchUI_UserRegistmark_Resource_Import_title {
            get {
                return ResourceManager.GetString("TouchUI_UserRegistmark_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string TouchUI_UserRegistmark_Resource_New_title {
            get {
                return ResourceManager.GetString("TouchUI_UserRegistmark_Resource_New_title", resourceCulture);
            }
        }
        
        public static string TouchUI_UserRegistmark_Resource_Reference_title {
            get {
                return ResourceManager.GetString("TouchUI_UserRegistmark_Resource_Reference_title", resourceCulture);
            }
        }
        
        public static string TouchUI_VerifierSetting_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_VerifierSetting_ShortCut_Title", resourceCulture);
            }
        }
        
        public static string TouchUI_Vertical_Back_Distance {
            get {
                return ResourceManager.GetString("TouchUI_Vertical_Back_Distance", resourceCulture);
            }
        }
        
        public static string TouchUI_Vertical_Forward_Distance {
            get {
                return ResourceManager.GetString("TouchUI_Vertical_Forward_Distance", resourceCulture);
            }
        }
        
        public static string TouchUI_Vertical_Position_Change {
            get {
                return ResourceManager.GetString("TouchUI_Vertical_Position_Change", resourceCulture);
            }
        }
        
        public static string TouchUI_VoltageAdjustmentValue {
            get {
                return ResourceManager.GetString("TouchUI_VoltageAdjustmentValue", resourceCulture);
            }
        }
        
        public static string TouchUI_VoltagePlus_lbl {
            get {
                return ResourceManager.GetString("TouchUI_VoltagePlus_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_VoltageSettingValue_four {
            get {
                return ResourceManager.GetString("TouchUI_VoltageSettingValue_four", resourceCulture);
            }
        }
        
        public static string TouchUI_VoltageSettingValue_one {
            get {
                return ResourceManager.GetString("TouchUI_VoltageSettingValue_one", resourceCulture);
            }
        }
        
        public static string TouchUI_VoltageSettingValue_three {
            get {
                return ResourceManager.GetString("TouchUI_VoltageSettingValue_three", resourceCulture);
            }
        }
        
        public static string TouchUI_VoltageSettingValue_two {
            get {
                return ResourceManager.GetString("TouchUI_VoltageSettingValue_two", resourceCulture);
            }
        }
        
        public static string ToucuUI_MessageSettingItem1 {
            get {
                return ResourceManager.GetString("ToucuUI_MessageSettingItem1", resourceCulture);
            }
        }
        
        public static string ToucuUI_MessageSettingItem2 {
            get {
                return ResourceManager.GetString("ToucuUI_MessageSettingItem2", resourceCulture);
            }
        }
        
        public static string ToucuUI_MessageSettingItem3 {
            get {
                return ResourceManager.GetString("ToucuUI_MessageSettingItem3", resourceCulture);
            }
        }
        
        public static string ToucuUI_MessageSettingItem4 {
            get {
                return ResourceManager.GetString("ToucuUI_MessageSettingItem4", resourceCulture);
            }
        }
        
        public static string ToucuUI_MessageSettingItem5 {
            get {
                return ResourceManager.GetString("ToucuUI_MessageSettingItem5", resourceCulture);
            }
        }
        
        public static string ToucuUI_MessageSettingItem6 {
            get {
                return ResourceManager.GetString("ToucuUI_MessageSettingItem6", resourceCulture);
            }
        }
        
        public static string TowerA_paper_Removal_Roller_Set_Title {
            get {
                return ResourceManager.GetString("TowerA_paper_Removal_Roller_Set_Title", resourceCulture);
            }
        }
        
        public static string TowerB_paper_Removal_Roller_Set_Title {
            get {
                return ResourceManager.GetString("TowerB_paper_Removal_Roller_Set_Title", resourceCulture);
            }
        }
        
        public static string transferJob_delete_check {
            get {
                return ResourceManager.GetString("transferJob_delete_check", resourceCulture);
            }
        }
        
        public static string transferJob_dest_lbl {
            get {
                return ResourceManager.GetString("transferJob_dest_lbl", resourceCulture);
            }
        }
        
        public static string transferJob_destSetting_btn {
            get {
                return ResourceManager.GetString("transferJob_destSetting_btn", resourceCulture);
            }
        }
        
        public static string transferJob_domain_text {
            get {
                return ResourceManager.GetString("transferJob_domain_text", resourceCulture);
            }
        }
        
        public static string transferJob_mailContents_lbl {
            get {
                return ResourceManager.GetString("transferJob_mailContents_lbl", resourceCulture);
            }
        }
        
        public static string transferJob_mailSubject_lbl {
            get {
                return ResourceManager.GetString("transferJob_mailSubject_lbl", resourceCulture);
            }
        }
        
        public static string transferJob_mailTo_lbl {
            get {
                return ResourceManager.GetString("transferJob_mailTo_lbl", resourceCulture);
            }
        }
        
        public static string transferJob_sendMail_check {
            get {
                return ResourceManager.GetString("transferJob_sendMail_check", resourceCulture);
            }
        }
        
        public static string transferJob_serverKind_FTP_text {
            get {
                return ResourceManager.GetString("transferJob_serverKind_FTP_text", resourceCulture);
            }
        }
        
        public static string transferJob_serverKind_text {
            get {
                return ResourceManager.GetString("transferJob_serverKind_text", resourceCulture);
            }
        }
        
        public static string transferJob_serverKind_Windows_text {
            get {
                return ResourceManager.GetString("transferJob_serverKind_Windows_text", resourceCulture);
            }
        }
        
        public static string transferJob_title {
            get {
                return ResourceManager.GetString("transferJob_title", resourceCulture);
            }
        }
        
        public static string transferJob_url_text {
            get {
                return ResourceManager.GetString("transferJob_url_text", resourceCulture);
            }
        }
        
        public static string Trapping_Resource_Copy_title {
            get {
                return ResourceManager.GetString("Trapping_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string Trapping_Resource_Edit_title {
            get {
                return ResourceManager.GetString("Trapping_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string Trapping_Resource_Export_title {
            get {
                return ResourceManager.GetString("Trapping_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string Trapping_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("Trapping_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string Trapping_Resource_Import_title {
            get {
                return ResourceManager.GetString("Trapping_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string Trapping_Resource_New_title {
            get {
                return ResourceManager.GetString("Trapping_Resource_New_title", resourceCulture);
            }
        }
        
        public static string Trapping_Resource_Reference_title {
            get {
                return ResourceManager.GetString("Trapping_Resource_Reference_title", resourceCulture);
            }
        }
        
        public static string trappingSetting_title {
            get {
                return ResourceManager.GetString("trappingSetting_title", resourceCulture);
            }
        }
        
        public static string tray1_stockinfo_title {
            get {
                return ResourceManager.GetString("tray1_stockinfo_title", resourceCulture);
            }
        }
        
        public static string tray2_stockinfo_title {
            get {
                return ResourceManager.GetString("tray2_stockinfo_title", resourceCulture);
            }
        }
        
        public static string tray3_stockinfo_title {
            get {
                return ResourceManager.GetString("tray3_stockinfo_title", resourceCulture);
            }
        }
        
        public static string tray4_stockinfo_title {
            get {
                return ResourceManager.GetString("tray4_stockinfo_title", resourceCulture);
            }
        }
        
        public static string tray6_stockinfo_title {
            get {
                return ResourceManager.GetString("tray6_stockinfo_title", resourceCulture);
            }
        }
        
        public static string tray7_stockinfo_title {
            get {
                return ResourceManager.GetString("tray7_stockinfo_title", resourceCulture);
            }
        }
        
        public static string tray8_stockinfo_title {
            get {
                return ResourceManager.GetString("tray8_stockinfo_title", resourceCulture);
            }
        }
        
        public static string tray9_stockinfo_title {
            get {
                return ResourceManager.GetString("tray9_stockinfo_title", resourceCulture);
            }
        }
        
        public static string trayA1_1_stockinfo_title {
            get {
                return ResourceManager.GetString("trayA1_1_stockinfo_title", resourceCulture);
            }
        }
        
        public static string trayA1_2_stockinfo_title {
            get {
                return ResourceManager.GetString("trayA1_2_stockinfo_title", resourceCulture);
            }
        }
        
        public static string trayA1_3_stockinfo_title {
            get {
                return ResourceManager.GetString("trayA1_3_stockinfo_title", resourceCulture);
            }
        }
        
        public static string trayA2_1_stockinfo_title {
            get {
                return ResourceManager.GetString("trayA2_1_stockinfo_title", resourceCulture);
            }
        }
        
        public static string trayA2_2_stockinfo_title {
            get {
                return ResourceManager.GetString("trayA2_2_stockinfo_title", resourceCulture);
            }
        }
        
        public static string trayA2_3_stockinfo_title {
            get {
                return ResourceManager.GetString("trayA2_3_stockinfo_title", resourceCulture);
            }
        }
        
        public static string traypaper_stock_new_btn_lbl {
            get {
                return ResourceManager.GetString("traypaper_stock_new_btn_lbl", resourceCulture);
            }
        }
        
        public static string TrimOrientation_Landscape {
            get {
                return ResourceManager.GetString("TrimOrientation_Landscape", resourceCulture);
            }
        }
        
        public static string TrimOrientation_Portrait {
            get {
                return ResourceManager.GetString("TrimOrientation_Portrait", resourceCulture);
            }
        }
        
        public static string TrimOrientation_Title {
            get {
                return ResourceManager.GetString("TrimOrientation_Title", resourceCulture);
            }
        }
        
        public static string TrimSettings_ErrorOnOversize_Title {
            get {
                return ResourceManager.GetString("TrimSettings_ErrorOnOversize_Title", resourceCulture);
            }
        }
        
        public static string TrimSettings_Fitting_Title {
            get {
                return ResourceManager.GetString("TrimSettings_Fitting_Title", resourceCulture);
            }
        }
        
        public static string TrimSettings_FittingToNone_Title {
            get {
                return ResourceManager.GetString("TrimSettings_FittingToNone_Title", resourceCulture);
            }
        }
        
        public static string TrimSettings_FitToBleedSize_Title {
            get {
                return ResourceManager.GetString("TrimSettings_FitToBleedSize_Title", resourceCulture);
            }
        }
        
        public static string TrimSettings_FitToCustom_Title {
            get {
                return ResourceManager.GetString("TrimSettings_FitToCustom_Title", resourceCulture);
            }
        }
        
        public static string TrimSettings_FitToCustomMag_Percent_lbl {
            get {
                return ResourceManager.GetString("TrimSettings_FitToCustomMag_Percent_lbl", resourceCulture);
            }
        }
        
        public static string TrimSettings_FitToCustomMag_Title {
            get {
                return ResourceManager.GetString("TrimSettings_FitToCustomMag_Title", resourceCulture);
            }
        }
        
        public static string TrimSettings_FitToTrimSize_Title {
            get {
                return ResourceManager.GetString("TrimSettings_FitToTrimSize_Title", resourceCulture);
            }
        }
        
        public static string TrimSettings_PageSettingBleed_Title {
            get {
                return ResourceManager.GetString("TrimSettings_PageSettingBleed_Title", resourceCulture);
            }
        }
        
        public static string TrimSettings_PageSettingTrimSize_Title {
            get {
                return ResourceManager.GetString("TrimSettings_PageSettingTrimSize_Title", resourceCulture);
            }
        }
        
        public static string TrimSettings_RotateDocument_Landscape {
            get {
                return ResourceManager.GetString("TrimSettings_RotateDocument_Landscape", resourceCulture);
            }
        }
        
        public static string TrimSettings_RotateDocument_Portrait {
            get {
                return ResourceManager.GetString("TrimSettings_RotateDocument_Portrait", resourceCulture);
            }
        }
        
        public static string TrimSettings_RotateDocument_Title {
            get {
                return ResourceManager.GetString("TrimSettings_RotateDocument_Title", resourceCulture);
            }
        }
        
        public static string TrimSettings_RotateImage_Title {
            get {
                return ResourceManager.GetString("TrimSettings_RotateImage_Title", resourceCulture);
            }
        }
        
        public static string TrimSettings_ScaleToFit_Title {
            get {
                return ResourceManager.GetString("TrimSettings_ScaleToFit_Title", resourceCulture);
            }
        }
        
        public static string TrimSettingsCustomSize_Title {
            get {
                return ResourceManager.GetString("TrimSettingsCustomSize_Title", resourceCulture);
            }
        }
        
        public static string TrimSettingsHeight_Title {
            get {
                return ResourceManager.GetString("TrimSettingsHeight_Title", resourceCulture);
            }
        }
        
        public static string TrimSettingsWidth_Title {
            get {
                return ResourceManager.GetString("TrimSettingsWidth_Title", resourceCulture);
            }
        }
        
        public static string turn_Bar_Title {
            get {
                return ResourceManager.GetString("turn_Bar_Title", resourceCulture);
            }
        }
        
        public static string upper {
            get {
                return ResourceManager.GetString("upper", resourceCulture);
            }
        }
        
        public static string upstream_Descent {
            get {
                return ResourceManager.GetString("upstream_Descent", resourceCulture);
            }
        }
        
        public static string upstream_Rise {
            get {
                return ResourceManager.GetString("upstream_Rise", resourceCulture);
            }
        }
        
        public static string use_btn {
            get {
                return ResourceManager.GetString("use_btn", resourceCulture);
            }
        }
        
        public static string use_Selection_Title {
            get {
                return ResourceManager.GetString("use_Selection_Title", resourceCulture);
            }
        }
        
        public static string user_adjustment_curve_title {
            get {
                return ResourceManager.GetString("user_adjustment_curve_title", resourceCulture);
            }
        }
        
        public static string usergrMgr_AddGroup_title_lbl {
            get {
                return ResourceManager.GetString("usergrMgr_AddGroup_title_lbl", resourceCulture);
            }
        }
        
        public static string usergrMgr_EditGroup_title_lbl {
            get {
                return ResourceManager.GetString("usergrMgr_EditGroup_title_lbl", resourceCulture);
            }
        }
        
        public static string usergrMgr_grheading_lbl {
            get {
                return ResourceManager.GetString("usergrMgr_grheading_lbl", resourceCulture);
            }
        }
        
        public static string usergrMgr_groupAuthority_lbl {
            get {
                return ResourceManager.GetString("usergrMgr_groupAuthority_lbl", resourceCulture);
            }
        }
        
        public static string usergrMgr_groupName_lbl {
            get {
                return ResourceManager.GetString("usergrMgr_groupName_lbl", resourceCulture);
            }
        }
        
        public static string usergrMgr_OtherJobOpe_lbl {
            get {
                return ResourceManager.GetString("usergrMgr_OtherJobOpe_lbl", resourceCulture);
            }
        }
        
        public static string usergrMgr_OwnedJobOpe_lbl {
            get {
                return ResourceManager.GetString("usergrMgr_OwnedJobOpe_lbl", resourceCulture);
            }
        }
        
        public static string usergrMgr_PrinterOpe_lbl {
            get {
                return ResourceManager.GetString("usergrMgr_PrinterOpe_lbl", resourceCulture);
            }
        }
        
        public static string usergrMgr_ResourceOpe_lbl {
            get {
                return ResourceManager.GetString("usergrMgr_ResourceOpe_lbl", resourceCulture);
            }
        }
        
        public static string usergrMgr_RestartOpe_lbl {
            get {
                return ResourceManager.GetString("usergrMgr_RestartOpe_lbl", resourceCulture);
            }
        }
        
        public static string usergrMgr_ShutdownOpe_lbl {
            get {
                return ResourceManager.GetString("usergrMgr_ShutdownOpe_lbl", resourceCulture);
            }
        }
        
        public static string usergrMgr_title_lbl {
            get {
                return ResourceManager.GetString("usergrMgr_title_lbl", resourceCulture);
            }
        }
        
        public static string UserMarkFileSelector_FilterType_lbl {
            get {
                return ResourceManager.GetString("UserMarkFileSelector_FilterType_lbl", resourceCulture);
            }
        }
        
        public static string UserMarkFileSelector_Guide_lbl {
            get {
                return ResourceManager.GetString("UserMarkFileSelector_Guide_lbl", resourceCulture);
            }
        }
        
        public static string UserMarkFileSelector_Title {
            get {
                return ResourceManager.GetString("UserMarkFileSelector_Title", resourceCulture);
            }
        }
        
        public static string UserMemo_BackgroundColor_Btn_ToolTip {
            get {
                return ResourceManager.GetString("UserMemo_BackgroundColor_Btn_ToolTip", resourceCulture);
            }
        }
        
        public static string UserMemo_Bold_Btn_Title {
            get {
                return ResourceManager.GetString("UserMemo_Bold_Btn_Title", resourceCulture);
            }
        }
        
        public static string UserMemo_Bold_Btn_ToolTip {
            get {
                return ResourceManager.GetString("UserMemo_Bold_Btn_ToolTip", resourceCulture);
            }
        }
        
        public static string UserMemo_Color_Black {
            get {
                return ResourceManager.GetString("UserMemo_Color_Black", resourceCulture);
            }
        }
        
        public static string UserMemo_Color_White {
            get {
                return ResourceManager.GetString("UserMemo_Color_White", resourceCulture);
            }
        }
        
        public static string UserMemo_ColorPicker_BG_Title {
            get {
                return ResourceManager.GetString("UserMemo_ColorPicker_BG_Title", resourceCulture);
            }
        }
        
        public static string UserMemo_ColorPicker_Designation_radio {
            get {
                return ResourceManager.GetString("UserMemo_ColorPicker_Designation_radio", resourceCulture);
            }
        }
        
        public static string UserMemo_ColorPicker_FG_Title {
            get {
                return ResourceManager.GetString("UserMemo_ColorPicker_FG_Title", resourceCulture);
            }
        }
        
        public static string UserMemo_ColorPicker_RGB_radio {
            get {
                return ResourceManager.GetString("UserMemo_ColorPicker_RGB_radio", resourceCulture);
            }
        }
        
        public static string UserMemo_Default_Title {
            get {
                return ResourceManager.GetString("UserMemo_Default_Title", resourceCulture);
            }
        }
        
        public static string UserMemo_FontFamily_Combo_ToolTip {
            get {
                return ResourceManager.GetString("UserMemo_FontFamily_Combo_ToolTip", resourceCulture);
            }
        }
        
        public static string UserMemo_FontSize_Combo_ToolTip {
            get {
                return ResourceManager.GetString("UserMemo_FontSize_Combo_ToolTip", resourceCulture);
            }
        }
        
        public static string UserMemo_ForegroundColor_Btn_Title {
            get {
                return ResourceManager.GetString("UserMemo_ForegroundColor_Btn_Title", resourceCulture);
            }
        }
        
        public static string UserMemo_ForegroundColor_Btn_ToolTip {
            get {
                return ResourceManager.GetString("UserMemo_ForegroundColor_Btn_ToolTip", resourceCulture);
            }
        }
        
        public static string UserMemo_Italic_Btn_Title {
            get {
                return ResourceManager.GetString("UserMemo_Italic_Btn_Title", resourceCulture);
            }
        }
        
        public static string UserMemo_Italic_Btn_ToolTip {
            get {
                return ResourceManager.GetString("UserMemo_Italic_Btn_ToolTip", resourceCulture);
            }
        }
        
        public static string UserMemo_Underline_Btn_Title {
            get {
                return ResourceManager.GetString("UserMemo_Underline_Btn_Title", resourceCulture);
            }
        }
        
        public static string UserMemo_Underline_Btn_ToolTip {
            get {
                return ResourceManager.GetString("UserMemo_Underline_Btn_ToolTip", resourceCulture);
            }
        }
        
        public static string userMgr_AddUser_AffiliateGroup_lbl {
            get {
                return ResourceManager.GetString("userMgr_AddUser_AffiliateGroup_lbl", resourceCulture);
            }
        }
        
        public static string userMgr_AddUser_name_lbl {
            get {
                return ResourceManager.GetString("userMgr_AddUser_name_lbl", resourceCulture);
            }
        }
        
        public static string userMgr_AddUser_title_lbl {
            get {
                return ResourceManager.GetString("userMgr_AddUser_title_lbl", resourceCulture);
            }
        }
        
        public static string userMgr_EditUser_title_lbl {
            get {
                return ResourceManager.GetString("userMgr_EditUser_title_lbl", resourceCulture);
            }
        }
        
        public static string userMgr_heading_lbl {
            get {
                return ResourceManager.GetString("userMgr_heading_lbl", resourceCulture);
            }
        }
    }
}
