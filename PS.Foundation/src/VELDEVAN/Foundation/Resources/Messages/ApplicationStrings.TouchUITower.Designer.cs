namespace VELDEVAN.Foundation.Resources.Messages {
    /// <summary>
    ///   文字列のローカライズなどに使用する、型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class ApplicationStrings {
        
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

        public static string TouchUI_TargetTemperatureSetting_Speed {
            get {
                return ResourceManager.GetString("TouchUI_TargetTemperatureSetting_Speed", resourceCulture);
            }
        }

        public static string TouchUI_TargetTemperatureSetting_Temp {
            get {
                return ResourceManager.GetString("TouchUI_TargetTemperatureSetting_Temp", resourceCulture);
            }
        }

        public static string TouchUI_TargetTemperatureSetting_Title {
            get {
                return ResourceManager.GetString("TouchUI_TargetTemperatureSetting_Title", resourceCulture);
            }
        }

        public static string TouchUI_Tassel_StopTransport_chk {
            get {
                return ResourceManager.GetString("TouchUI_Tassel_StopTransport_chk", resourceCulture);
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

        public static string TouchUI_Tension_AllTension_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Tension_AllTension_lbl", resourceCulture);
            }
        }

        public static string TouchUI_Tension_AllTension_range {
            get {
                return ResourceManager.GetString("TouchUI_Tension_AllTension_range", resourceCulture);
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

        public static string TouchUI_TotalCounter_title_HB {
            get {
                return ResourceManager.GetString("TouchUI_TotalCounter_title_HB", resourceCulture);
            }
        }

        public static string TouchUI_TowerA_Cyan_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerA_Cyan_lbl", resourceCulture);
            }
        }

        public static string TouchUI_TowerA_Cyan_Web_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerA_Cyan_Web_lbl", resourceCulture);
            }
        }

        public static string TouchUI_TowerA_Keyplate_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerA_Keyplate_lbl", resourceCulture);
            }
        }

        public static string TouchUI_TowerA_Keyplate_Web_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerA_Keyplate_Web_lbl", resourceCulture);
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

        public static string TouchUI_TowerA_Magenta_Web_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerA_Magenta_Web_lbl", resourceCulture);
            }
        }

        public static string TouchUI_TowerA_Yellow_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerA_Yellow_lbl", resourceCulture);
            }
        }

        public static string TouchUI_TowerA_Yellow_Web_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerA_Yellow_Web_lbl", resourceCulture);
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

        public static string TouchUI_TowerB_Cyan_Web_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerB_Cyan_Web_lbl", resourceCulture);
            }
        }

        public static string TouchUI_TowerB_Keyplate_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerB_Keyplate_lbl", resourceCulture);
            }
        }

        public static string TouchUI_TowerB_Keyplate_Web_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerB_Keyplate_Web_lbl", resourceCulture);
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

        public static string TouchUI_TowerB_Magenta_Web_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerB_Magenta_Web_lbl", resourceCulture);
            }
        }

        public static string TouchUI_TowerB_Yellow_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerB_Yellow_lbl", resourceCulture);
            }
        }

        public static string TouchUI_TowerB_Yellow_Web_lbl {
            get {
                return ResourceManager.GetString("TouchUI_TowerB_Yellow_Web_lbl", resourceCulture);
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

        public static string TouchUI_UnitOfSpeed {
            get {
                return ResourceManager.GetString("TouchUI_UnitOfSpeed", resourceCulture);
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

        public static string TouchUI_Vertical_Position_Change_dot {
            get {
                return ResourceManager.GetString("TouchUI_Vertical_Position_Change_dot", resourceCulture);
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

        public static string TouchUI_VrtAdjust {
            get {
                return ResourceManager.GetString("TouchUI_VrtAdjust", resourceCulture);
            }
        }

        public static string TouchUI_WorkSpaceList {
            get {
                return ResourceManager.GetString("TouchUI_WorkSpaceList", resourceCulture);
            }
        }

        public static string ToucuUI_MessageSetting_DefImpPrint {
            get {
                return ResourceManager.GetString("ToucuUI_MessageSetting_DefImpPrint", resourceCulture);
            }
        }

        public static string ToucuUI_MessageSetting_ImpChgPaper {
            get {
                return ResourceManager.GetString("ToucuUI_MessageSetting_ImpChgPaper", resourceCulture);
            }
        }

        public static string ToucuUI_MessageSetting_ImpPaperSizeDiff {
            get {
                return ResourceManager.GetString("ToucuUI_MessageSetting_ImpPaperSizeDiff", resourceCulture);
            }
        }

        public static string ToucuUI_MessageSetting_ModeSwitched {
            get {
                return ResourceManager.GetString("ToucuUI_MessageSetting_ModeSwitched", resourceCulture);
            }
        }

        public static string ToucuUI_MessageSetting_MonoPrint {
            get {
                return ResourceManager.GetString("ToucuUI_MessageSetting_MonoPrint", resourceCulture);
            }
        }

        public static string ToucuUI_MessageSetting_RasterPaperSizeDiff {
            get {
                return ResourceManager.GetString("ToucuUI_MessageSetting_RasterPaperSizeDiff", resourceCulture);
            }
        }

        public static string ToucuUI_MessageSetting_StartUpPaper {
            get {
                return ResourceManager.GetString("ToucuUI_MessageSetting_StartUpPaper", resourceCulture);
            }
        }

        public static string ToucuUI_MessageSetting_StopBtn {
            get {
                return ResourceManager.GetString("ToucuUI_MessageSetting_StopBtn", resourceCulture);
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

        public static string tray_Estimation_title {
            get {
                return ResourceManager.GetString("tray_Estimation_title", resourceCulture);
            }
        }

        public static string tray1_mediainfo_title {
            get {
                return ResourceManager.GetString("tray1_mediainfo_title", resourceCulture);
            }
        }

        public static string tray2_mediainfo_title {
            get {
                return ResourceManager.GetString("tray2_mediainfo_title", resourceCulture);
            }
        }

        public static string tray3_mediainfo_title {
            get {
                return ResourceManager.GetString("tray3_mediainfo_title", resourceCulture);
            }
        }

        public static string tray4_mediainfo_title {
            get {
                return ResourceManager.GetString("tray4_mediainfo_title", resourceCulture);
            }
        }

        public static string tray6_mediainfo_title {
            get {
                return ResourceManager.GetString("tray6_mediainfo_title", resourceCulture);
            }
        }

        public static string tray7_mediainfo_title {
            get {
                return ResourceManager.GetString("tray7_mediainfo_title", resourceCulture);
            }
        }

        public static string tray8_mediainfo_title {
            get {
                return ResourceManager.GetString("tray8_mediainfo_title", resourceCulture);
            }
        }

        public static string tray9_mediainfo_title {
            get {
                return ResourceManager.GetString("tray9_mediainfo_title", resourceCulture);
            }
        }

        public static string trayA1_1_mediainfo_title {
            get {
                return ResourceManager.GetString("trayA1_1_mediainfo_title", resourceCulture);
            }
        }

        public static string trayA1_2_mediainfo_title {
            get {
                return ResourceManager.GetString("trayA1_2_mediainfo_title", resourceCulture);
            }
        }

        public static string trayA2_1_mediainfo_title {
            get {
                return ResourceManager.GetString("trayA2_1_mediainfo_title", resourceCulture);
            }
        }

        public static string trayA2_2_mediainfo_title {
            get {
                return ResourceManager.GetString("trayA2_2_mediainfo_title", resourceCulture);
            }
        }

        public static string traypaper_media_new_btn_lbl {
            get {
                return ResourceManager.GetString("traypaper_media_new_btn_lbl", resourceCulture);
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

        public static string uicm_cmyk_save_lbl {
            get {
                return ResourceManager.GetString("uicm_cmyk_save_lbl", resourceCulture);
            }
        }

        public static string uicm_import_lbl {
            get {
                return ResourceManager.GetString("uicm_import_lbl", resourceCulture);
            }
        }

        public static string uicm_import_title {
            get {
                return ResourceManager.GetString("uicm_import_title", resourceCulture);
            }
        }

        public static string uicm_job_save_lbl {
            get {
                return ResourceManager.GetString("uicm_job_save_lbl", resourceCulture);
            }
        }

        public static string uicm_load_lbl {
            get {
                return ResourceManager.GetString("uicm_load_lbl", resourceCulture);
            }
        }

        public static string uicm_load_title {
            get {
                return ResourceManager.GetString("uicm_load_title", resourceCulture);
            }
        }

        public static string UICM_New_title {
            get {
                return ResourceManager.GetString("UICM_New_title", resourceCulture);
            }
        }

        public static string uicm_Progress_Explanation {
            get {
                return ResourceManager.GetString("uicm_Progress_Explanation", resourceCulture);
            }
        }

        public static string uicm_save_title {
            get {
                return ResourceManager.GetString("uicm_save_title", resourceCulture);
            }
        }

        public static string uicm_scannerProfile_lbl {
            get {
                return ResourceManager.GetString("uicm_scannerProfile_lbl", resourceCulture);
            }
        }

        public static string uicm_standardProfile_useCheck {
            get {
                return ResourceManager.GetString("uicm_standardProfile_useCheck", resourceCulture);
            }
        }

        public static string uicm_step_one_lbl {
            get {
                return ResourceManager.GetString("uicm_step_one_lbl", resourceCulture);
            }
        }

        public static string uicm_step_two_lbl {
            get {
                return ResourceManager.GetString("uicm_step_two_lbl", resourceCulture);
            }
        }

        public static string uicmProgress_rip_txt {
            get {
                return ResourceManager.GetString("uicmProgress_rip_txt", resourceCulture);
            }
        }

        public static string uicmProgress_scan_txt {
            get {
                return ResourceManager.GetString("uicmProgress_scan_txt", resourceCulture);
            }
        }

        public static string uicmScannerProfile_select_title {
            get {
                return ResourceManager.GetString("uicmScannerProfile_select_title", resourceCulture);
            }
        }

        public static string update_btn {
            get {
                return ResourceManager.GetString("update_btn", resourceCulture);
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
    }
}
