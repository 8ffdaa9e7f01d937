namespace TalviTec.PPSP.Foundation.Resources.Messages {
    /// <summary>
    ///   文字列などをローカライズするための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class ApplicationStrings {
        
        public static string calibCreation_newTarget_title {
            get {
                return ResourceManager.GetString("calibCreation_newTarget_title", resourceCulture);
            }
        }
        
        public static string calibCreation_preferred_lbl {
            get {
                return ResourceManager.GetString("calibCreation_preferred_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_print_range_lbl {
            get {
                return ResourceManager.GetString("calibCreation_print_range_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_screening_lbl {
            get {
                return ResourceManager.GetString("calibCreation_screening_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_setting_accordion {
            get {
                return ResourceManager.GetString("calibCreation_setting_accordion", resourceCulture);
            }
        }
        
        public static string calibCreation_setting_lbl {
            get {
                return ResourceManager.GetString("calibCreation_setting_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_setting_title {
            get {
                return ResourceManager.GetString("calibCreation_setting_title", resourceCulture);
            }
        }
        
        public static string calibCreation_target_lbl {
            get {
                return ResourceManager.GetString("calibCreation_target_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_updateCalib_title {
            get {
                return ResourceManager.GetString("calibCreation_updateCalib_title", resourceCulture);
            }
        }
        
        public static string calibCreationChart_outputLocation_lbl {
            get {
                return ResourceManager.GetString("calibCreationChart_outputLocation_lbl", resourceCulture);
            }
        }
        
        public static string calibCreationChart_scanFileName_lbl {
            get {
                return ResourceManager.GetString("calibCreationChart_scanFileName_lbl", resourceCulture);
            }
        }
        
        public static string calibCustom_calibMethod_label {
            get {
                return ResourceManager.GetString("calibCustom_calibMethod_label", resourceCulture);
            }
        }
        
        public static string calibCustom_device_label {
            get {
                return ResourceManager.GetString("calibCustom_device_label", resourceCulture);
            }
        }
        
        public static string calibCustom_hideItem_btn {
            get {
                return ResourceManager.GetString("calibCustom_hideItem_btn", resourceCulture);
            }
        }
        
        public static string calibCustom_sameCalib_chk {
            get {
                return ResourceManager.GetString("calibCustom_sameCalib_chk", resourceCulture);
            }
        }
        
        public static string calibCustom_showItem_btn {
            get {
                return ResourceManager.GetString("calibCustom_showItem_btn", resourceCulture);
            }
        }
        
        public static string calibCustom_title_label {
            get {
                return ResourceManager.GetString("calibCustom_title_label", resourceCulture);
            }
        }
        
        public static string calibCustom_type_label {
            get {
                return ResourceManager.GetString("calibCustom_type_label", resourceCulture);
            }
        }
        
        public static string calibDensity_lable_title {
            get {
                return ResourceManager.GetString("calibDensity_lable_title", resourceCulture);
            }
        }
        
        public static string calibFWACreation_explain_lbl {
            get {
                return ResourceManager.GetString("calibFWACreation_explain_lbl", resourceCulture);
            }
        }
        
        public static string calibFWACreation_newCalib_title {
            get {
                return ResourceManager.GetString("calibFWACreation_newCalib_title", resourceCulture);
            }
        }
        
        public static string calibFWACreation_outputNum_lbl {
            get {
                return ResourceManager.GetString("calibFWACreation_outputNum_lbl", resourceCulture);
            }
        }
        
        public static string calibFWACreation_scanAdjustFile_lbl {
            get {
                return ResourceManager.GetString("calibFWACreation_scanAdjustFile_lbl", resourceCulture);
            }
        }
        
        public static string calibMgr_all_allocate_button {
            get {
                return ResourceManager.GetString("calibMgr_all_allocate_button", resourceCulture);
            }
        }
        
        public static string calibMgr_allocate_button {
            get {
                return ResourceManager.GetString("calibMgr_allocate_button", resourceCulture);
            }
        }
        
        public static string calibMgr_confirmPrint_button {
            get {
                return ResourceManager.GetString("calibMgr_confirmPrint_button", resourceCulture);
            }
        }
        
        public static string calibMgr_printer_lbl {
            get {
                return ResourceManager.GetString("calibMgr_printer_lbl", resourceCulture);
            }
        }
        
        public static string calibMgr_return_button {
            get {
                return ResourceManager.GetString("calibMgr_return_button", resourceCulture);
            }
        }
        
        public static string calibMgr_update_button {
            get {
                return ResourceManager.GetString("calibMgr_update_button", resourceCulture);
            }
        }
        
        public static string calibNote_address_lbl {
            get {
                return ResourceManager.GetString("calibNote_address_lbl", resourceCulture);
            }
        }
        
        public static string calibNote_alert_cb {
            get {
                return ResourceManager.GetString("calibNote_alert_cb", resourceCulture);
            }
        }
        
        public static string calibNote_cancelChange_button {
            get {
                return ResourceManager.GetString("calibNote_cancelChange_button", resourceCulture);
            }
        }
        
        public static string calibNote_change_button {
            get {
                return ResourceManager.GetString("calibNote_change_button", resourceCulture);
            }
        }
        
        public static string calibnote_ColorDeviceSetting_lbl {
            get {
                return ResourceManager.GetString("calibnote_ColorDeviceSetting_lbl", resourceCulture);
            }
        }
        
        public static string calibnote_ICMPreInstalled_lbl {
            get {
                return ResourceManager.GetString("calibnote_ICMPreInstalled_lbl", resourceCulture);
            }
        }
        
        public static string calibNote_mail_cb {
            get {
                return ResourceManager.GetString("calibNote_mail_cb", resourceCulture);
            }
        }
        
        public static string calibNote_mail_lbl {
            get {
                return ResourceManager.GetString("calibNote_mail_lbl", resourceCulture);
            }
        }
        
        public static string calibNote_pages_cb {
            get {
                return ResourceManager.GetString("calibNote_pages_cb", resourceCulture);
            }
        }
        
        public static string calibNote_printRange_lbl {
            get {
                return ResourceManager.GetString("calibNote_printRange_lbl", resourceCulture);
            }
        }
        
        public static string calibnote_RegistColorDevice_lbl {
            get {
                return ResourceManager.GetString("calibnote_RegistColorDevice_lbl", resourceCulture);
            }
        }
        
        public static string calibNote_span_lbl {
            get {
                return ResourceManager.GetString("calibNote_span_lbl", resourceCulture);
            }
        }
        
        public static string calibNote_time_cb {
            get {
                return ResourceManager.GetString("calibNote_time_cb", resourceCulture);
            }
        }
        
        public static string calibNote_timeRange_lbl {
            get {
                return ResourceManager.GetString("calibNote_timeRange_lbl", resourceCulture);
            }
        }
        
        public static string calibNote_Title {
            get {
                return ResourceManager.GetString("calibNote_Title", resourceCulture);
            }
        }
        
        public static string calibPlatenCreation_load_lbl {
            get {
                return ResourceManager.GetString("calibPlatenCreation_load_lbl", resourceCulture);
            }
        }
        
        public static string calibPlatenCreation_load_start_lbl {
            get {
                return ResourceManager.GetString("calibPlatenCreation_load_start_lbl", resourceCulture);
            }
        }
        
        public static string calibPlatenCreation_scanner_lbl {
            get {
                return ResourceManager.GetString("calibPlatenCreation_scanner_lbl", resourceCulture);
            }
        }
        
        public static string calibPlatenTarget_load_title {
            get {
                return ResourceManager.GetString("calibPlatenTarget_load_title", resourceCulture);
            }
        }
        
        public static string calibProcessing_title {
            get {
                return ResourceManager.GetString("calibProcessing_title", resourceCulture);
            }
        }
        
        public static string calibProgress_calculation_txt {
            get {
                return ResourceManager.GetString("calibProgress_calculation_txt", resourceCulture);
            }
        }
        
        public static string calibProgress_colorimetric_txt {
            get {
                return ResourceManager.GetString("calibProgress_colorimetric_txt", resourceCulture);
            }
        }
        
        public static string calibProgress_printing_txt {
            get {
                return ResourceManager.GetString("calibProgress_printing_txt", resourceCulture);
            }
        }
        
        public static string calibProgress_processing_lbl {
            get {
                return ResourceManager.GetString("calibProgress_processing_lbl", resourceCulture);
            }
        }
        
        public static string calibProgress_reading_lbl {
            get {
                return ResourceManager.GetString("calibProgress_reading_lbl", resourceCulture);
            }
        }
        
        public static string calibProgress_startILS_lbl {
            get {
                return ResourceManager.GetString("calibProgress_startILS_lbl", resourceCulture);
            }
        }
        
        public static string calibration_properties_b {
            get {
                return ResourceManager.GetString("calibration_properties_b", resourceCulture);
            }
        }
        
        public static string calibration_properties_button {
            get {
                return ResourceManager.GetString("calibration_properties_button", resourceCulture);
            }
        }
        
        public static string calibration_properties_c {
            get {
                return ResourceManager.GetString("calibration_properties_c", resourceCulture);
            }
        }
        
        public static string calibration_properties_comment {
            get {
                return ResourceManager.GetString("calibration_properties_comment", resourceCulture);
            }
        }
        
        public static string calibration_properties_condition {
            get {
                return ResourceManager.GetString("calibration_properties_condition", resourceCulture);
            }
        }
        
        public static string calibration_properties_condition_no {
            get {
                return ResourceManager.GetString("calibration_properties_condition_no", resourceCulture);
            }
        }
        
        public static string calibration_properties_condition_yes {
            get {
                return ResourceManager.GetString("calibration_properties_condition_yes", resourceCulture);
            }
        }
        
        public static string calibration_properties_conditionFWA {
            get {
                return ResourceManager.GetString("calibration_properties_conditionFWA", resourceCulture);
            }
        }
        
        public static string calibration_properties_conditions {
            get {
                return ResourceManager.GetString("calibration_properties_conditions", resourceCulture);
            }
        }
        
        public static string calibration_properties_fileName {
            get {
                return ResourceManager.GetString("calibration_properties_fileName", resourceCulture);
            }
        }
        
        public static string calibration_properties_h {
            get {
                return ResourceManager.GetString("calibration_properties_h", resourceCulture);
            }
        }
        
        public static string calibration_properties_highlights {
            get {
                return ResourceManager.GetString("calibration_properties_highlights", resourceCulture);
            }
        }
        
        public static string calibration_properties_m {
            get {
                return ResourceManager.GetString("calibration_properties_m", resourceCulture);
            }
        }
        
        public static string calibration_properties_maximum {
            get {
                return ResourceManager.GetString("calibration_properties_maximum", resourceCulture);
            }
        }
        
        public static string calibration_properties_middle {
            get {
                return ResourceManager.GetString("calibration_properties_middle", resourceCulture);
            }
        }
        
        public static string calibration_properties_output_density {
            get {
                return ResourceManager.GetString("calibration_properties_output_density", resourceCulture);
            }
        }
        
        public static string calibration_properties_s {
            get {
                return ResourceManager.GetString("calibration_properties_s", resourceCulture);
            }
        }
        
        public static string calibration_properties_secondaryColors {
            get {
                return ResourceManager.GetString("calibration_properties_secondaryColors", resourceCulture);
            }
        }
        
        public static string calibration_properties_shadow {
            get {
                return ResourceManager.GetString("calibration_properties_shadow", resourceCulture);
            }
        }
        
        public static string calibration_properties_singleColors {
            get {
                return ResourceManager.GetString("calibration_properties_singleColors", resourceCulture);
            }
        }
        
        public static string calibration_properties_threeColor {
            get {
                return ResourceManager.GetString("calibration_properties_threeColor", resourceCulture);
            }
        }
        
        public static string calibration_properties_title {
            get {
                return ResourceManager.GetString("calibration_properties_title", resourceCulture);
            }
        }
        
        public static string calibration_scanAdjustFile {
            get {
                return ResourceManager.GetString("calibration_scanAdjustFile", resourceCulture);
            }
        }
        
        public static string calibrationNoteView_title_lbl {
            get {
                return ResourceManager.GetString("calibrationNoteView_title_lbl", resourceCulture);
            }
        }
        
        public static string calibrationProperties_c_lbl {
            get {
                return ResourceManager.GetString("calibrationProperties_c_lbl", resourceCulture);
            }
        }
        
        public static string calibrationProperties_k_lbl {
            get {
                return ResourceManager.GetString("calibrationProperties_k_lbl", resourceCulture);
            }
        }
        
        public static string calibrationProperties_m_lbl {
            get {
                return ResourceManager.GetString("calibrationProperties_m_lbl", resourceCulture);
            }
        }
        
        public static string calibrationProperties_y_lbl {
            get {
                return ResourceManager.GetString("calibrationProperties_y_lbl", resourceCulture);
            }
        }
        
        public static string calibSave_scanAdjust_title {
            get {
                return ResourceManager.GetString("calibSave_scanAdjust_title", resourceCulture);
            }
        }
        
        public static string calibSaveAssign_condition {
            get {
                return ResourceManager.GetString("calibSaveAssign_condition", resourceCulture);
            }
        }
        
        public static string calibSaveAssign_conditionFWA {
            get {
                return ResourceManager.GetString("calibSaveAssign_conditionFWA", resourceCulture);
            }
        }
        
        public static string calibSaveAssignView_conditions_title {
            get {
                return ResourceManager.GetString("calibSaveAssignView_conditions_title", resourceCulture);
            }
        }
        
        public static string calibSaveAssignView_fileName_lbl {
            get {
                return ResourceManager.GetString("calibSaveAssignView_fileName_lbl", resourceCulture);
            }
        }
        
        public static string calibSaveAssignView_fileNameClick_lbl {
            get {
                return ResourceManager.GetString("calibSaveAssignView_fileNameClick_lbl", resourceCulture);
            }
        }
        
        public static string calibSaveAssignView_return_btn {
            get {
                return ResourceManager.GetString("calibSaveAssignView_return_btn", resourceCulture);
            }
        }
        
        public static string calibSaveAssignView_save_btn {
            get {
                return ResourceManager.GetString("calibSaveAssignView_save_btn", resourceCulture);
            }
        }
        
        public static string calibSaveAssignView_title {
            get {
                return ResourceManager.GetString("calibSaveAssignView_title", resourceCulture);
            }
        }
        
        public static string calibSaveAssignView_tray_chk {
            get {
                return ResourceManager.GetString("calibSaveAssignView_tray_chk", resourceCulture);
            }
        }
        
        public static string calibSaveAssignView_updateComment_lbl {
            get {
                return ResourceManager.GetString("calibSaveAssignView_updateComment_lbl", resourceCulture);
            }
        }
        
        public static string calibScale_one {
            get {
                return ResourceManager.GetString("calibScale_one", resourceCulture);
            }
        }
        
        public static string calibScale_origin {
            get {
                return ResourceManager.GetString("calibScale_origin", resourceCulture);
            }
        }
        
        public static string calibScale_two {
            get {
                return ResourceManager.GetString("calibScale_two", resourceCulture);
            }
        }
        
        public static string calibScan_chart_title {
            get {
                return ResourceManager.GetString("calibScan_chart_title", resourceCulture);
            }
        }
        
        public static string calibScan_edit_title {
            get {
                return ResourceManager.GetString("calibScan_edit_title", resourceCulture);
            }
        }
        
        public static string calibScan_load_title {
            get {
                return ResourceManager.GetString("calibScan_load_title", resourceCulture);
            }
        }
        
        public static string calibScan_scaleTarget_lbl {
            get {
                return ResourceManager.GetString("calibScan_scaleTarget_lbl", resourceCulture);
            }
        }
        
        public static string calibScan_setting_accordion {
            get {
                return ResourceManager.GetString("calibScan_setting_accordion", resourceCulture);
            }
        }
        
        public static string calibScan_setting_title {
            get {
                return ResourceManager.GetString("calibScan_setting_title", resourceCulture);
            }
        }
        
        public static string calibScanCreation_setting_lbl {
            get {
                return ResourceManager.GetString("calibScanCreation_setting_lbl", resourceCulture);
            }
        }
        
        public static string calibScanEdit_title {
            get {
                return ResourceManager.GetString("calibScanEdit_title", resourceCulture);
            }
        }
        
        public static string calibScanner_edit_title {
            get {
                return ResourceManager.GetString("calibScanner_edit_title", resourceCulture);
            }
        }
        
        public static string calibScanSave_condition {
            get {
                return ResourceManager.GetString("calibScanSave_condition", resourceCulture);
            }
        }
        
        public static string calibScanSaveView_comment_lbl {
            get {
                return ResourceManager.GetString("calibScanSaveView_comment_lbl", resourceCulture);
            }
        }
        
        public static string calibScanSaveView_conditions_title {
            get {
                return ResourceManager.GetString("calibScanSaveView_conditions_title", resourceCulture);
            }
        }
        
        public static string calibScanSaveView_fileName_lbl {
            get {
                return ResourceManager.GetString("calibScanSaveView_fileName_lbl", resourceCulture);
            }
        }
        
        public static string calibScanSaveView_fileNameClick_lbl {
            get {
                return ResourceManager.GetString("calibScanSaveView_fileNameClick_lbl", resourceCulture);
            }
        }
        
        public static string CalibScanSaveView_title {
            get {
                return ResourceManager.GetString("CalibScanSaveView_title", resourceCulture);
            }
        }
        
        public static string calibSelectAlgorithm_title {
            get {
                return ResourceManager.GetString("calibSelectAlgorithm_title", resourceCulture);
            }
        }
        
        public static string calibSelectReader_title {
            get {
                return ResourceManager.GetString("calibSelectReader_title", resourceCulture);
            }
        }
        
        public static string calibSettingList_scan_title {
            get {
                return ResourceManager.GetString("calibSettingList_scan_title", resourceCulture);
            }
        }
        
        public static string calibSettingList_scanner_title {
            get {
                return ResourceManager.GetString("calibSettingList_scanner_title", resourceCulture);
            }
        }
        
        public static string calibSettingList_target_title {
            get {
                return ResourceManager.GetString("calibSettingList_target_title", resourceCulture);
            }
        }
        
        public static string calibTarget_sel_title {
            get {
                return ResourceManager.GetString("calibTarget_sel_title", resourceCulture);
            }
        }
        
        public static string calibTargetCreation_chart_title {
            get {
                return ResourceManager.GetString("calibTargetCreation_chart_title", resourceCulture);
            }
        }
        
        public static string calibTargetCreation_load_title {
            get {
                return ResourceManager.GetString("calibTargetCreation_load_title", resourceCulture);
            }
        }
        
        public static string calibTargetCreation_scan_btn {
            get {
                return ResourceManager.GetString("calibTargetCreation_scan_btn", resourceCulture);
            }
        }
        
        public static string calibTargetCreation_setting_lbl {
            get {
                return ResourceManager.GetString("calibTargetCreation_setting_lbl", resourceCulture);
            }
        }
        
        public static string calibTargetCreation_setting_title {
            get {
                return ResourceManager.GetString("calibTargetCreation_setting_title", resourceCulture);
            }
        }
        
        public static string calibTargetEdit_title {
            get {
                return ResourceManager.GetString("calibTargetEdit_title", resourceCulture);
            }
        }
        
        public static string CalibTargetExport_tilte {
            get {
                return ResourceManager.GetString("CalibTargetExport_tilte", resourceCulture);
            }
        }
        
        public static string CalibTargetImport_tilte {
            get {
                return ResourceManager.GetString("CalibTargetImport_tilte", resourceCulture);
            }
        }
        
        public static string calibTargetSave_condition {
            get {
                return ResourceManager.GetString("calibTargetSave_condition", resourceCulture);
            }
        }
        
        public static string calibTargetSaveView_conditions_title {
            get {
                return ResourceManager.GetString("calibTargetSaveView_conditions_title", resourceCulture);
            }
        }
        
        public static string calibTargetSaveView_fileNameClick_lbl {
            get {
                return ResourceManager.GetString("calibTargetSaveView_fileNameClick_lbl", resourceCulture);
            }
        }
        
        public static string calibTargetSaveView_return_btn {
            get {
                return ResourceManager.GetString("calibTargetSaveView_return_btn", resourceCulture);
            }
        }
        
        public static string calibTargetSaveView_save_btn {
            get {
                return ResourceManager.GetString("calibTargetSaveView_save_btn", resourceCulture);
            }
        }
        
        public static string calibTargetSaveView_targetFileName_lbl {
            get {
                return ResourceManager.GetString("calibTargetSaveView_targetFileName_lbl", resourceCulture);
            }
        }
        
        public static string calibTargetSaveView_title {
            get {
                return ResourceManager.GetString("calibTargetSaveView_title", resourceCulture);
            }
        }
        
        public static string calibViewPreResultsView_explain_txt {
            get {
                return ResourceManager.GetString("calibViewPreResultsView_explain_txt", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_create_btn {
            get {
                return ResourceManager.GetString("calibViewResultsView_create_btn", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_createprev_btn {
            get {
                return ResourceManager.GetString("calibViewResultsView_createprev_btn", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_defaultExplain_iconText {
            get {
                return ResourceManager.GetString("calibViewResultsView_defaultExplain_iconText", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_explain_IBG_txt {
            get {
                return ResourceManager.GetString("calibViewResultsView_explain_IBG_txt", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_explain_lbl {
            get {
                return ResourceManager.GetString("calibViewResultsView_explain_lbl", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_explain_txt {
            get {
                return ResourceManager.GetString("calibViewResultsView_explain_txt", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_first_title {
            get {
                return ResourceManager.GetString("calibViewResultsView_first_title", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_firstExplain_iconText {
            get {
                return ResourceManager.GetString("calibViewResultsView_firstExplain_iconText", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_nextExplain_iconText {
            get {
                return ResourceManager.GetString("calibViewResultsView_nextExplain_iconText", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_repeat_btn {
            get {
                return ResourceManager.GetString("calibViewResultsView_repeat_btn", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_round_title {
            get {
                return ResourceManager.GetString("calibViewResultsView_round_title", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_title {
            get {
                return ResourceManager.GetString("calibViewResultsView_title", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_validate_btn {
            get {
                return ResourceManager.GetString("calibViewResultsView_validate_btn", resourceCulture);
            }
        }
        
        public static string CameraPosition_Camera_column {
            get {
                return ResourceManager.GetString("CameraPosition_Camera_column", resourceCulture);
            }
        }
        
        public static string CameraPosition_CameraStep_Num {
            get {
                return ResourceManager.GetString("CameraPosition_CameraStep_Num", resourceCulture);
            }
        }
        
        public static string CameraPosition_CameraStep_Start {
            get {
                return ResourceManager.GetString("CameraPosition_CameraStep_Start", resourceCulture);
            }
        }
        
        public static string CameraPosition_CameraStep_Title {
            get {
                return ResourceManager.GetString("CameraPosition_CameraStep_Title", resourceCulture);
            }
        }
        
        public static string CameraPosition_HorizontalAdjust_GS {
            get {
                return ResourceManager.GetString("CameraPosition_HorizontalAdjust_GS", resourceCulture);
            }
        }
        
        public static string CameraPosition_HorizontalAdjust_OS {
            get {
                return ResourceManager.GetString("CameraPosition_HorizontalAdjust_OS", resourceCulture);
            }
        }
        
        public static string CameraPosition_HorizontalAdjust_Title {
            get {
                return ResourceManager.GetString("CameraPosition_HorizontalAdjust_Title", resourceCulture);
            }
        }
        
        public static string CameraPosition_Sideray_Program_column {
            get {
                return ResourceManager.GetString("CameraPosition_Sideray_Program_column", resourceCulture);
            }
        }
        
        public static string CameraPosition_Sideray_System_column {
            get {
                return ResourceManager.GetString("CameraPosition_Sideray_System_column", resourceCulture);
            }
        }
        
        public static string CameraPosition_VerticalAdjust_Back {
            get {
                return ResourceManager.GetString("CameraPosition_VerticalAdjust_Back", resourceCulture);
            }
        }
        
        public static string CameraPosition_VerticalAdjust_column {
            get {
                return ResourceManager.GetString("CameraPosition_VerticalAdjust_column", resourceCulture);
            }
        }
        
        public static string CameraPosition_VerticalAdjust_Fore {
            get {
                return ResourceManager.GetString("CameraPosition_VerticalAdjust_Fore", resourceCulture);
            }
        }
        
        public static string CameraPosition_VerticalAdjust_Title {
            get {
                return ResourceManager.GetString("CameraPosition_VerticalAdjust_Title", resourceCulture);
            }
        }
        
        public static string can_Use_btn {
            get {
                return ResourceManager.GetString("can_Use_btn", resourceCulture);
            }
        }
        
        public static string carrier_Machine {
            get {
                return ResourceManager.GetString("carrier_Machine", resourceCulture);
            }
        }
        
        public static string certification_mode_lbl {
            get {
                return ResourceManager.GetString("certification_mode_lbl", resourceCulture);
            }
        }
        
        public static string change_btn {
            get {
                return ResourceManager.GetString("change_btn", resourceCulture);
            }
        }
        
        public static string changePassword_btn {
            get {
                return ResourceManager.GetString("changePassword_btn", resourceCulture);
            }
        }
        
        public static string changePassword_comment_lbl {
            get {
                return ResourceManager.GetString("changePassword_comment_lbl", resourceCulture);
            }
        }
        
        public static string changePassword_new_password_lbl {
            get {
                return ResourceManager.GetString("changePassword_new_password_lbl", resourceCulture);
            }
        }
        
        public static string changePassword_new_password_second_lbl {
            get {
                return ResourceManager.GetString("changePassword_new_password_second_lbl", resourceCulture);
            }
        }
        
        public static string changePassword_old_password_lbl {
            get {
                return ResourceManager.GetString("changePassword_old_password_lbl", resourceCulture);
            }
        }
        
        public static string changePassword_title_lbl {
            get {
                return ResourceManager.GetString("changePassword_title_lbl", resourceCulture);
            }
        }
        
        public static string changePassword_username_lbl {
            get {
                return ResourceManager.GetString("changePassword_username_lbl", resourceCulture);
            }
        }
        
        public static string close_btn {
            get {
                return ResourceManager.GetString("close_btn", resourceCulture);
            }
        }
        
        public static string Closure_Title {
            get {
                return ResourceManager.GetString("Closure_Title", resourceCulture);
            }
        }
        
        public static string Cluster_allocate_button {
            get {
                return ResourceManager.GetString("Cluster_allocate_button", resourceCulture);
            }
        }
        
        public static string Cluster_Import_FileSelect {
            get {
                return ResourceManager.GetString("Cluster_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string Cluster_Resource_Edit_Title {
            get {
                return ResourceManager.GetString("Cluster_Resource_Edit_Title", resourceCulture);
            }
        }
        
        public static string Cluster_Resource_Export_title {
            get {
                return ResourceManager.GetString("Cluster_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string Cluster_Resource_Import_title {
            get {
                return ResourceManager.GetString("Cluster_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string Cluster_Resource_Reference_Title {
            get {
                return ResourceManager.GetString("Cluster_Resource_Reference_Title", resourceCulture);
            }
        }
        
        public static string Cluster_Tray_Select_lbl {
            get {
                return ResourceManager.GetString("Cluster_Tray_Select_lbl", resourceCulture);
            }
        }
        
        public static string cmykGamutViewer_title {
            get {
                return ResourceManager.GetString("cmykGamutViewer_title", resourceCulture);
            }
        }
        
        public static string cmykInputProfile_mgr_title {
            get {
                return ResourceManager.GetString("cmykInputProfile_mgr_title", resourceCulture);
            }
        }
        
        public static string cmykInputProfile_select_title {
            get {
                return ResourceManager.GetString("cmykInputProfile_select_title", resourceCulture);
            }
        }
        
        public static string cmykInputProfileEdit_title {
            get {
                return ResourceManager.GetString("cmykInputProfileEdit_title", resourceCulture);
            }
        }
        
        public static string cmykInputProfImport_tilte {
            get {
                return ResourceManager.GetString("cmykInputProfImport_tilte", resourceCulture);
            }
        }
        
        public static string cmykInputProperties_title {
            get {
                return ResourceManager.GetString("cmykInputProperties_title", resourceCulture);
            }
        }
        
        public static string cmykPatternSelection_patternData_chk {
            get {
                return ResourceManager.GetString("cmykPatternSelection_patternData_chk", resourceCulture);
            }
        }
        
        public static string cmykPatternSelection_patternData_lbl {
            get {
                return ResourceManager.GetString("cmykPatternSelection_patternData_lbl", resourceCulture);
            }
        }
        
        public static string cmykPatternSelection_title {
            get {
                return ResourceManager.GetString("cmykPatternSelection_title", resourceCulture);
            }
        }
        
        public static string colorBarView_jobCount_copy_indeterminate_lbl {
            get {
                return ResourceManager.GetString("colorBarView_jobCount_copy_indeterminate_lbl", resourceCulture);
            }
        }
        
        public static string colorBarView_jobCount_copy_lbl {
            get {
                return ResourceManager.GetString("colorBarView_jobCount_copy_lbl", resourceCulture);
            }
        }
        
        public static string colorBarView_jobCount_indeterminate_lbl {
            get {
                return ResourceManager.GetString("colorBarView_jobCount_indeterminate_lbl", resourceCulture);
            }
        }
        
        public static string colorBarView_jobCount_lbl {
            get {
                return ResourceManager.GetString("colorBarView_jobCount_lbl", resourceCulture);
            }
        }
        
        public static string colorBarView_jobCount_lcds_indeterminate_lbl {
            get {
                return ResourceManager.GetString("colorBarView_jobCount_lcds_indeterminate_lbl", resourceCulture);
            }
        }
        
        public static string colorBarView_jobCount_lcds_lbl {
            get {
                return ResourceManager.GetString("colorBarView_jobCount_lcds_lbl", resourceCulture);
            }
        }
        
        public static string colorBarView_jobCount_lcds_report_indeterminate_lbl {
            get {
                return ResourceManager.GetString("colorBarView_jobCount_lcds_report_indeterminate_lbl", resourceCulture);
            }
        }
        
        public static string ColorBarView_OTEXT_btn {
            get {
                return ResourceManager.GetString("ColorBarView_OTEXT_btn", resourceCulture);
            }
        }
        
        public static string colorMeasurement_saveFolderSelect_title {
            get {
                return ResourceManager.GetString("colorMeasurement_saveFolderSelect_title", resourceCulture);
            }
        }
        
        public static string colorMeasurementView_saveFileName_lbl {
            get {
                return ResourceManager.GetString("colorMeasurementView_saveFileName_lbl", resourceCulture);
            }
        }
        
        public static string colorMeasurementView_saveFolderPath_lbl {
            get {
                return ResourceManager.GetString("colorMeasurementView_saveFolderPath_lbl", resourceCulture);
            }
        }
        
        public static string colorMeasurementView_title {
            get {
                return ResourceManager.GetString("colorMeasurementView_title", resourceCulture);
            }
        }
        
        public static string ColorPatch_Resource_Copy_title {
            get {
                return ResourceManager.GetString("ColorPatch_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string ColorPatch_Resource_Edit_title {
            get {
                return ResourceManager.GetString("ColorPatch_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string ColorPatch_Resource_Export_title {
            get {
                return ResourceManager.GetString("ColorPatch_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string ColorPatch_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("ColorPatch_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string ColorPatch_Resource_Import_title {
            get {
                return ResourceManager.GetString("ColorPatch_Resource_Import_title", resourceCulture);
            }
        }
    }
}
