namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        /// <summary>
        ///   Returns the string Consume_WasteBottle_ExchangeSequence2.
        /// </summary>
        public static string Consume_WasteBottle_ExchangeSequence2 {
            get {
                return ResourceManager.GetString("Consume_WasteBottle_ExchangeSequence2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string Consume_WasteBottle_ExchangeSequence3.
        /// </summary>
        public static string Consume_WasteBottle_ExchangeSequence3 {
            get {
                return ResourceManager.GetString("Consume_WasteBottle_ExchangeSequence3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string Consume_WasteBottle_ExchangeSequence4.
        /// </summary>
        public static string Consume_WasteBottle_ExchangeSequence4 {
            get {
                return ResourceManager.GetString("Consume_WasteBottle_ExchangeSequence4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string Consume_WiperKit_ExchangeSequence1.
        /// </summary>
        public static string Consume_WiperKit_ExchangeSequence1 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string Consume_WiperKit_ExchangeSequence2.
        /// </summary>
        public static string Consume_WiperKit_ExchangeSequence2 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string Consume_WiperKit_ExchangeSequence3.
        /// </summary>
        public static string Consume_WiperKit_ExchangeSequence3 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string Consume_WiperKit_ExchangeSequence4.
        /// </summary>
        public static string Consume_WiperKit_ExchangeSequence4 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string Consume_WiperKit_ExchangeSequence5.
        /// </summary>
        public static string Consume_WiperKit_ExchangeSequence5 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string Consume_WiperKit_ExchangeSequence6.
        /// </summary>
        public static string Consume_WiperKit_ExchangeSequence6 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string Consume_WiperKit_ExchangeSequence7.
        /// </summary>
        public static string Consume_WiperKit_ExchangeSequence7 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string Consume_WiperKit_ExchangeSequence8.
        /// </summary>
        public static string Consume_WiperKit_ExchangeSequence8 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string consumerable_remain_percentage.
        /// </summary>
        public static string consumerable_remain_percentage {
            get {
                return ResourceManager.GetString("consumerable_remain_percentage", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the string consumerable_title.
        /// </summary>
        public static string consumerable_title {
            get {
                return ResourceManager.GetString("consumerable_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string consumption_filter_end_lbl.
        /// </summary>
        public static string consumption_filter_end_lbl {
            get {
                return ResourceManager.GetString("consumption_filter_end_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string consumption_filter_fisical_start_month_lbl.
        /// </summary>
        public static string consumption_filter_fisical_start_month_lbl {
            get {
                return ResourceManager.GetString("consumption_filter_fisical_start_month_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string consumption_filter_start_lbl.
        /// </summary>
        public static string consumption_filter_start_lbl {
            get {
                return ResourceManager.GetString("consumption_filter_start_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string consumption_paperSize_showAll.
        /// </summary>
        public static string consumption_paperSize_showAll {
            get {
                return ResourceManager.GetString("consumption_paperSize_showAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string consumptionPieChartView_title.
        /// </summary>
        public static string consumptionPieChartView_title {
            get {
                return ResourceManager.GetString("consumptionPieChartView_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string consumptiontrend_display_history.
        /// </summary>
        public static string consumptiontrend_display_history {
            get {
                return ResourceManager.GetString("consumptiontrend_display_history", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string consumptiontrend_fisical_rbt.
        /// </summary>
        public static string consumptiontrend_fisical_rbt {
            get {
                return ResourceManager.GetString("consumptiontrend_fisical_rbt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string consumptiontrend_timespan_rbt.
        /// </summary>
        public static string consumptiontrend_timespan_rbt {
            get {
                return ResourceManager.GetString("consumptiontrend_timespan_rbt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string consumptionTrendView_title.
        /// </summary>
        public static string consumptionTrendView_title {
            get {
                return ResourceManager.GetString("consumptionTrendView_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string consumptionView_title.
        /// </summary>
        public static string consumptionView_title {
            get {
                return ResourceManager.GetString("consumptionView_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string ContextHelpGuide_lbl.
        /// </summary>
        public static string ContextHelpGuide_lbl {
            get {
                return ResourceManager.GetString("ContextHelpGuide_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string conversionValue_title.
        /// </summary>
        public static string conversionValue_title {
            get {
                return ResourceManager.GetString("conversionValue_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string conveyor_Information.
        /// </summary>
        public static string conveyor_Information {
            get {
                return ResourceManager.GetString("conveyor_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string conveyor_Speed_Chang_btn.
        /// </summary>
        public static string conveyor_Speed_Chang_btn {
            get {
                return ResourceManager.GetString("conveyor_Speed_Chang_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string copy_btn.
        /// </summary>
        public static string copy_btn {
            get {
                return ResourceManager.GetString("copy_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string correction_Value_Change_btn.
        /// </summary>
        public static string correction_Value_Change_btn {
            get {
                return ResourceManager.GetString("correction_Value_Change_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CosoleWindow_title.
        /// </summary>
        public static string CosoleWindow_title {
            get {
                return ResourceManager.GetString("CosoleWindow_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string cpmp_colorGamutDisplay_btn.
        /// </summary>
        public static string cpmp_colorGamutDisplay_btn {
            get {
                return ResourceManager.GetString("cpmp_colorGamutDisplay_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string cpmp_colorProfile.
        /// </summary>
        public static string cpmp_colorProfile {
            get {
                return ResourceManager.GetString("cpmp_colorProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string cpmp_colorProfileCreation_title.
        /// </summary>
        public static string cpmp_colorProfileCreation_title {
            get {
                return ResourceManager.GetString("cpmp_colorProfileCreation_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string cpmp_ConfirmNewProps_StandardProfile_UseCheck.
        /// </summary>
        public static string cpmp_ConfirmNewProps_StandardProfile_UseCheck {
            get {
                return ResourceManager.GetString("cpmp_ConfirmNewProps_StandardProfile_UseCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string cpmp_file_printerConfigFile_lbl.
        /// </summary>
        public static string cpmp_file_printerConfigFile_lbl {
            get {
                return ResourceManager.GetString("cpmp_file_printerConfigFile_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string cpmp_main_end_btn.
        /// </summary>
        public static string cpmp_main_end_btn {
            get {
                return ResourceManager.GetString("cpmp_main_end_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string cpmp_Other_PureC_lbl.
        /// </summary>
        public static string cpmp_Other_PureC_lbl {
            get {
                return ResourceManager.GetString("cpmp_Other_PureC_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string cpmp_Other_PureM_lbl.
        /// </summary>
        public static string cpmp_Other_PureM_lbl {
            get {
                return ResourceManager.GetString("cpmp_Other_PureM_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string cpmp_Other_PureY_lbl.
        /// </summary>
        public static string cpmp_Other_PureY_lbl {
            get {
                return ResourceManager.GetString("cpmp_Other_PureY_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string cpmp_ultraLow_lbl.
        /// </summary>
        public static string cpmp_ultraLow_lbl {
            get {
                return ResourceManager.GetString("cpmp_ultraLow_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string cpmp_useLimit_lbl.
        /// </summary>
        public static string cpmp_useLimit_lbl {
            get {
                return ResourceManager.GetString("cpmp_useLimit_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string cpmp_utility.
        /// </summary>
        public static string cpmp_utility {
            get {
                return ResourceManager.GetString("cpmp_utility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string cpmp_utility_title.
        /// </summary>
        public static string cpmp_utility_title {
            get {
                return ResourceManager.GetString("cpmp_utility_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string cpmpCreate_btn.
        /// </summary>
        public static string cpmpCreate_btn {
            get {
                return ResourceManager.GetString("cpmpCreate_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string cpmpDefSetting_btn.
        /// </summary>
        public static string cpmpDefSetting_btn {
            get {
                return ResourceManager.GetString("cpmpDefSetting_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CPMPLocale_title.
        /// </summary>
        public static string CPMPLocale_title {
            get {
                return ResourceManager.GetString("CPMPLocale_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string cpmpMainWindow_title.
        /// </summary>
        public static string cpmpMainWindow_title {
            get {
                return ResourceManager.GetString("cpmpMainWindow_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string cpmpSave_btn.
        /// </summary>
        public static string cpmpSave_btn {
            get {
                return ResourceManager.GetString("cpmpSave_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string create.
        /// </summary>
        public static string create {
            get {
                return ResourceManager.GetString("create", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CreepAdjustment_Title.
        /// </summary>
        public static string CreepAdjustment_Title {
            get {
                return ResourceManager.GetString("CreepAdjustment_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CreepAdjustmentTotal_Title.
        /// </summary>
        public static string CreepAdjustmentTotal_Title {
            get {
                return ResourceManager.GetString("CreepAdjustmentTotal_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CropMark_Title.
        /// </summary>
        public static string CropMark_Title {
            get {
                return ResourceManager.GetString("CropMark_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CropMarkAllSignatures_Title.
        /// </summary>
        public static string CropMarkAllSignatures_Title {
            get {
                return ResourceManager.GetString("CropMarkAllSignatures_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CropMarkType_Title.
        /// </summary>
        public static string CropMarkType_Title {
            get {
                return ResourceManager.GetString("CropMarkType_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CUE_Signal_Title.
        /// </summary>
        public static string CUE_Signal_Title {
            get {
                return ResourceManager.GetString("CUE_Signal_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string current_Setting_Title.
        /// </summary>
        public static string current_Setting_Title {
            get {
                return ResourceManager.GetString("current_Setting_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string current_Temperature_title.
        /// </summary>
        public static string current_Temperature_title {
            get {
                return ResourceManager.GetString("current_Temperature_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CustomNote_Resource_Copy_title.
        /// </summary>
        public static string CustomNote_Resource_Copy_title {
            get {
                return ResourceManager.GetString("CustomNote_Resource_Copy_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CustomNote_Resource_Edit_title.
        /// </summary>
        public static string CustomNote_Resource_Edit_title {
            get {
                return ResourceManager.GetString("CustomNote_Resource_Edit_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CustomNote_Resource_Export_title.
        /// </summary>
        public static string CustomNote_Resource_Export_title {
            get {
                return ResourceManager.GetString("CustomNote_Resource_Export_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CustomNote_Resource_Import_FileSelect.
        /// </summary>
        public static string CustomNote_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("CustomNote_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CustomNote_Resource_Import_title.
        /// </summary>
        public static string CustomNote_Resource_Import_title {
            get {
                return ResourceManager.GetString("CustomNote_Resource_Import_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CustomNote_Resource_New_title.
        /// </summary>
        public static string CustomNote_Resource_New_title {
            get {
                return ResourceManager.GetString("CustomNote_Resource_New_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CustomNote_Resource_Reference_title.
        /// </summary>
        public static string CustomNote_Resource_Reference_title {
            get {
                return ResourceManager.GetString("CustomNote_Resource_Reference_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CustomNote_Setting_title.
        /// </summary>
        public static string CustomNote_Setting_title {
            get {
                return ResourceManager.GetString("CustomNote_Setting_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CutMarkSetting_CutMarkOffset_Title.
        /// </summary>
        public static string CutMarkSetting_CutMarkOffset_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_CutMarkOffset_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CutMarkSetting_CutMarkOffsetX_Title.
        /// </summary>
        public static string CutMarkSetting_CutMarkOffsetX_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_CutMarkOffsetX_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CutMarkSetting_CutMarkOffsetY_Title.
        /// </summary>
        public static string CutMarkSetting_CutMarkOffsetY_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_CutMarkOffsetY_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CutMarkSetting_Height_Title.
        /// </summary>
        public static string CutMarkSetting_Height_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_Height_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CutMarkSetting_Size_Title.
        /// </summary>
        public static string CutMarkSetting_Size_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_Size_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CutMarkSetting_Title.
        /// </summary>
        public static string CutMarkSetting_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string CutMarkSetting_Width_Title.
        /// </summary>
        public static string CutMarkSetting_Width_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_Width_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string decompress_Action.
        /// </summary>
        public static string decompress_Action {
            get {
                return ResourceManager.GetString("decompress_Action", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string decompress_SV_Title.
        /// </summary>
        public static string decompress_SV_Title {
            get {
                return ResourceManager.GetString("decompress_SV_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string decompression_SV_btn.
        /// </summary>
        public static string decompression_SV_btn {
            get {
                return ResourceManager.GetString("decompression_SV_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string degassing_Module_btn.
        /// </summary>
        public static string degassing_Module_btn {
            get {
                return ResourceManager.GetString("degassing_Module_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string Density_Preset_Dark.
        /// </summary>
        public static string Density_Preset_Dark {
            get {
                return ResourceManager.GetString("Density_Preset_Dark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string Density_Preset_Init.
        /// </summary>
        public static string Density_Preset_Init {
            get {
                return ResourceManager.GetString("Density_Preset_Init", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string Density_Preset_Level_High.
        /// </summary>
        public static string Density_Preset_Level_High {
            get {
                return ResourceManager.GetString("Density_Preset_Level_High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string Density_Preset_Level_Low.
        /// </summary>
        public static string Density_Preset_Level_Low {
            get {
                return ResourceManager.GetString("Density_Preset_Level_Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string Density_Preset_Light.
        /// </summary>
        public static string Density_Preset_Light {
            get {
                return ResourceManager.GetString("Density_Preset_Light", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string Density_Preset_Standard.
        /// </summary>
        public static string Density_Preset_Standard {
            get {
                return ResourceManager.GetString("Density_Preset_Standard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_edit_tilte.
        /// </summary>
        public static string densityAdjust_edit_tilte {
            get {
                return ResourceManager.GetString("densityAdjust_edit_tilte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_export_tilte.
        /// </summary>
        public static string densityAdjust_export_tilte {
            get {
                return ResourceManager.GetString("densityAdjust_export_tilte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_import_tilte.
        /// </summary>
        public static string densityAdjust_import_tilte {
            get {
                return ResourceManager.GetString("densityAdjust_import_tilte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_mgr_title.
        /// </summary>
        public static string densityAdjust_mgr_title {
            get {
                return ResourceManager.GetString("densityAdjust_mgr_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_new_tilte.
        /// </summary>
        public static string densityAdjust_new_tilte {
            get {
                return ResourceManager.GetString("densityAdjust_new_tilte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_prop_C_lbl.
        /// </summary>
        public static string densityAdjust_prop_C_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_C_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_prop_curve_x_100.
        /// </summary>
        public static string densityAdjust_prop_curve_x_100 {
            get {
                return ResourceManager.GetString("densityAdjust_prop_curve_x_100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_prop_curve_x_50.
        /// </summary>
        public static string densityAdjust_prop_curve_x_50 {
            get {
                return ResourceManager.GetString("densityAdjust_prop_curve_x_50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_prop_curve_y_0.
        /// </summary>
        public static string densityAdjust_prop_curve_y_0 {
            get {
                return ResourceManager.GetString("densityAdjust_prop_curve_y_0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_prop_curve_y_100.
        /// </summary>
        public static string densityAdjust_prop_curve_y_100 {
            get {
                return ResourceManager.GetString("densityAdjust_prop_curve_y_100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_prop_curve_y_130.
        /// </summary>
        public static string densityAdjust_prop_curve_y_130 {
            get {
                return ResourceManager.GetString("densityAdjust_prop_curve_y_130", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_prop_curve_y_minus_20.
        /// </summary>
        public static string densityAdjust_prop_curve_y_minus_20 {
            get {
                return ResourceManager.GetString("densityAdjust_prop_curve_y_minus_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_prop_except_lbl.
        /// </summary>
        public static string densityAdjust_prop_except_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_except_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_prop_G_lbl.
        /// </summary>
        public static string densityAdjust_prop_G_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_G_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_prop_K_lbl.
        /// </summary>
        public static string densityAdjust_prop_K_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_K_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_prop_M_lbl.
        /// </summary>
        public static string densityAdjust_prop_M_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_M_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_prop_name.
        /// </summary>
        public static string densityAdjust_prop_name {
            get {
                return ResourceManager.GetString("densityAdjust_prop_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_prop_O_lbl.
        /// </summary>
        public static string densityAdjust_prop_O_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_O_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_prop_point_error_title.
        /// </summary>
        public static string densityAdjust_prop_point_error_title {
            get {
                return ResourceManager.GetString("densityAdjust_prop_point_error_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_prop_RGB_lbl.
        /// </summary>
        public static string densityAdjust_prop_RGB_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_RGB_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_prop_V_lbl.
        /// </summary>
        public static string densityAdjust_prop_V_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_V_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_prop_Y_lbl.
        /// </summary>
        public static string densityAdjust_prop_Y_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_Y_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_reference_tilte.
        /// </summary>
        public static string densityAdjust_reference_tilte {
            get {
                return ResourceManager.GetString("densityAdjust_reference_tilte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string densityAdjust_select_title.
        /// </summary>
        public static string densityAdjust_select_title {
            get {
                return ResourceManager.GetString("densityAdjust_select_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string descent_Title.
        /// </summary>
        public static string descent_Title {
            get {
                return ResourceManager.GetString("descent_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string dest_Title.
        /// </summary>
        public static string dest_Title {
            get {
                return ResourceManager.GetString("dest_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_comma.
        /// </summary>
        public static string deviceLink_comma {
            get {
                return ResourceManager.GetString("deviceLink_comma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_ConfirmNewProps_adjust.
        /// </summary>
        public static string deviceLink_ConfirmNewProps_adjust {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_adjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_ConfirmNewProps_explain.
        /// </summary>
        public static string deviceLink_ConfirmNewProps_explain {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_explain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_ConfirmNewProps_propsTabName.
        /// </summary>
        public static string deviceLink_ConfirmNewProps_propsTabName {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_propsTabName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_ConfirmNewProps_Run_btn.
        /// </summary>
        public static string deviceLink_ConfirmNewProps_Run_btn {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_Run_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_ConfirmNewProps_saveAsTxt.
        /// </summary>
        public static string deviceLink_ConfirmNewProps_saveAsTxt {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_saveAsTxt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_ConfirmNewProps_StandardProfile_Title.
        /// </summary>
        public static string deviceLink_ConfirmNewProps_StandardProfile_Title {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_StandardProfile_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_ConfirmNewProps_StandardProfile_UseCheck.
        /// </summary>
        public static string deviceLink_ConfirmNewProps_StandardProfile_UseCheck {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_StandardProfile_UseCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_ConfirmNewProps_title.
        /// </summary>
        public static string deviceLink_ConfirmNewProps_title {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_ColorDataFileMsg.
        /// </summary>
        public static string deviceLink_FeedBack_ColorDataFileMsg {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDataFileMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_ColorDataFileName.
        /// </summary>
        public static string deviceLink_FeedBack_ColorDataFileName {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDataFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_ColorDataFileTitle.
        /// </summary>
        public static string deviceLink_FeedBack_ColorDataFileTitle {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDataFileTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_ColorDifference.
        /// </summary>
        public static string deviceLink_FeedBack_ColorDifference {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_ColorDifference_LastTime.
        /// </summary>
        public static string deviceLink_FeedBack_ColorDifference_LastTime {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifference_LastTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_ColorDifference_ThisTime.
        /// </summary>
        public static string deviceLink_FeedBack_ColorDifference_ThisTime {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifference_ThisTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_ColorDifference_TimeBeforeLast.
        /// </summary>
        public static string deviceLink_FeedBack_ColorDifference_TimeBeforeLast {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifference_TimeBeforeLast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_ColorDifferenceA1.
        /// </summary>
        public static string deviceLink_FeedBack_ColorDifferenceA1 {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceA1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_ColorDifferenceA2.
        /// </summary>
        public static string deviceLink_FeedBack_ColorDifferenceA2 {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceA2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_ColorDifferenceA3.
        /// </summary>
        public static string deviceLink_FeedBack_ColorDifferenceA3 {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceA3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_ColorDifferenceB1.
        /// </summary>
        public static string deviceLink_FeedBack_ColorDifferenceB1 {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceB1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_ColorDifferenceB2.
        /// </summary>
        public static string deviceLink_FeedBack_ColorDifferenceB2 {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceB2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_ColorDifferenceB3.
        /// </summary>
        public static string deviceLink_FeedBack_ColorDifferenceB3 {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceB3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_ColorDifferenceFinal.
        /// </summary>
        public static string deviceLink_FeedBack_ColorDifferenceFinal {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceFinal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_FeedBackBtn.
        /// </summary>
        public static string deviceLink_FeedBack_FeedBackBtn {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_FeedBackBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_FinalBtn.
        /// </summary>
        public static string deviceLink_FeedBack_FinalBtn {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_FinalBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_ProfileName.
        /// </summary>
        public static string deviceLink_FeedBack_ProfileName {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ProfileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_ProfileSelect.
        /// </summary>
        public static string deviceLink_FeedBack_ProfileSelect {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ProfileSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_ProfileTitle.
        /// </summary>
        public static string deviceLink_FeedBack_ProfileTitle {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ProfileTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_FeedBack_TotalPatches.
        /// </summary>
        public static string deviceLink_FeedBack_TotalPatches {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_TotalPatches", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_highDefinition_information.
        /// </summary>
        public static string deviceLink_highDefinition_information {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_highDefinition_run_btn1.
        /// </summary>
        public static string deviceLink_highDefinition_run_btn1 {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_run_btn1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_highDefinition_run_btn4.
        /// </summary>
        public static string deviceLink_highDefinition_run_btn4 {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_run_btn4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_highDefinition_step1.
        /// </summary>
        public static string deviceLink_highDefinition_step1 {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_highDefinition_step1_content.
        /// </summary>
        public static string deviceLink_highDefinition_step1_content {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step1_content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_highDefinition_step1_title.
        /// </summary>
        public static string deviceLink_highDefinition_step1_title {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step1_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_highDefinition_step2.
        /// </summary>
        public static string deviceLink_highDefinition_step2 {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_highDefinition_step2_content.
        /// </summary>
        public static string deviceLink_highDefinition_step2_content {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step2_content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_highDefinition_step2_title.
        /// </summary>
        public static string deviceLink_highDefinition_step2_title {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step2_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_highDefinition_step3.
        /// </summary>
        public static string deviceLink_highDefinition_step3 {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_highDefinition_step3_content.
        /// </summary>
        public static string deviceLink_highDefinition_step3_content {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step3_content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_highDefinition_step3_title.
        /// </summary>
        public static string deviceLink_highDefinition_step3_title {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step3_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_highDefinition_step4.
        /// </summary>
        public static string deviceLink_highDefinition_step4 {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_highDefinition_step4_content.
        /// </summary>
        public static string deviceLink_highDefinition_step4_content {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step4_content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_highDefinition_step4_title.
        /// </summary>
        public static string deviceLink_highDefinition_step4_title {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step4_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_highDefinition_stepTwoRun_btn.
        /// </summary>
        public static string deviceLink_highDefinition_stepTwoRun_btn {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_stepTwoRun_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_highDefinition_title.
        /// </summary>
        public static string deviceLink_highDefinition_title {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_Profprops_initial_btn.
        /// </summary>
        public static string deviceLink_Profprops_initial_btn {
            get {
                return ResourceManager.GetString("deviceLink_Profprops_initial_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_Progress_Explanation.
        /// </summary>
        public static string deviceLink_Progress_Explanation {
            get {
                return ResourceManager.GetString("deviceLink_Progress_Explanation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_Progress_Status.
        /// </summary>
        public static string deviceLink_Progress_Status {
            get {
                return ResourceManager.GetString("deviceLink_Progress_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_Progress_Step.
        /// </summary>
        public static string deviceLink_Progress_Step {
            get {
                return ResourceManager.GetString("deviceLink_Progress_Step", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_Progress_StepView.
        /// </summary>
        public static string deviceLink_Progress_StepView {
            get {
                return ResourceManager.GetString("deviceLink_Progress_StepView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_Progress_Title.
        /// </summary>
        public static string deviceLink_Progress_Title {
            get {
                return ResourceManager.GetString("deviceLink_Progress_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_Progress_ValueView.
        /// </summary>
        public static string deviceLink_Progress_ValueView {
            get {
                return ResourceManager.GetString("deviceLink_Progress_ValueView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_Property_Comment_Title.
        /// </summary>
        public static string deviceLink_Property_Comment_Title {
            get {
                return ResourceManager.GetString("deviceLink_Property_Comment_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_Property_Copyright_Title.
        /// </summary>
        public static string deviceLink_Property_Copyright_Title {
            get {
                return ResourceManager.GetString("deviceLink_Property_Copyright_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_Property_Description_Title.
        /// </summary>
        public static string deviceLink_Property_Description_Title {
            get {
                return ResourceManager.GetString("deviceLink_Property_Description_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_Property_Page_Title.
        /// </summary>
        public static string deviceLink_Property_Page_Title {
            get {
                return ResourceManager.GetString("deviceLink_Property_Page_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_Property_ProfileName_Title.
        /// </summary>
        public static string deviceLink_Property_ProfileName_Title {
            get {
                return ResourceManager.GetString("deviceLink_Property_ProfileName_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_RepeatedFinal_title.
        /// </summary>
        public static string deviceLink_RepeatedFinal_title {
            get {
                return ResourceManager.GetString("deviceLink_RepeatedFinal_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_RepeatedFinal_Touch_title.
        /// </summary>
        public static string deviceLink_RepeatedFinal_Touch_title {
            get {
                return ResourceManager.GetString("deviceLink_RepeatedFinal_Touch_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_targetArea_brightness.
        /// </summary>
        public static string deviceLink_targetArea_brightness {
            get {
                return ResourceManager.GetString("deviceLink_targetArea_brightness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_targetArea_brightnessOFF.
        /// </summary>
        public static string deviceLink_targetArea_brightnessOFF {
            get {
                return ResourceManager.GetString("deviceLink_targetArea_brightnessOFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_targetArea_hue.
        /// </summary>
        public static string deviceLink_targetArea_hue {
            get {
                return ResourceManager.GetString("deviceLink_targetArea_hue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_targetArea_hueOFF.
        /// </summary>
        public static string deviceLink_targetArea_hueOFF {
            get {
                return ResourceManager.GetString("deviceLink_targetArea_hueOFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLink_unsuppertedFiles.
        /// </summary>
        public static string deviceLink_unsuppertedFiles {
            get {
                return ResourceManager.GetString("deviceLink_unsuppertedFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLinkAdjustSave_title.
        /// </summary>
        public static string deviceLinkAdjustSave_title {
            get {
                return ResourceManager.GetString("deviceLinkAdjustSave_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLinkAjst_cmn_ajstoutcmyk.
        /// </summary>
        public static string deviceLinkAjst_cmn_ajstoutcmyk {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_ajstoutcmyk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLinkAjst_cmn_cmyk_8bitintrange.
        /// </summary>
        public static string deviceLinkAjst_cmn_cmyk_8bitintrange {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_cmyk_8bitintrange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLinkAjst_cmn_cmyk_percentrange.
        /// </summary>
        public static string deviceLinkAjst_cmn_cmyk_percentrange {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_cmyk_percentrange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLinkAjst_cmn_colorc.
        /// </summary>
        public static string deviceLinkAjst_cmn_colorc {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_colorc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLinkAjst_cmn_colork.
        /// </summary>
        public static string deviceLinkAjst_cmn_colork {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_colork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLinkAjst_cmn_colorm.
        /// </summary>
        public static string deviceLinkAjst_cmn_colorm {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_colorm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLinkAjst_cmn_colory.
        /// </summary>
        public static string deviceLinkAjst_cmn_colory {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_colory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLinkAjst_cmn_incmyk.
        /// </summary>
        public static string deviceLinkAjst_cmn_incmyk {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_incmyk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLinkAjst_cmn_keepcolor.
        /// </summary>
        public static string deviceLinkAjst_cmn_keepcolor {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_keepcolor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLinkAjst_cmn_keepK.
        /// </summary>
        public static string deviceLinkAjst_cmn_keepK {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_keepK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLinkAjst_cmn_name.
        /// </summary>
        public static string deviceLinkAjst_cmn_name {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLinkAjst_cmn_outcmyk.
        /// </summary>
        public static string deviceLinkAjst_cmn_outcmyk {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_outcmyk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLinkAjst_cmn_type.
        /// </summary>
        public static string deviceLinkAjst_cmn_type {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLinkAjst_cmn_unkeepcolor.
        /// </summary>
        public static string deviceLinkAjst_cmn_unkeepcolor {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_unkeepcolor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLinkAjst_cmn_valuetype.
        /// </summary>
        public static string deviceLinkAjst_cmn_valuetype {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_valuetype", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLinkAjst_cmyk_effect.
        /// </summary>
        public static string deviceLinkAjst_cmyk_effect {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmyk_effect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string deviceLinkAjst_cmyk_info.
        /// </summary>
        public static string deviceLinkAjst_cmyk_info {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmyk_info", resourceCulture);
            }
        }
    }
}
