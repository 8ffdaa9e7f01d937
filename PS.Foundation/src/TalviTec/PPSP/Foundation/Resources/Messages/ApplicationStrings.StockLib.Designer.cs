namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string spotColorEdit_useSpec_btn {
            get {
                return ResourceManager.GetString("spotColorEdit_useSpec_btn", resourceCulture);
            }
        }
        
        public static string spotColorHalftoneManager_cancel_btn {
            get {
                return ResourceManager.GetString("spotColorHalftoneManager_cancel_btn", resourceCulture);
            }
        }
        
        public static string spotColorHalftoneManager_title {
            get {
                return ResourceManager.GetString("spotColorHalftoneManager_title", resourceCulture);
            }
        }
        
        public static string spotColorHalftoneQuota_register_btn {
            get {
                return ResourceManager.GetString("spotColorHalftoneQuota_register_btn", resourceCulture);
            }
        }
        
        public static string spotColorHalftoneQuota_title {
            get {
                return ResourceManager.GetString("spotColorHalftoneQuota_title", resourceCulture);
            }
        }
        
        public static string spotColorHalftoneTarget_ok_btn {
            get {
                return ResourceManager.GetString("spotColorHalftoneTarget_ok_btn", resourceCulture);
            }
        }
        
        public static string spotColorHalftoneTarget_title {
            get {
                return ResourceManager.GetString("spotColorHalftoneTarget_title", resourceCulture);
            }
        }
        
        public static string spotColorList_search_watermark {
            get {
                return ResourceManager.GetString("spotColorList_search_watermark", resourceCulture);
            }
        }
        
        public static string spotColorManager_Category_All_Display_Value {
            get {
                return ResourceManager.GetString("spotColorManager_Category_All_Display_Value", resourceCulture);
            }
        }
        
        public static string spotColorManager_Category_All_Selected_Value {
            get {
                return ResourceManager.GetString("spotColorManager_Category_All_Selected_Value", resourceCulture);
            }
        }
        
        public static string spotColorManager_Category_Dic_Selected_Value {
            get {
                return ResourceManager.GetString("spotColorManager_Category_Dic_Selected_Value", resourceCulture);
            }
        }
        
        public static string spotColorManager_category_user_display_value {
            get {
                return ResourceManager.GetString("spotColorManager_category_user_display_value", resourceCulture);
            }
        }
        
        public static string spotColorManager_Category_User_Selected_Value {
            get {
                return ResourceManager.GetString("spotColorManager_Category_User_Selected_Value", resourceCulture);
            }
        }
        
        public static string spotColorManager_CMYK_Value {
            get {
                return ResourceManager.GetString("spotColorManager_CMYK_Value", resourceCulture);
            }
        }
        
        public static string spotColorManager_colorReplace_title {
            get {
                return ResourceManager.GetString("spotColorManager_colorReplace_title", resourceCulture);
            }
        }
        
        public static string spotColorManager_Lab_Value {
            get {
                return ResourceManager.GetString("spotColorManager_Lab_Value", resourceCulture);
            }
        }
        
        public static string spotColorManager_select_title {
            get {
                return ResourceManager.GetString("spotColorManager_select_title", resourceCulture);
            }
        }
        
        public static string spotColorNew_title {
            get {
                return ResourceManager.GetString("spotColorNew_title", resourceCulture);
            }
        }
        
        public static string spotColorPalette_nextStep_btn {
            get {
                return ResourceManager.GetString("spotColorPalette_nextStep_btn", resourceCulture);
            }
        }
        
        public static string spotColorPalette_number_lbl {
            get {
                return ResourceManager.GetString("spotColorPalette_number_lbl", resourceCulture);
            }
        }
        
        public static string spotColorPalette_previousStep_btn {
            get {
                return ResourceManager.GetString("spotColorPalette_previousStep_btn", resourceCulture);
            }
        }
        
        public static string spotColorPalette_print_accordion {
            get {
                return ResourceManager.GetString("spotColorPalette_print_accordion", resourceCulture);
            }
        }
        
        public static string spotColorPalette_regist_accordion {
            get {
                return ResourceManager.GetString("spotColorPalette_regist_accordion", resourceCulture);
            }
        }
        
        public static string spotColorPalette_regist_btn {
            get {
                return ResourceManager.GetString("spotColorPalette_regist_btn", resourceCulture);
            }
        }
        
        public static string spotColorPalette_regist_lbl {
            get {
                return ResourceManager.GetString("spotColorPalette_regist_lbl", resourceCulture);
            }
        }
        
        public static string spotColorPalette_registBack_lbl {
            get {
                return ResourceManager.GetString("spotColorPalette_registBack_lbl", resourceCulture);
            }
        }
        
        public static string spotColorPalette_registName_lbl {
            get {
                return ResourceManager.GetString("spotColorPalette_registName_lbl", resourceCulture);
            }
        }
        
        public static string spotColorPalette_registNo_lbl {
            get {
                return ResourceManager.GetString("spotColorPalette_registNo_lbl", resourceCulture);
            }
        }
        
        public static string spotColorPalette_step1_lbl {
            get {
                return ResourceManager.GetString("spotColorPalette_step1_lbl", resourceCulture);
            }
        }
        
        public static string spotColorPalette_step2_lbl {
            get {
                return ResourceManager.GetString("spotColorPalette_step2_lbl", resourceCulture);
            }
        }
        
        public static string spotColorPalette_title {
            get {
                return ResourceManager.GetString("spotColorPalette_title", resourceCulture);
            }
        }
        
        public static string spotColorPaletteRegistNo_lbl {
            get {
                return ResourceManager.GetString("spotColorPaletteRegistNo_lbl", resourceCulture);
            }
        }
        
        public static string spotColorPreferences_colorMode_title {
            get {
                return ResourceManager.GetString("spotColorPreferences_colorMode_title", resourceCulture);
            }
        }
        
        public static string spotColorPreferences_intent_title {
            get {
                return ResourceManager.GetString("spotColorPreferences_intent_title", resourceCulture);
            }
        }
        
        public static string spotColorPreferences_printer_title {
            get {
                return ResourceManager.GetString("spotColorPreferences_printer_title", resourceCulture);
            }
        }
        
        public static string spotColorPreferences_profile_btn {
            get {
                return ResourceManager.GetString("spotColorPreferences_profile_btn", resourceCulture);
            }
        }
        
        public static string spotColorPreferences_Profile_title {
            get {
                return ResourceManager.GetString("spotColorPreferences_Profile_title", resourceCulture);
            }
        }
        
        public static string spotColorPreferences_select_btn {
            get {
                return ResourceManager.GetString("spotColorPreferences_select_btn", resourceCulture);
            }
        }
        
        public static string spotColorPreferences_spotColorCorrectionProfile_title {
            get {
                return ResourceManager.GetString("spotColorPreferences_spotColorCorrectionProfile_title", resourceCulture);
            }
        }
        
        public static string spotColorPreferences_title {
            get {
                return ResourceManager.GetString("spotColorPreferences_title", resourceCulture);
            }
        }
        
        public static string SpotColorPrintSimulation_Add_Color_btn {
            get {
                return ResourceManager.GetString("SpotColorPrintSimulation_Add_Color_btn", resourceCulture);
            }
        }
        
        public static string SpotColorPrintSimulationDialog_Spot_Title {
            get {
                return ResourceManager.GetString("SpotColorPrintSimulationDialog_Spot_Title", resourceCulture);
            }
        }
        
        public static string spotColorReference_title {
            get {
                return ResourceManager.GetString("spotColorReference_title", resourceCulture);
            }
        }
        
        public static string spotColorTarget_Prencent_lbl {
            get {
                return ResourceManager.GetString("spotColorTarget_Prencent_lbl", resourceCulture);
            }
        }
        
        public static string spotColorTarget_Prencent100_lbl {
            get {
                return ResourceManager.GetString("spotColorTarget_Prencent100_lbl", resourceCulture);
            }
        }
        
        public static string spTonerEdit_lbl {
            get {
                return ResourceManager.GetString("spTonerEdit_lbl", resourceCulture);
            }
        }
        
        public static string SpTonerPattern_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("SpTonerPattern_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string spTonerToSpotColor_CMYK_Value {
            get {
                return ResourceManager.GetString("spTonerToSpotColor_CMYK_Value", resourceCulture);
            }
        }
        
        public static string spTonerToSpotColorEdit_chk {
            get {
                return ResourceManager.GetString("spTonerToSpotColorEdit_chk", resourceCulture);
            }
        }
        
        public static string spTonerToSpotColorManager_CMYK_Value {
            get {
                return ResourceManager.GetString("spTonerToSpotColorManager_CMYK_Value", resourceCulture);
            }
        }
        
        public static string star_Drop_btn {
            get {
                return ResourceManager.GetString("star_Drop_btn", resourceCulture);
            }
        }
        
        public static string startupPagePrintView_title {
            get {
                return ResourceManager.GetString("startupPagePrintView_title", resourceCulture);
            }
        }
        
        public static string status_title {
            get {
                return ResourceManager.GetString("status_title", resourceCulture);
            }
        }
        
        public static string statusContentView_jobCount_copy_indeterminate_lbl {
            get {
                return ResourceManager.GetString("statusContentView_jobCount_copy_indeterminate_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_jobCount_copy_lbl {
            get {
                return ResourceManager.GetString("statusContentView_jobCount_copy_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_jobCount_copy_only_indeterminate_lbl {
            get {
                return ResourceManager.GetString("statusContentView_jobCount_copy_only_indeterminate_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_jobCount_copy_only_lbl {
            get {
                return ResourceManager.GetString("statusContentView_jobCount_copy_only_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_jobCount_indeterminate_lbl {
            get {
                return ResourceManager.GetString("statusContentView_jobCount_indeterminate_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_jobCount_lbl {
            get {
                return ResourceManager.GetString("statusContentView_jobCount_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_jobCount_lcds_indeterminate_lbl {
            get {
                return ResourceManager.GetString("statusContentView_jobCount_lcds_indeterminate_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_jobCount_lcds_lbl {
            get {
                return ResourceManager.GetString("statusContentView_jobCount_lcds_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_jobCount_lcds_report_indeterminate_lbl {
            get {
                return ResourceManager.GetString("statusContentView_jobCount_lcds_report_indeterminate_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_jobCount_report_only_indeterminate_lbl {
            get {
                return ResourceManager.GetString("statusContentView_jobCount_report_only_indeterminate_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_jobCount_report_only_lbl {
            get {
                return ResourceManager.GetString("statusContentView_jobCount_report_only_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_jobInfo_copies_lbl {
            get {
                return ResourceManager.GetString("statusContentView_jobInfo_copies_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_jobInfo_fileName_lbl {
            get {
                return ResourceManager.GetString("statusContentView_jobInfo_fileName_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_jobInfo_format_lbl {
            get {
                return ResourceManager.GetString("statusContentView_jobInfo_format_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_jobInfo_jobId_lbl {
            get {
                return ResourceManager.GetString("statusContentView_jobInfo_jobId_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_jobInfo_logicalPrinter_lbl {
            get {
                return ResourceManager.GetString("statusContentView_jobInfo_logicalPrinter_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_jobInfo_owner_lbl {
            get {
                return ResourceManager.GetString("statusContentView_jobInfo_owner_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_jobInfo_receivedDate_lbl {
            get {
                return ResourceManager.GetString("statusContentView_jobInfo_receivedDate_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_jobInfo_tag_lbl {
            get {
                return ResourceManager.GetString("statusContentView_jobInfo_tag_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_OutputSamplePage_btn {
            get {
                return ResourceManager.GetString("statusContentView_OutputSamplePage_btn", resourceCulture);
            }
        }
        
        public static string statusContentView_Pause_btn {
            get {
                return ResourceManager.GetString("statusContentView_Pause_btn", resourceCulture);
            }
        }
        
        public static string statusContentView_percentage_lbl {
            get {
                return ResourceManager.GetString("statusContentView_percentage_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_remainingTime_lbl {
            get {
                return ResourceManager.GetString("statusContentView_remainingTime_lbl", resourceCulture);
            }
        }
        
        public static string statusContentView_Resume_btn {
            get {
                return ResourceManager.GetString("statusContentView_Resume_btn", resourceCulture);
            }
        }
        
        public static string stock_calib_150dot {
            get {
                return ResourceManager.GetString("stock_calib_150dot", resourceCulture);
            }
        }
        
        public static string stock_calib_200_300dot {
            get {
                return ResourceManager.GetString("stock_calib_200_300dot", resourceCulture);
            }
        }
        
        public static string stock_calib_200dot {
            get {
                return ResourceManager.GetString("stock_calib_200dot", resourceCulture);
            }
        }
        
        public static string stock_calib_200line {
            get {
                return ResourceManager.GetString("stock_calib_200line", resourceCulture);
            }
        }
        
        public static string stock_calib_300dot {
            get {
                return ResourceManager.GetString("stock_calib_300dot", resourceCulture);
            }
        }
        
        public static string stock_calib_600dot {
            get {
                return ResourceManager.GetString("stock_calib_600dot", resourceCulture);
            }
        }
        
        public static string stock_calib_name_lbl {
            get {
                return ResourceManager.GetString("stock_calib_name_lbl", resourceCulture);
            }
        }
        
        public static string stock_coat_type_lbl {
            get {
                return ResourceManager.GetString("stock_coat_type_lbl", resourceCulture);
            }
        }
        
        public static string stock_color_custom_lbl {
            get {
                return ResourceManager.GetString("stock_color_custom_lbl", resourceCulture);
            }
        }
        
        public static string stock_color_lbl {
            get {
                return ResourceManager.GetString("stock_color_lbl", resourceCulture);
            }
        }
        
        public static string stock_drilled_lbl {
            get {
                return ResourceManager.GetString("stock_drilled_lbl", resourceCulture);
            }
        }
        
        public static string stock_grain_lbl {
            get {
                return ResourceManager.GetString("stock_grain_lbl", resourceCulture);
            }
        }
        
        public static string stock_gross_lbl {
            get {
                return ResourceManager.GetString("stock_gross_lbl", resourceCulture);
            }
        }
        
        public static string Stock_Import_FileSelect {
            get {
                return ResourceManager.GetString("Stock_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string stock_length_lbl {
            get {
                return ResourceManager.GetString("stock_length_lbl", resourceCulture);
            }
        }
        
        public static string stock_name_lbl {
            get {
                return ResourceManager.GetString("stock_name_lbl", resourceCulture);
            }
        }
        
        public static string stock_paper_weight_lbl {
            get {
                return ResourceManager.GetString("stock_paper_weight_lbl", resourceCulture);
            }
        }
        
        public static string stock_preprint_name_lbl {
            get {
                return ResourceManager.GetString("stock_preprint_name_lbl", resourceCulture);
            }
        }
        
        public static string stock_real_size_lbl {
            get {
                return ResourceManager.GetString("stock_real_size_lbl", resourceCulture);
            }
        }
        
        public static string Stock_resource_comment_lbl {
            get {
                return ResourceManager.GetString("Stock_resource_comment_lbl", resourceCulture);
            }
        }
        
        public static string Stock_Resource_Export_title {
            get {
                return ResourceManager.GetString("Stock_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string Stock_Resource_Import_title {
            get {
                return ResourceManager.GetString("Stock_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string stock_sequence_lbl {
            get {
                return ResourceManager.GetString("stock_sequence_lbl", resourceCulture);
            }
        }
        
        public static string stock_size_lbl {
            get {
                return ResourceManager.GetString("stock_size_lbl", resourceCulture);
            }
        }
        
        public static string stock_tabbed_lbl {
            get {
                return ResourceManager.GetString("stock_tabbed_lbl", resourceCulture);
            }
        }
        
        public static string stock_type_custom_lbl {
            get {
                return ResourceManager.GetString("stock_type_custom_lbl", resourceCulture);
            }
        }
        
        public static string stock_type_lbl {
            get {
                return ResourceManager.GetString("stock_type_lbl", resourceCulture);
            }
        }
        
        public static string stock_width_lbl {
            get {
                return ResourceManager.GetString("stock_width_lbl", resourceCulture);
            }
        }
        
        public static string StockDetailInfo_title_lbl {
            get {
                return ResourceManager.GetString("StockDetailInfo_title_lbl", resourceCulture);
            }
        }
        
        public static string StockLib_bCheckCodePrint {
            get {
                return ResourceManager.GetString("StockLib_bCheckCodePrint", resourceCulture);
            }
        }
        
        public static string StockLib_bPageNo {
            get {
                return ResourceManager.GetString("StockLib_bPageNo", resourceCulture);
            }
        }
        
        public static string StockLib_bPrePrint {
            get {
                return ResourceManager.GetString("StockLib_bPrePrint", resourceCulture);
            }
        }
        
        public static string StockLib_bRegisterMark {
            get {
                return ResourceManager.GetString("StockLib_bRegisterMark", resourceCulture);
            }
        }
        
        public static string StockLib_bTomboMark {
            get {
                return ResourceManager.GetString("StockLib_bTomboMark", resourceCulture);
            }
        }
        
        public static string StockLib_CheckCode_HorizonPos {
            get {
                return ResourceManager.GetString("StockLib_CheckCode_HorizonPos", resourceCulture);
            }
        }
        
        public static string StockLib_CheckCode_Inside {
            get {
                return ResourceManager.GetString("StockLib_CheckCode_Inside", resourceCulture);
            }
        }
        
        public static string StockLib_CheckCode_NotUse {
            get {
                return ResourceManager.GetString("StockLib_CheckCode_NotUse", resourceCulture);
            }
        }
        
        public static string StockLib_CheckCode_Outside {
            get {
                return ResourceManager.GetString("StockLib_CheckCode_Outside", resourceCulture);
            }
        }
        
        public static string StockLib_CheckCode_OutsideEqual {
            get {
                return ResourceManager.GetString("StockLib_CheckCode_OutsideEqual", resourceCulture);
            }
        }
        
        public static string StockLib_CheckCode_Unit {
            get {
                return ResourceManager.GetString("StockLib_CheckCode_Unit", resourceCulture);
            }
        }
        
        public static string StockLib_CheckCode_Use {
            get {
                return ResourceManager.GetString("StockLib_CheckCode_Use", resourceCulture);
            }
        }
        
        public static string StockLib_CheckCode_VerticlePos {
            get {
                return ResourceManager.GetString("StockLib_CheckCode_VerticlePos", resourceCulture);
            }
        }
        
        public static string StockLib_lbl_CheckCode {
            get {
                return ResourceManager.GetString("StockLib_lbl_CheckCode", resourceCulture);
            }
        }
        
        public static string StockLib_lbl_CoatingMaterial {
            get {
                return ResourceManager.GetString("StockLib_lbl_CoatingMaterial", resourceCulture);
            }
        }
        
        public static string StockLib_lbl_CueSignalSelect {
            get {
                return ResourceManager.GetString("StockLib_lbl_CueSignalSelect", resourceCulture);
            }
        }
        
        public static string StockLib_lbl_InkSeparatorPage {
            get {
                return ResourceManager.GetString("StockLib_lbl_InkSeparatorPage", resourceCulture);
            }
        }
        
        public static string StockLib_lbl_PageNo {
            get {
                return ResourceManager.GetString("StockLib_lbl_PageNo", resourceCulture);
            }
        }
        
        public static string StockLib_lbl_PaperLength {
            get {
                return ResourceManager.GetString("StockLib_lbl_PaperLength", resourceCulture);
            }
        }
        
        public static string StockLib_lbl_PaperLength_Scope {
            get {
                return ResourceManager.GetString("StockLib_lbl_PaperLength_Scope", resourceCulture);
            }
        }
        
        public static string StockLib_lbl_PaperLength_Unit {
            get {
                return ResourceManager.GetString("StockLib_lbl_PaperLength_Unit", resourceCulture);
            }
        }
        
        public static string StockLib_lbl_PaperWidth {
            get {
                return ResourceManager.GetString("StockLib_lbl_PaperWidth", resourceCulture);
            }
        }
        
        public static string StockLib_lbl_PaperWidth_Scope {
            get {
                return ResourceManager.GetString("StockLib_lbl_PaperWidth_Scope", resourceCulture);
            }
        }
        
        public static string StockLib_lbl_PaperWidth_Unit {
            get {
                return ResourceManager.GetString("StockLib_lbl_PaperWidth_Unit", resourceCulture);
            }
        }
        
        public static string StockLib_lbl_PinHole {
            get {
                return ResourceManager.GetString("StockLib_lbl_PinHole", resourceCulture);
            }
        }
        
        public static string StockLib_lbl_RegisterMark {
            get {
                return ResourceManager.GetString("StockLib_lbl_RegisterMark", resourceCulture);
            }
        }
        
        public static string StockLib_lbl_SetSheetNum {
            get {
                return ResourceManager.GetString("StockLib_lbl_SetSheetNum", resourceCulture);
            }
        }
        
        public static string StockLib_lbl_TomboMark {
            get {
                return ResourceManager.GetString("StockLib_lbl_TomboMark", resourceCulture);
            }
        }
        
        public static string StockLib_Mark {
            get {
                return ResourceManager.GetString("StockLib_Mark", resourceCulture);
            }
        }
        
        public static string StockLib_PageNo_HorizonPos {
            get {
                return ResourceManager.GetString("StockLib_PageNo_HorizonPos", resourceCulture);
            }
        }
        
        public static string StockLib_PageNo_Inside {
            get {
                return ResourceManager.GetString("StockLib_PageNo_Inside", resourceCulture);
            }
        }
        
        public static string StockLib_PageNo_NotUse {
            get {
                return ResourceManager.GetString("StockLib_PageNo_NotUse", resourceCulture);
            }
        }
        
        public static string StockLib_PageNo_Outside {
            get {
                return ResourceManager.GetString("StockLib_PageNo_Outside", resourceCulture);
            }
        }
        
        public static string StockLib_PageNo_OutsideEqual {
            get {
                return ResourceManager.GetString("StockLib_PageNo_OutsideEqual", resourceCulture);
            }
        }
        
        public static string StockLib_PageNo_Unit {
            get {
                return ResourceManager.GetString("StockLib_PageNo_Unit", resourceCulture);
            }
        }
        
        public static string StockLib_PageNo_Use {
            get {
                return ResourceManager.GetString("StockLib_PageNo_Use", resourceCulture);
            }
        }
        
        public static string StockLib_PageNo_VerticlePos {
            get {
                return ResourceManager.GetString("StockLib_PageNo_VerticlePos", resourceCulture);
            }
        }
        
        public static string StockLib_PrePrint_NotUse {
            get {
                return ResourceManager.GetString("StockLib_PrePrint_NotUse", resourceCulture);
            }
        }
        
        public static string StockLib_PrePrint_Use {
            get {
                return ResourceManager.GetString("StockLib_PrePrint_Use", resourceCulture);
            }
        }
        
        public static string StockLib_Preview_DUPMark_lbl {
            get {
                return ResourceManager.GetString("StockLib_Preview_DUPMark_lbl", resourceCulture);
            }
        }
        
        public static string StockLib_Preview_PageNumber_lbl {
            get {
                return ResourceManager.GetString("StockLib_Preview_PageNumber_lbl", resourceCulture);
            }
        }
        
        public static string StockLib_Preview_RegistMark_lbl {
            get {
                return ResourceManager.GetString("StockLib_Preview_RegistMark_lbl", resourceCulture);
            }
        }
        
        public static string StockLib_Preview_ROFMark_lbl {
            get {
                return ResourceManager.GetString("StockLib_Preview_ROFMark_lbl", resourceCulture);
            }
        }
        
        public static string StockLib_Preview_TOFMark_lbl {
            get {
                return ResourceManager.GetString("StockLib_Preview_TOFMark_lbl", resourceCulture);
            }
        }
        
        public static string StockLib_Preview_TomboMark_lbl {
            get {
                return ResourceManager.GetString("StockLib_Preview_TomboMark_lbl", resourceCulture);
            }
        }
        
        public static string StockLib_Preview_VerifyCode_lbl {
            get {
                return ResourceManager.GetString("StockLib_Preview_VerifyCode_lbl", resourceCulture);
            }
        }
        
        public static string StockLib_PrintSide {
            get {
                return ResourceManager.GetString("StockLib_PrintSide", resourceCulture);
            }
        }
        
        public static string StockLib_PrintSide_Inside {
            get {
                return ResourceManager.GetString("StockLib_PrintSide_Inside", resourceCulture);
            }
        }
        
        public static string StockLib_PrintSide_Outside {
            get {
                return ResourceManager.GetString("StockLib_PrintSide_Outside", resourceCulture);
            }
        }
        
        public static string StockLib_RegisterMark_HorizonPos {
            get {
                return ResourceManager.GetString("StockLib_RegisterMark_HorizonPos", resourceCulture);
            }
        }
        
        public static string StockLib_RegisterMark_HorizonSize {
            get {
                return ResourceManager.GetString("StockLib_RegisterMark_HorizonSize", resourceCulture);
            }
        }
        
        public static string StockLib_RegisterMark_Inside {
            get {
                return ResourceManager.GetString("StockLib_RegisterMark_Inside", resourceCulture);
            }
        }
        
        public static string StockLib_RegisterMark_NotUse {
            get {
                return ResourceManager.GetString("StockLib_RegisterMark_NotUse", resourceCulture);
            }
        }
        
        public static string StockLib_RegisterMark_Outside {
            get {
                return ResourceManager.GetString("StockLib_RegisterMark_Outside", resourceCulture);
            }
        }
        
        public static string StockLib_RegisterMark_OutsideEqual {
            get {
                return ResourceManager.GetString("StockLib_RegisterMark_OutsideEqual", resourceCulture);
            }
        }
        
        public static string StockLib_RegisterMark_Unit {
            get {
                return ResourceManager.GetString("StockLib_RegisterMark_Unit", resourceCulture);
            }
        }
        
        public static string StockLib_RegisterMark_Use {
            get {
                return ResourceManager.GetString("StockLib_RegisterMark_Use", resourceCulture);
            }
        }
        
        public static string StockLib_RegisterMark_VerticlePos {
            get {
                return ResourceManager.GetString("StockLib_RegisterMark_VerticlePos", resourceCulture);
            }
        }
        
        public static string StockLib_RegisterMark_VerticleSize {
            get {
                return ResourceManager.GetString("StockLib_RegisterMark_VerticleSize", resourceCulture);
            }
        }
        
        public static string StockLib_Resource_Copy_Title {
            get {
                return ResourceManager.GetString("StockLib_Resource_Copy_Title", resourceCulture);
            }
        }
        
        public static string StockLib_Resource_Edit_Title {
            get {
                return ResourceManager.GetString("StockLib_Resource_Edit_Title", resourceCulture);
            }
        }
        
        public static string StockLib_Resource_New_Title {
            get {
                return ResourceManager.GetString("StockLib_Resource_New_Title", resourceCulture);
            }
        }
        
        public static string StockLib_Resource_Reference_Title {
            get {
                return ResourceManager.GetString("StockLib_Resource_Reference_Title", resourceCulture);
            }
        }
        
        public static string StockLib_ROF_Mark {
            get {
                return ResourceManager.GetString("StockLib_ROF_Mark", resourceCulture);
            }
        }
        
        public static string StockLib_Setting_Title {
            get {
                return ResourceManager.GetString("StockLib_Setting_Title", resourceCulture);
            }
        }
        
        public static string StockLib_SystemSetting_Use {
            get {
                return ResourceManager.GetString("StockLib_SystemSetting_Use", resourceCulture);
            }
        }
        
        public static string StockLib_TOF_Mark {
            get {
                return ResourceManager.GetString("StockLib_TOF_Mark", resourceCulture);
            }
        }
        
        public static string StockLib_TomboMark_HorizonPos {
            get {
                return ResourceManager.GetString("StockLib_TomboMark_HorizonPos", resourceCulture);
            }
        }
        
        public static string StockLib_TomboMark_Inside {
            get {
                return ResourceManager.GetString("StockLib_TomboMark_Inside", resourceCulture);
            }
        }
        
        public static string StockLib_TomboMark_NotUse {
            get {
                return ResourceManager.GetString("StockLib_TomboMark_NotUse", resourceCulture);
            }
        }
        
        public static string StockLib_TomboMark_Outside {
            get {
                return ResourceManager.GetString("StockLib_TomboMark_Outside", resourceCulture);
            }
        }
        
        public static string StockLib_TomboMark_OutsideEqual {
            get {
                return ResourceManager.GetString("StockLib_TomboMark_OutsideEqual", resourceCulture);
            }
        }
        
        public static string StockLib_TomboMark_Unit {
            get {
                return ResourceManager.GetString("StockLib_TomboMark_Unit", resourceCulture);
            }
        }
        
        public static string StockLib_TomboMark_Use {
            get {
                return ResourceManager.GetString("StockLib_TomboMark_Use", resourceCulture);
            }
        }
        
        public static string StockLib_TomboMark_VerticlePos {
            get {
                return ResourceManager.GetString("StockLib_TomboMark_VerticlePos", resourceCulture);
            }
        }
        
        public static string StockLib_TradMode_Use {
            get {
                return ResourceManager.GetString("StockLib_TradMode_Use", resourceCulture);
            }
        }
        
        public static string StockLib_UnitSelectMode {
            get {
                return ResourceManager.GetString("StockLib_UnitSelectMode", resourceCulture);
            }
        }
        
        public static string StockLibMgr_allocate_button {
            get {
                return ResourceManager.GetString("StockLibMgr_allocate_button", resourceCulture);
            }
        }
        
        public static string StockList_Edit_lbl {
            get {
                return ResourceManager.GetString("StockList_Edit_lbl", resourceCulture);
            }
        }
        
        public static string StockList_lbl {
            get {
                return ResourceManager.GetString("StockList_lbl", resourceCulture);
            }
        }
        
        public static string StockList_New_lbl {
            get {
                return ResourceManager.GetString("StockList_New_lbl", resourceCulture);
            }
        }
        
        public static string stockList_select_lbl {
            get {
                return ResourceManager.GetString("stockList_select_lbl", resourceCulture);
            }
        }
        
        public static string stockresView_pinhole_disable_combo {
            get {
                return ResourceManager.GetString("stockresView_pinhole_disable_combo", resourceCulture);
            }
        }
        
        public static string stockresView_pinhole_enable_combo {
            get {
                return ResourceManager.GetString("stockresView_pinhole_enable_combo", resourceCulture);
            }
        }
        
        public static string stop_btn {
            get {
                return ResourceManager.GetString("stop_btn", resourceCulture);
            }
        }
        
        public static string Stop_Title {
            get {
                return ResourceManager.GetString("Stop_Title", resourceCulture);
            }
        }
        
        public static string stopProcessingView_cancel_radio {
            get {
                return ResourceManager.GetString("stopProcessingView_cancel_radio", resourceCulture);
            }
        }
        
        public static string stopProcessingView_label {
            get {
                return ResourceManager.GetString("stopProcessingView_label", resourceCulture);
            }
        }
        
        public static string stopProcessingView_normal_radio {
            get {
                return ResourceManager.GetString("stopProcessingView_normal_radio", resourceCulture);
            }
        }
        
        public static string stopProcessingView_title {
            get {
                return ResourceManager.GetString("stopProcessingView_title", resourceCulture);
            }
        }
        
        public static string storage_btn {
            get {
                return ResourceManager.GetString("storage_btn", resourceCulture);
            }
        }
    }
}
