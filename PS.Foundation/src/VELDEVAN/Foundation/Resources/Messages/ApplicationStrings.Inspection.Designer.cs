namespace VELDEVAN.Foundation.Resources.Messages {
    public partial class ApplicationStrings {

        public static string InkEstimationSettingsView_drop_m {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop_m", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_drop_range {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop_range", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_drop_s {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop_s", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_inkEsti_chk {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_inkEsti_chk", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_title {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_title", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_unit {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_unit", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_unit_rate_range {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_unit_rate_range", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_unit_rate_sgd {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_unit_rate_sgd", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_unit_rate_usd {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_unit_rate_usd", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_unit_sgd {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_unit_sgd", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_unit_usd {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_unit_usd", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_unit_yen {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_unit_yen", resourceCulture);
            }
        }
        
        public static string inkList_tooltip {
            get {
                return ResourceManager.GetString("inkList_tooltip", resourceCulture);
            }
        }
        
        public static string inkList_tooltip_for_outflow_check {
            get {
                return ResourceManager.GetString("inkList_tooltip_for_outflow_check", resourceCulture);
            }
        }
        
        public static string inkList_tooltip_for_outflow_check_no_exchange {
            get {
                return ResourceManager.GetString("inkList_tooltip_for_outflow_check_no_exchange", resourceCulture);
            }
        }
        
        public static string inspection__JobReprint {
            get {
                return ResourceManager.GetString("inspection__JobReprint", resourceCulture);
            }
        }
        
        public static string Inspection_applyPerReport {
            get {
                return ResourceManager.GetString("Inspection_applyPerReport", resourceCulture);
            }
        }

        public static string Inspection_AreaNew {
            get {
                return ResourceManager.GetString("Inspection_AreaNew", resourceCulture);
            }
        }
        
        public static string inspection_ColorThreshold_title {
            get {
                return ResourceManager.GetString("inspection_ColorThreshold_title", resourceCulture);
            }
        }
        
        public static string Inspection_Common_Range {
            get {
                return ResourceManager.GetString("Inspection_Common_Range", resourceCulture);
            }
        }
        
        public static string inspection_ComparisonImg_title {
            get {
                return ResourceManager.GetString("inspection_ComparisonImg_title", resourceCulture);
            }
        }
        
        public static string inspection_CropError {
            get {
                return ResourceManager.GetString("inspection_CropError", resourceCulture);
            }
        }
        
        public static string inspection_DecodeContent_title {
            get {
                return ResourceManager.GetString("inspection_DecodeContent_title", resourceCulture);
            }
        }
        
        public static string inspection_DecodeKinds_title {
            get {
                return ResourceManager.GetString("inspection_DecodeKinds_title", resourceCulture);
            }
        }
        
        public static string inspection_DecodeString_title {
            get {
                return ResourceManager.GetString("inspection_DecodeString_title", resourceCulture);
            }
        }
        
        public static string inspection_dialog_title {
            get {
                return ResourceManager.GetString("inspection_dialog_title", resourceCulture);
            }
        }
        
        public static string inspection_DisplayAllNGInspectionArea {
            get {
                return ResourceManager.GetString("inspection_DisplayAllNGInspectionArea", resourceCulture);
            }
        }
        
        public static string inspection_DisplayInspectionArea_title {
            get {
                return ResourceManager.GetString("inspection_DisplayInspectionArea_title", resourceCulture);
            }
        }
        
        public static string Inspection_Editor_Diagram_Page_lbl {
            get {
                return ResourceManager.GetString("Inspection_Editor_Diagram_Page_lbl", resourceCulture);
            }
        }
        
        public static string Inspection_Editor_Diagram_Report_lbl {
            get {
                return ResourceManager.GetString("Inspection_Editor_Diagram_Report_lbl", resourceCulture);
            }
        }
        
        public static string inspection_ErrorPageCount_title {
            get {
                return ResourceManager.GetString("inspection_ErrorPageCount_title", resourceCulture);
            }
        }
        
        public static string inspection_ExistPageOnly_title {
            get {
                return ResourceManager.GetString("inspection_ExistPageOnly_title", resourceCulture);
            }
        }
        
        public static string inspection_filename_title {
            get {
                return ResourceManager.GetString("inspection_filename_title", resourceCulture);
            }
        }
        
        public static string inspection_inspectionArea_title {
            get {
                return ResourceManager.GetString("inspection_inspectionArea_title", resourceCulture);
            }
        }
        
        public static string Inspection_labelUnit {
            get {
                return ResourceManager.GetString("Inspection_labelUnit", resourceCulture);
            }
        }
        
        public static string Inspection_labelUnit_inch {
            get {
                return ResourceManager.GetString("Inspection_labelUnit_inch", resourceCulture);
            }
        }
        
        public static string Inspection_labelUnit_mm {
            get {
                return ResourceManager.GetString("Inspection_labelUnit_mm", resourceCulture);
            }
        }
        
        public static string Inspection_labelUnit_pt {
            get {
                return ResourceManager.GetString("Inspection_labelUnit_pt", resourceCulture);
            }
        }
        
        public static string inspection_largePrintNGArea_title {
            get {
                return ResourceManager.GetString("inspection_largePrintNGArea_title", resourceCulture);
            }
        }
        
        public static string Inspection_Level_Title {
            get {
                return ResourceManager.GetString("Inspection_Level_Title", resourceCulture);
            }
        }
        
        public static string inspection_LimitError {
            get {
                return ResourceManager.GetString("inspection_LimitError", resourceCulture);
            }
        }
        
        public static string inspection_NGColorThreshold_title {
            get {
                return ResourceManager.GetString("inspection_NGColorThreshold_title", resourceCulture);
            }
        }
        
        public static string inspection_NGPageOnly_title {
            get {
                return ResourceManager.GetString("inspection_NGPageOnly_title", resourceCulture);
            }
        }
        
        public static string inspection_NGSizeThreshold_title {
            get {
                return ResourceManager.GetString("inspection_NGSizeThreshold_title", resourceCulture);
            }
        }
        
        public static string inspection_NGSizeThreshold_unit {
            get {
                return ResourceManager.GetString("inspection_NGSizeThreshold_unit", resourceCulture);
            }
        }
        
        public static string inspection_NGType_0 {
            get {
                return ResourceManager.GetString("inspection_NGType_0", resourceCulture);
            }
        }
        
        public static string inspection_NGType_1 {
            get {
                return ResourceManager.GetString("inspection_NGType_1", resourceCulture);
            }
        }
        
        public static string inspection_NGType_2 {
            get {
                return ResourceManager.GetString("inspection_NGType_2", resourceCulture);
            }
        }
        
        public static string inspection_NGType_3 {
            get {
                return ResourceManager.GetString("inspection_NGType_3", resourceCulture);
            }
        }
        
        public static string inspection_NGType_4 {
            get {
                return ResourceManager.GetString("inspection_NGType_4", resourceCulture);
            }
        }
        
        public static string inspection_NGType_title {
            get {
                return ResourceManager.GetString("inspection_NGType_title", resourceCulture);
            }
        }
        
        public static string inspection_NoInspectionLevel {
            get {
                return ResourceManager.GetString("inspection_NoInspectionLevel", resourceCulture);
            }
        }
        
        public static string inspection_OriginalImg_title {
            get {
                return ResourceManager.GetString("inspection_OriginalImg_title", resourceCulture);
            }
        }
        
        public static string inspection_Output_title {
            get {
                return ResourceManager.GetString("inspection_Output_title", resourceCulture);
            }
        }
        
        public static string inspection_pattern_choice_title {
            get {
                return ResourceManager.GetString("inspection_pattern_choice_title", resourceCulture);
            }
        }
        
        public static string inspection_pattern_name_title {
            get {
                return ResourceManager.GetString("inspection_pattern_name_title", resourceCulture);
            }
        }
        
        public static string inspection_pattern_value_title {
            get {
                return ResourceManager.GetString("inspection_pattern_value_title", resourceCulture);
            }
        }
        
        public static string inspection_printNGArea_title {
            get {
                return ResourceManager.GetString("inspection_printNGArea_title", resourceCulture);
            }
        }
        
        public static string inspection_printResultImg_title {
            get {
                return ResourceManager.GetString("inspection_printResultImg_title", resourceCulture);
            }
        }
        
        public static string inspection_printSystemNGArea_title {
            get {
                return ResourceManager.GetString("inspection_printSystemNGArea_title", resourceCulture);
            }
        }
        
        public static string Inspection_Prop_Page_lbl {
            get {
                return ResourceManager.GetString("Inspection_Prop_Page_lbl", resourceCulture);
            }
        }
        
        public static string inspection_PurgeCount {
            get {
                return ResourceManager.GetString("inspection_PurgeCount", resourceCulture);
            }
        }
        
        public static string inspection_PurgeSheetOpen {
            get {
                return ResourceManager.GetString("inspection_PurgeSheetOpen", resourceCulture);
            }
        }
        
        public static string Inspection_repeat {
            get {
                return ResourceManager.GetString("Inspection_repeat", resourceCulture);
            }
        }
        
        public static string Inspection_Resource_Copy_title {
            get {
                return ResourceManager.GetString("Inspection_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string Inspection_Resource_Export_title {
            get {
                return ResourceManager.GetString("Inspection_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string Inspection_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("Inspection_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string Inspection_Resource_Import_title {
            get {
                return ResourceManager.GetString("Inspection_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string inspection_SaveAtOtherName {
            get {
                return ResourceManager.GetString("inspection_SaveAtOtherName", resourceCulture);
            }
        }
        
        public static string inspection_select_title {
            get {
                return ResourceManager.GetString("inspection_select_title", resourceCulture);
            }
        }
        
        public static string inspection_SizeThreshold_uint {
            get {
                return ResourceManager.GetString("inspection_SizeThreshold_uint", resourceCulture);
            }
        }
        
        public static string Inspection_Unknown {
            get {
                return ResourceManager.GetString("Inspection_Unknown", resourceCulture);
            }
        }
        
        public static string InspectionAreaCodeFormat {
            get {
                return ResourceManager.GetString("InspectionAreaCodeFormat", resourceCulture);
            }
        }
        
        public static string InspectionAreaCoordinate {
            get {
                return ResourceManager.GetString("InspectionAreaCoordinate", resourceCulture);
            }
        }
        
        public static string InspectionAreaName {
            get {
                return ResourceManager.GetString("InspectionAreaName", resourceCulture);
            }
        }
        
        public static string InspectionAreaRotation {
            get {
                return ResourceManager.GetString("InspectionAreaRotation", resourceCulture);
            }
        }
        
        public static string InspectionAreaSize {
            get {
                return ResourceManager.GetString("InspectionAreaSize", resourceCulture);
            }
        }
        
        public static string InspectionAreaType {
            get {
                return ResourceManager.GetString("InspectionAreaType", resourceCulture);
            }
        }
        
        public static string inspectionEditor_edit_title {
            get {
                return ResourceManager.GetString("inspectionEditor_edit_title", resourceCulture);
            }
        }
        
        public static string inspectionEditor_job_new_title {
            get {
                return ResourceManager.GetString("inspectionEditor_job_new_title", resourceCulture);
            }
        }

        public static string inspectionEditor_job_title {
            get {
                return ResourceManager.GetString("inspectionEditor_job_title", resourceCulture);
            }
        }
        
        public static string inspectionEditor_new_title {
            get {
                return ResourceManager.GetString("inspectionEditor_new_title", resourceCulture);
            }
        }
        
        public static string inspectionEditor_reference_title {
            get {
                return ResourceManager.GetString("inspectionEditor_reference_title", resourceCulture);
            }
        }
        
        public static string InspectionEquipment_Color_Black {
            get {
                return ResourceManager.GetString("InspectionEquipment_Color_Black", resourceCulture);
            }
        }
        
        public static string InspectionEquipment_Color_Cyan {
            get {
                return ResourceManager.GetString("InspectionEquipment_Color_Cyan", resourceCulture);
            }
        }
        
        public static string InspectionEquipment_Color_Magenta {
            get {
                return ResourceManager.GetString("InspectionEquipment_Color_Magenta", resourceCulture);
            }
        }
        
        public static string InspectionEquipment_Color_PixlInformation_Graphic {
            get {
                return ResourceManager.GetString("InspectionEquipment_Color_PixlInformation_Graphic", resourceCulture);
            }
        }
        
        public static string InspectionEquipment_Color_PixlInformation_K100 {
            get {
                return ResourceManager.GetString("InspectionEquipment_Color_PixlInformation_K100", resourceCulture);
            }
        }
        
        public static string InspectionEquipment_Color_PixlInformation_Photo {
            get {
                return ResourceManager.GetString("InspectionEquipment_Color_PixlInformation_Photo", resourceCulture);
            }
        }
        
        public static string InspectionEquipment_Color_PixlInformation_SpotColor {
            get {
                return ResourceManager.GetString("InspectionEquipment_Color_PixlInformation_SpotColor", resourceCulture);
            }
        }
        
        public static string InspectionEquipment_Color_PixlInformation_Text {
            get {
                return ResourceManager.GetString("InspectionEquipment_Color_PixlInformation_Text", resourceCulture);
            }
        }
        
        public static string InspectionEquipment_color_stBack {
            get {
                return ResourceManager.GetString("InspectionEquipment_color_stBack", resourceCulture);
            }
        }
        
        public static string InspectionEquipment_color_stFront {
            get {
                return ResourceManager.GetString("InspectionEquipment_color_stFront", resourceCulture);
            }
        }
        
        public static string InspectionEquipment_Color_Yellow {
            get {
                return ResourceManager.GetString("InspectionEquipment_Color_Yellow", resourceCulture);
            }
        }
        
        public static string InspectionEquipmentSummaryPrint_title {
            get {
                return ResourceManager.GetString("InspectionEquipmentSummaryPrint_title", resourceCulture);
            }
        }
        
        public static string InspectionLevel_Resource_ChartPrint_title {
            get {
                return ResourceManager.GetString("InspectionLevel_Resource_ChartPrint_title", resourceCulture);
            }
        }
        
        public static string InspectionLevel_Resource_Copy_title {
            get {
                return ResourceManager.GetString("InspectionLevel_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string InspectionLevel_Resource_DogEar {
            get {
                return ResourceManager.GetString("InspectionLevel_Resource_DogEar", resourceCulture);
            }
        }
        
        public static string InspectionLevel_Resource_Edit_title {
            get {
                return ResourceManager.GetString("InspectionLevel_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string InspectionLevel_Resource_Export_title {
            get {
                return ResourceManager.GetString("InspectionLevel_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string InspectionLevel_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("InspectionLevel_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string InspectionLevel_Resource_Import_title {
            get {
                return ResourceManager.GetString("InspectionLevel_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string InspectionLevel_Resource_New_title {
            get {
                return ResourceManager.GetString("InspectionLevel_Resource_New_title", resourceCulture);
            }
        }
        
        public static string InspectionLevel_Resource_Reference_title {
            get {
                return ResourceManager.GetString("InspectionLevel_Resource_Reference_title", resourceCulture);
            }
        }
        
        public static string InspectionLevel_Setting_title {
            get {
                return ResourceManager.GetString("InspectionLevel_Setting_title", resourceCulture);
            }
        }
        
        public static string inspectionLevel_Simple_setting_dialog_title {
            get {
                return ResourceManager.GetString("inspectionLevel_Simple_setting_dialog_title", resourceCulture);
            }
        }
        
        public static string InspectionPageSetup {
            get {
                return ResourceManager.GetString("InspectionPageSetup", resourceCulture);
            }
        }
        
        public static string InspectionPaperHeight {
            get {
                return ResourceManager.GetString("InspectionPaperHeight", resourceCulture);
            }
        }
        
        public static string InspectionPaperWidth {
            get {
                return ResourceManager.GetString("InspectionPaperWidth", resourceCulture);
            }
        }
        
        public static string InspectionReportCreation_FileSize {
            get {
                return ResourceManager.GetString("InspectionReportCreation_FileSize", resourceCulture);
            }
        }
        
        public static string InspectionReportCreation_FileSizeParameter {
            get {
                return ResourceManager.GetString("InspectionReportCreation_FileSizeParameter", resourceCulture);
            }
        }
        
        public static string InspectionSettings_AllFileName {
            get {
                return ResourceManager.GetString("InspectionSettings_AllFileName", resourceCulture);
            }
        }
        
        public static string InspectionSettingsEnableSettingsView_EnableSettings_lbl {
            get {
                return ResourceManager.GetString("InspectionSettingsEnableSettingsView_EnableSettings_lbl", resourceCulture);
            }
        }
        
        public static string InspectionSettingsNoteView_AgentPort_lbl {
            get {
                return ResourceManager.GetString("InspectionSettingsNoteView_AgentPort_lbl", resourceCulture);
            }
        }
        
        public static string InspectionSettingsNoteView_connection_label {
            get {
                return ResourceManager.GetString("InspectionSettingsNoteView_connection_label", resourceCulture);
            }
        }
        
        public static string InspectionSettingsNoteView_IPAddress_label {
            get {
                return ResourceManager.GetString("InspectionSettingsNoteView_IPAddress_label", resourceCulture);
            }
        }
        
        public static string InspectionSettingsNoteView_Manager_PortRange_lbl {
            get {
                return ResourceManager.GetString("InspectionSettingsNoteView_Manager_PortRange_lbl", resourceCulture);
            }
        }
        
        public static string InspectionSettingsNoteView_report_FileName_lbl {
            get {
                return ResourceManager.GetString("InspectionSettingsNoteView_report_FileName_lbl", resourceCulture);
            }
        }
        
        public static string InspectionSettingsNoteView_report_FileNameAll_lbl {
            get {
                return ResourceManager.GetString("InspectionSettingsNoteView_report_FileNameAll_lbl", resourceCulture);
            }
        }
        
        public static string InspectionSettingsNoteView_report_label {
            get {
                return ResourceManager.GetString("InspectionSettingsNoteView_report_label", resourceCulture);
            }
        }
        
        public static string InspectionSettingsNoteView_Report_Pass_lbl {
            get {
                return ResourceManager.GetString("InspectionSettingsNoteView_Report_Pass_lbl", resourceCulture);
            }
        }
        
        public static string InspectionSettingsNoteView_Report_PassMode_lbl {
            get {
                return ResourceManager.GetString("InspectionSettingsNoteView_Report_PassMode_lbl", resourceCulture);
            }
        }
        
        public static string InspectionSettingsNoteView_ReReport_Pass_lbl {
            get {
                return ResourceManager.GetString("InspectionSettingsNoteView_ReReport_Pass_lbl", resourceCulture);
            }
        }
        
        public static string InspectionSettingsNoteView_title_lbl {
            get {
                return ResourceManager.GetString("InspectionSettingsNoteView_title_lbl", resourceCulture);
            }
        }

        public static string InspectionType {
            get {
                return ResourceManager.GetString("InspectionType", resourceCulture);
            }
        }
        
        public static string international_Lang_en {
            get {
                return ResourceManager.GetString("international_Lang_en", resourceCulture);
            }
        }
        
        public static string international_Lang_jaJP {
            get {
                return ResourceManager.GetString("international_Lang_jaJP", resourceCulture);
            }
        }
        
        public static string internationalView_keyboard_lbl {
            get {
                return ResourceManager.GetString("internationalView_keyboard_lbl", resourceCulture);
            }
        }
        
        public static string internationalView_label300dpi {
            get {
                return ResourceManager.GetString("internationalView_label300dpi", resourceCulture);
            }
        }
        
        public static string internationalView_label600dpi {
            get {
                return ResourceManager.GetString("internationalView_label600dpi", resourceCulture);
            }
        }
        
        public static string internationalView_labelDate {
            get {
                return ResourceManager.GetString("internationalView_labelDate", resourceCulture);
            }
        }
        
        public static string internationalView_labelDotUse {
            get {
                return ResourceManager.GetString("internationalView_labelDotUse", resourceCulture);
            }
        }
        
        public static string internationalView_labelFirstDayOfWeek {
            get {
                return ResourceManager.GetString("internationalView_labelFirstDayOfWeek", resourceCulture);
            }
        }
        
        public static string internationalView_labelJobFileSize {
            get {
                return ResourceManager.GetString("internationalView_labelJobFileSize", resourceCulture);
            }
        }
        
        public static string internationalView_labelLang {
            get {
                return ResourceManager.GetString("internationalView_labelLang", resourceCulture);
            }
        }
        
        public static string internationalView_labelUnit {
            get {
                return ResourceManager.GetString("internationalView_labelUnit", resourceCulture);
            }
        }
        
        public static string internationalView_num_lbl {
            get {
                return ResourceManager.GetString("internationalView_num_lbl", resourceCulture);
            }
        }
        
        public static string internationalView_title {
            get {
                return ResourceManager.GetString("internationalView_title", resourceCulture);
            }
        }
        
        public static string iotMimic_printerName {
            get {
                return ResourceManager.GetString("iotMimic_printerName", resourceCulture);
            }
        }
        
        public static string iotStatus_CFFConsumerableList_header {
            get {
                return ResourceManager.GetString("iotStatus_CFFConsumerableList_header", resourceCulture);
            }
        }
        
        public static string iotStatus_diskSSDUsage_header {
            get {
                return ResourceManager.GetString("iotStatus_diskSSDUsage_header", resourceCulture);
            }
        }
        
        public static string iotStatus_diskUsage_BepBuff {
            get {
                return ResourceManager.GetString("iotStatus_diskUsage_BepBuff", resourceCulture);
            }
        }
        
        public static string iotStatus_diskUsage_header {
            get {
                return ResourceManager.GetString("iotStatus_diskUsage_header", resourceCulture);
            }
        }
        
        public static string iotStatus_diskUsage_Input {
            get {
                return ResourceManager.GetString("iotStatus_diskUsage_Input", resourceCulture);
            }
        }
        
        public static string iotStatus_diskUsage_rate {
            get {
                return ResourceManager.GetString("iotStatus_diskUsage_rate", resourceCulture);
            }
        }
        
        public static string iotStatus_diskUsage_Resource {
            get {
                return ResourceManager.GetString("iotStatus_diskUsage_Resource", resourceCulture);
            }
        }
        
        public static string iotStatus_diskUsage_RipBuff {
            get {
                return ResourceManager.GetString("iotStatus_diskUsage_RipBuff", resourceCulture);
            }
        }
        
        public static string iotStatus_diskUsage_RipRas {
            get {
                return ResourceManager.GetString("iotStatus_diskUsage_RipRas", resourceCulture);
            }
        }
        
        public static string iotStatus_errorList_header {
            get {
                return ResourceManager.GetString("iotStatus_errorList_header", resourceCulture);
            }
        }
        
        public static string iotStatus_feederTrayList_header {
            get {
                return ResourceManager.GetString("iotStatus_feederTrayList_header", resourceCulture);
            }
        }
        
        public static string iotStatus_frontStaple {
            get {
                return ResourceManager.GetString("iotStatus_frontStaple", resourceCulture);
            }
        }
        
        public static string iotStatus_inkUsageList_header {
            get {
                return ResourceManager.GetString("iotStatus_inkUsageList_header", resourceCulture);
            }
        }
        
        public static string iotStatus_inSpoolUsage {
            get {
                return ResourceManager.GetString("iotStatus_inSpoolUsage", resourceCulture);
            }
        }
        
        public static string iotStatus_otherConsumerableList_header {
            get {
                return ResourceManager.GetString("iotStatus_otherConsumerableList_header", resourceCulture);
            }
        }

        public static string iotStatus_outputTrayList_header {
            get {
                return ResourceManager.GetString("iotStatus_outputTrayList_header", resourceCulture);
            }
        }
        
        public static string iotStatus_outSpoolUsage {
            get {
                return ResourceManager.GetString("iotStatus_outSpoolUsage", resourceCulture);
            }
        }
        
        public static string iotStatus_punchDust {
            get {
                return ResourceManager.GetString("iotStatus_punchDust", resourceCulture);
            }
        }
        
        public static string iotStatus_rearStaple {
            get {
                return ResourceManager.GetString("iotStatus_rearStaple", resourceCulture);
            }
        }
        
        public static string iotStatus_ssdLife_rate {
            get {
                return ResourceManager.GetString("iotStatus_ssdLife_rate", resourceCulture);
            }
        }
        
        public static string iotStatus_staple {
            get {
                return ResourceManager.GetString("iotStatus_staple", resourceCulture);
            }
        }
        
        public static string iotStatus_stapleDust {
            get {
                return ResourceManager.GetString("iotStatus_stapleDust", resourceCulture);
            }
        }
        
        public static string iotStatus_tcbmDust {
            get {
                return ResourceManager.GetString("iotStatus_tcbmDust", resourceCulture);
            }
        }

        public static string iotStatus_tonnerUsageList_header {
            get {
                return ResourceManager.GetString("iotStatus_tonnerUsageList_header", resourceCulture);
            }
        }
        
        public static string iotStatus_trimDust {
            get {
                return ResourceManager.GetString("iotStatus_trimDust", resourceCulture);
            }
        }
        
        public static string ip_mediainfo_title {
            get {
                return ResourceManager.GetString("ip_mediainfo_title", resourceCulture);
            }
        }
        
        public static string ipds_attachment_btn {
            get {
                return ResourceManager.GetString("ipds_attachment_btn", resourceCulture);
            }
        }
        
        public static string ipds_attachment_title {
            get {
                return ResourceManager.GetString("ipds_attachment_title", resourceCulture);
            }
        }
        
        public static string ipds_bar_width_lbl {
            get {
                return ResourceManager.GetString("ipds_bar_width_lbl", resourceCulture);
            }
        }
        
        public static string ipds_barcode_shift_lbl {
            get {
                return ResourceManager.GetString("ipds_barcode_shift_lbl", resourceCulture);
            }
        }
        
        public static string ipds_barcode_shift_title {
            get {
                return ResourceManager.GetString("ipds_barcode_shift_title", resourceCulture);
            }
        }
        
        public static string ipds_barcode_type_lbl {
            get {
                return ResourceManager.GetString("ipds_barcode_type_lbl", resourceCulture);
            }
        }
        
        public static string ipds_client_list_lbl {
            get {
                return ResourceManager.GetString("ipds_client_list_lbl", resourceCulture);
            }
        }
        
        public static string ipds_color_blue_lbl {
            get {
                return ResourceManager.GetString("ipds_color_blue_lbl", resourceCulture);
            }
        }
        
        public static string ipds_color_green_lbl {
            get {
                return ResourceManager.GetString("ipds_color_green_lbl", resourceCulture);
            }
        }
        
        public static string ipds_color_id_lbl {
            get {
                return ResourceManager.GetString("ipds_color_id_lbl", resourceCulture);
            }
        }
        
        public static string ipds_color_red_lbl {
            get {
                return ResourceManager.GetString("ipds_color_red_lbl", resourceCulture);
            }
        }
        
        public static string ipds_color_select_lbl {
            get {
                return ResourceManager.GetString("ipds_color_select_lbl", resourceCulture);
            }
        }
        
        public static string ipds_color_title {
            get {
                return ResourceManager.GetString("ipds_color_title", resourceCulture);
            }
        }
        
        public static string ipds_copy {
            get {
                return ResourceManager.GetString("ipds_copy", resourceCulture);
            }
        }
        
        public static string ipds_delete {
            get {
                return ResourceManager.GetString("ipds_delete", resourceCulture);
            }
        }
        
        public static string ipds_edit {
            get {
                return ResourceManager.GetString("ipds_edit", resourceCulture);
            }
        }
        
        public static string ipds_enter_password_title {
            get {
                return ResourceManager.GetString("ipds_enter_password_title", resourceCulture);
            }
        }
        
        public static string ipds_export {
            get {
                return ResourceManager.GetString("ipds_export", resourceCulture);
            }
        }
        
        public static string ipds_force_cb {
            get {
                return ResourceManager.GetString("ipds_force_cb", resourceCulture);
            }
        }
        
        public static string ipds_gap_width_lbl {
            get {
                return ResourceManager.GetString("ipds_gap_width_lbl", resourceCulture);
            }
        }
        
        public static string ipds_ImageReso_lbl {
            get {
                return ResourceManager.GetString("ipds_ImageReso_lbl", resourceCulture);
            }
        }
        
        public static string ipds_info_title {
            get {
                return ResourceManager.GetString("ipds_info_title", resourceCulture);
            }
        }
        
        public static string ipds_inport {
            get {
                return ResourceManager.GetString("ipds_inport", resourceCulture);
            }
        }
        
        public static string ipds_job_point_lbl {
            get {
                return ResourceManager.GetString("ipds_job_point_lbl", resourceCulture);
            }
        }
        
        public static string ipds_maintenance_cb {
            get {
                return ResourceManager.GetString("ipds_maintenance_cb", resourceCulture);
            }
        }
        
        public static string ipds_output_btn {
            get {
                return ResourceManager.GetString("ipds_output_btn", resourceCulture);
            }
        }
        
        public static string ipds_portnum_lbl {
            get {
                return ResourceManager.GetString("ipds_portnum_lbl", resourceCulture);
            }
        }
        
        public static string ipds_printer_cb {
            get {
                return ResourceManager.GetString("ipds_printer_cb", resourceCulture);
            }
        }
        
        public static string IPDS_RdrStatus_PrintDataExist {
            get {
                return ResourceManager.GetString("IPDS_RdrStatus_PrintDataExist", resourceCulture);
            }
        }
        
        public static string ipds_refer {
            get {
                return ResourceManager.GetString("ipds_refer", resourceCulture);
            }
        }
        
        public static string IPDS_Resource_Import_File {
            get {
                return ResourceManager.GetString("IPDS_Resource_Import_File", resourceCulture);
            }
        }
        
        public static string IPDS_Setting_title {
            get {
                return ResourceManager.GetString("IPDS_Setting_title", resourceCulture);
            }
        }
        
        public static string ipds_start_print_lbl {
            get {
                return ResourceManager.GetString("ipds_start_print_lbl", resourceCulture);
            }
        }
        
        public static string ipds_status_btn {
            get {
                return ResourceManager.GetString("ipds_status_btn", resourceCulture);
            }
        }
        
        public static string ipds_timeout_lbl {
            get {
                return ResourceManager.GetString("ipds_timeout_lbl", resourceCulture);
            }
        }
        
        public static string ipds_timeout_sub_lbl {
            get {
                return ResourceManager.GetString("ipds_timeout_sub_lbl", resourceCulture);
            }
        }
        
        public static string ipds_title {
            get {
                return ResourceManager.GetString("ipds_title", resourceCulture);
            }
        }
        
        public static string IPDSExceptionInfoSave_title {
            get {
                return ResourceManager.GetString("IPDSExceptionInfoSave_title", resourceCulture);
            }
        }
    }
}
