namespace VELDEVAN.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string CustomImposer_Front_title {
            get {
                return ResourceManager.GetString("CustomImposer_Front_title", resourceCulture);
            }
        }
        
        public static string CustomImposer_Last_title {
            get {
                return ResourceManager.GetString("CustomImposer_Last_title", resourceCulture);
            }
        }
        
        public static string CustomImposer_NoTransparent_title {
            get {
                return ResourceManager.GetString("CustomImposer_NoTransparent_title", resourceCulture);
            }
        }
        
        public static string CustomImposer_Redo_title {
            get {
                return ResourceManager.GetString("CustomImposer_Redo_title", resourceCulture);
            }
        }
        
        public static string CustomImposer_Rotate_title {
            get {
                return ResourceManager.GetString("CustomImposer_Rotate_title", resourceCulture);
            }
        }
        
        public static string CustomImposer_title_lbl {
            get {
                return ResourceManager.GetString("CustomImposer_title_lbl", resourceCulture);
            }
        }
        
        public static string CustomImposer_Transparent_title {
            get {
                return ResourceManager.GetString("CustomImposer_Transparent_title", resourceCulture);
            }
        }
        
        public static string CustomImposer_Undo_title {
            get {
                return ResourceManager.GetString("CustomImposer_Undo_title", resourceCulture);
            }
        }
        
        public static string CustomImposerBookBind_Null_Title {
            get {
                return ResourceManager.GetString("CustomImposerBookBind_Null_Title", resourceCulture);
            }
        }
        
        public static string CustomImposerChangePageSize {
            get {
                return ResourceManager.GetString("CustomImposerChangePageSize", resourceCulture);
            }
        }
        
        public static string CustomImposerCoordinate_Label {
            get {
                return ResourceManager.GetString("CustomImposerCoordinate_Label", resourceCulture);
            }
        }
        
        public static string CustomImposerLayout_Range {
            get {
                return ResourceManager.GetString("CustomImposerLayout_Range", resourceCulture);
            }
        }
        
        public static string CustomImposerNewPage_title {
            get {
                return ResourceManager.GetString("CustomImposerNewPage_title", resourceCulture);
            }
        }
        
        public static string CustomImposerOriginalPageSize {
            get {
                return ResourceManager.GetString("CustomImposerOriginalPageSize", resourceCulture);
            }
        }
        
        public static string CustomImposerPage_Label {
            get {
                return ResourceManager.GetString("CustomImposerPage_Label", resourceCulture);
            }
        }
        
        public static string CustomImposerPageSizeWarning {
            get {
                return ResourceManager.GetString("CustomImposerPageSizeWarning", resourceCulture);
            }
        }
        
        public static string CustomImposerPaperHeight {
            get {
                return ResourceManager.GetString("CustomImposerPaperHeight", resourceCulture);
            }
        }
        
        public static string CustomImposerPaperHeight_Title {
            get {
                return ResourceManager.GetString("CustomImposerPaperHeight_Title", resourceCulture);
            }
        }
        
        public static string CustomImposerPaperWidth {
            get {
                return ResourceManager.GetString("CustomImposerPaperWidth", resourceCulture);
            }
        }
        
        public static string CustomImposerPaperWidth_Title {
            get {
                return ResourceManager.GetString("CustomImposerPaperWidth_Title", resourceCulture);
            }
        }
        
        public static string CustomImposerRepeat_Range {
            get {
                return ResourceManager.GetString("CustomImposerRepeat_Range", resourceCulture);
            }
        }
        
        public static string CustomImposerRepeat_Setting {
            get {
                return ResourceManager.GetString("CustomImposerRepeat_Setting", resourceCulture);
            }
        }
        
        public static string CustomImposerSize_Label {
            get {
                return ResourceManager.GetString("CustomImposerSize_Label", resourceCulture);
            }
        }
        
        public static string CustomImposerSummaryPrint_title {
            get {
                return ResourceManager.GetString("CustomImposerSummaryPrint_title", resourceCulture);
            }
        }
        
        public static string CustomImposerThumbnailAspectratioKeep {
            get {
                return ResourceManager.GetString("CustomImposerThumbnailAspectratioKeep", resourceCulture);
            }
        }
        
        public static string CustomImposerThumbnailEdit_Title {
            get {
                return ResourceManager.GetString("CustomImposerThumbnailEdit_Title", resourceCulture);
            }
        }
        
        public static string CustomImposition_Resource_Copy_title {
            get {
                return ResourceManager.GetString("CustomImposition_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string CustomImposition_Resource_Edit_title {
            get {
                return ResourceManager.GetString("CustomImposition_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string CustomImposition_Resource_Export_title {
            get {
                return ResourceManager.GetString("CustomImposition_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string CustomImposition_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("CustomImposition_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string CustomImposition_Resource_Import_title {
            get {
                return ResourceManager.GetString("CustomImposition_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string CustomImposition_Resource_New_title {
            get {
                return ResourceManager.GetString("CustomImposition_Resource_New_title", resourceCulture);
            }
        }
        
        public static string CustomImposition_Resource_Reference_title {
            get {
                return ResourceManager.GetString("CustomImposition_Resource_Reference_title", resourceCulture);
            }
        }
        
        public static string customImpositionManager_select_title {
            get {
                return ResourceManager.GetString("customImpositionManager_select_title", resourceCulture);
            }
        }
        
        public static string customImpositionManager_title {
            get {
                return ResourceManager.GetString("customImpositionManager_title", resourceCulture);
            }
        }
        
        public static string CustomNote_Resource_Copy_title {
            get {
                return ResourceManager.GetString("CustomNote_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string CustomNote_Resource_Edit_title {
            get {
                return ResourceManager.GetString("CustomNote_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string CustomNote_Resource_Export_title {
            get {
                return ResourceManager.GetString("CustomNote_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string CustomNote_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("CustomNote_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string CustomNote_Resource_Import_title {
            get {
                return ResourceManager.GetString("CustomNote_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string CustomNote_Resource_New_title {
            get {
                return ResourceManager.GetString("CustomNote_Resource_New_title", resourceCulture);
            }
        }
        
        public static string CustomNote_Resource_Reference_title {
            get {
                return ResourceManager.GetString("CustomNote_Resource_Reference_title", resourceCulture);
            }
        }
        
        public static string CustomNote_Setting_title {
            get {
                return ResourceManager.GetString("CustomNote_Setting_title", resourceCulture);
            }
        }
        
        public static string CustomPaperSizeHTitle {
            get {
                return ResourceManager.GetString("CustomPaperSizeHTitle", resourceCulture);
            }
        }
        
        public static string CustomPaperSizeWTitle {
            get {
                return ResourceManager.GetString("CustomPaperSizeWTitle", resourceCulture);
            }
        }
        
        public static string CutMarkSetting_CutMarkOffset_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_CutMarkOffset_Title", resourceCulture);
            }
        }
        
        public static string CutMarkSetting_CutMarkOffsetX_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_CutMarkOffsetX_Title", resourceCulture);
            }
        }
        
        public static string CutMarkSetting_CutMarkOffsetY_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_CutMarkOffsetY_Title", resourceCulture);
            }
        }
        
        public static string CutMarkSetting_Height_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_Height_Title", resourceCulture);
            }
        }
        
        public static string CutMarkSetting_Size_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_Size_Title", resourceCulture);
            }
        }
        
        public static string CutMarkSetting_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_Title", resourceCulture);
            }
        }
        
        public static string CutMarkSetting_Width_Title {
            get {
                return ResourceManager.GetString("CutMarkSetting_Width_Title", resourceCulture);
            }
        }
        
        public static string CutMarkSettingOffset_Title {
            get {
                return ResourceManager.GetString("CutMarkSettingOffset_Title", resourceCulture);
            }
        }
        
        public static string CutMarkSettingSize_Title {
            get {
                return ResourceManager.GetString("CutMarkSettingSize_Title", resourceCulture);
            }
        }
        
        public static string decompress_Action {
            get {
                return ResourceManager.GetString("decompress_Action", resourceCulture);
            }
        }
        
        public static string decompress_SV_Title {
            get {
                return ResourceManager.GetString("decompress_SV_Title", resourceCulture);
            }
        }
        
        public static string decompression_SV_btn {
            get {
                return ResourceManager.GetString("decompression_SV_btn", resourceCulture);
            }
        }
        
        public static string degassing_Module_btn {
            get {
                return ResourceManager.GetString("degassing_Module_btn", resourceCulture);
            }
        }
        
        public static string Density_Preset_Dark {
            get {
                return ResourceManager.GetString("Density_Preset_Dark", resourceCulture);
            }
        }
        
        public static string Density_Preset_Dark1 {
            get {
                return ResourceManager.GetString("Density_Preset_Dark1", resourceCulture);
            }
        }
        
        public static string Density_Preset_Dark2 {
            get {
                return ResourceManager.GetString("Density_Preset_Dark2", resourceCulture);
            }
        }
        
        public static string Density_Preset_Init {
            get {
                return ResourceManager.GetString("Density_Preset_Init", resourceCulture);
            }
        }
        
        public static string Density_Preset_Level_High {
            get {
                return ResourceManager.GetString("Density_Preset_Level_High", resourceCulture);
            }
        }
        
        public static string Density_Preset_Level_Low {
            get {
                return ResourceManager.GetString("Density_Preset_Level_Low", resourceCulture);
            }
        }
        
        public static string Density_Preset_Light {
            get {
                return ResourceManager.GetString("Density_Preset_Light", resourceCulture);
            }
        }
        
        public static string Density_Preset_Light1 {
            get {
                return ResourceManager.GetString("Density_Preset_Light1", resourceCulture);
            }
        }
        
        public static string Density_Preset_Light2 {
            get {
                return ResourceManager.GetString("Density_Preset_Light2", resourceCulture);
            }
        }
        
        public static string Density_Preset_Standard {
            get {
                return ResourceManager.GetString("Density_Preset_Standard", resourceCulture);
            }
        }
        
        public static string Density_Preset_Standard0 {
            get {
                return ResourceManager.GetString("Density_Preset_Standard0", resourceCulture);
            }
        }
        
        public static string densityAdjust_copy_title {
            get {
                return ResourceManager.GetString("densityAdjust_copy_title", resourceCulture);
            }
        }
        
        public static string densityAdjust_edit_tilte {
            get {
                return ResourceManager.GetString("densityAdjust_edit_tilte", resourceCulture);
            }
        }
        
        public static string densityAdjust_export_tilte {
            get {
                return ResourceManager.GetString("densityAdjust_export_tilte", resourceCulture);
            }
        }
        
        public static string densityAdjust_import_tilte {
            get {
                return ResourceManager.GetString("densityAdjust_import_tilte", resourceCulture);
            }
        }
        
        public static string densityAdjust_mgr_title {
            get {
                return ResourceManager.GetString("densityAdjust_mgr_title", resourceCulture);
            }
        }
        
        public static string densityAdjust_new_tilte {
            get {
                return ResourceManager.GetString("densityAdjust_new_tilte", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_C_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_C_lbl", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_curve_x_100 {
            get {
                return ResourceManager.GetString("densityAdjust_prop_curve_x_100", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_curve_x_50 {
            get {
                return ResourceManager.GetString("densityAdjust_prop_curve_x_50", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_curve_y_0 {
            get {
                return ResourceManager.GetString("densityAdjust_prop_curve_y_0", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_curve_y_100 {
            get {
                return ResourceManager.GetString("densityAdjust_prop_curve_y_100", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_curve_y_130 {
            get {
                return ResourceManager.GetString("densityAdjust_prop_curve_y_130", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_curve_y_minus_20 {
            get {
                return ResourceManager.GetString("densityAdjust_prop_curve_y_minus_20", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_except_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_except_lbl", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_G_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_G_lbl", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_K_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_K_lbl", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_M_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_M_lbl", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_name {
            get {
                return ResourceManager.GetString("densityAdjust_prop_name", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_O_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_O_lbl", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_point_error_title {
            get {
                return ResourceManager.GetString("densityAdjust_prop_point_error_title", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_RGB_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_RGB_lbl", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_V_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_V_lbl", resourceCulture);
            }
        }
        
        public static string densityAdjust_prop_Y_lbl {
            get {
                return ResourceManager.GetString("densityAdjust_prop_Y_lbl", resourceCulture);
            }
        }
        
        public static string densityAdjust_reference_tilte {
            get {
                return ResourceManager.GetString("densityAdjust_reference_tilte", resourceCulture);
            }
        }
        
        public static string densityAdjust_select_title {
            get {
                return ResourceManager.GetString("densityAdjust_select_title", resourceCulture);
            }
        }
        
        public static string descent_Title {
            get {
                return ResourceManager.GetString("descent_Title", resourceCulture);
            }
        }
        
        public static string dest_Title {
            get {
                return ResourceManager.GetString("dest_Title", resourceCulture);
            }
        }
        
        public static string detailedMode_setting_title {
            get {
                return ResourceManager.GetString("detailedMode_setting_title", resourceCulture);
            }
        }
        
        public static string deviceLink_comma {
            get {
                return ResourceManager.GetString("deviceLink_comma", resourceCulture);
            }
        }
        
        public static string deviceLink_ConfirmNewProps_adjust {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_adjust", resourceCulture);
            }
        }
        
        public static string deviceLink_ConfirmNewProps_explain {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_explain", resourceCulture);
            }
        }
        
        public static string deviceLink_ConfirmNewProps_propsTabName {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_propsTabName", resourceCulture);
            }
        }
        
        public static string deviceLink_ConfirmNewProps_Run_btn {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_Run_btn", resourceCulture);
            }
        }
        
        public static string deviceLink_ConfirmNewProps_saveAsTxt {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_saveAsTxt", resourceCulture);
            }
        }
        
        public static string deviceLink_ConfirmNewProps_StandardProfile_Title {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_StandardProfile_Title", resourceCulture);
            }
        }
        
        public static string deviceLink_ConfirmNewProps_StandardProfile_UseCheck {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_StandardProfile_UseCheck", resourceCulture);
            }
        }
        
        public static string deviceLink_ConfirmNewProps_title {
            get {
                return ResourceManager.GetString("deviceLink_ConfirmNewProps_title", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDataFileMsg {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDataFileMsg", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDataFileName {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDataFileName", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDataFileTitle {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDataFileTitle", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifference {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifference", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifference_LastTime {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifference_LastTime", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifference_ThisTime {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifference_ThisTime", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifference_TimeBeforeLast {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifference_TimeBeforeLast", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifferenceA1 {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceA1", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifferenceA2 {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceA2", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifferenceA3 {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceA3", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifferenceB1 {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceB1", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifferenceB2 {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceB2", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifferenceB3 {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceB3", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ColorDifferenceFinal {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ColorDifferenceFinal", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_FeedBackBtn {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_FeedBackBtn", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_FinalBtn {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_FinalBtn", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ProfileName {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ProfileName", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ProfileSelect {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ProfileSelect", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_ProfileTitle {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_ProfileTitle", resourceCulture);
            }
        }
        
        public static string deviceLink_FeedBack_TotalPatches {
            get {
                return ResourceManager.GetString("deviceLink_FeedBack_TotalPatches", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_information {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_information", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_run_btn1 {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_run_btn1", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_run_btn4 {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_run_btn4", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step1 {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step1", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step1_content {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step1_content", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step1_title {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step1_title", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step2 {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step2", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step2_content {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step2_content", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step2_title {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step2_title", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step3 {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step3", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step3_content {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step3_content", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step3_title {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step3_title", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step4 {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step4", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step4_content {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step4_content", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_step4_title {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_step4_title", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_stepTwoRun_btn {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_stepTwoRun_btn", resourceCulture);
            }
        }
        
        public static string deviceLink_highDefinition_title {
            get {
                return ResourceManager.GetString("deviceLink_highDefinition_title", resourceCulture);
            }
        }
        
        public static string deviceLink_Profprops_initial_btn {
            get {
                return ResourceManager.GetString("deviceLink_Profprops_initial_btn", resourceCulture);
            }
        }
        
        public static string deviceLink_Progress_Explanation {
            get {
                return ResourceManager.GetString("deviceLink_Progress_Explanation", resourceCulture);
            }
        }
        
        public static string deviceLink_Progress_Status {
            get {
                return ResourceManager.GetString("deviceLink_Progress_Status", resourceCulture);
            }
        }
        
        public static string deviceLink_Progress_Step {
            get {
                return ResourceManager.GetString("deviceLink_Progress_Step", resourceCulture);
            }
        }
        
        public static string deviceLink_Progress_StepView {
            get {
                return ResourceManager.GetString("deviceLink_Progress_StepView", resourceCulture);
            }
        }
        
        public static string deviceLink_Progress_Title {
            get {
                return ResourceManager.GetString("deviceLink_Progress_Title", resourceCulture);
            }
        }
        
        public static string deviceLink_Progress_ValueView {
            get {
                return ResourceManager.GetString("deviceLink_Progress_ValueView", resourceCulture);
            }
        }
        
        public static string deviceLink_Property_Comment_Title {
            get {
                return ResourceManager.GetString("deviceLink_Property_Comment_Title", resourceCulture);
            }
        }
        
        public static string deviceLink_Property_Copyright_Title {
            get {
                return ResourceManager.GetString("deviceLink_Property_Copyright_Title", resourceCulture);
            }
        }
        
        public static string deviceLink_Property_Description_Title {
            get {
                return ResourceManager.GetString("deviceLink_Property_Description_Title", resourceCulture);
            }
        }
        
        public static string deviceLink_Property_Page_Title {
            get {
                return ResourceManager.GetString("deviceLink_Property_Page_Title", resourceCulture);
            }
        }
        
        public static string deviceLink_Property_ProfileName_Title {
            get {
                return ResourceManager.GetString("deviceLink_Property_ProfileName_Title", resourceCulture);
            }
        }
        
        public static string deviceLink_RepeatedFinal_title {
            get {
                return ResourceManager.GetString("deviceLink_RepeatedFinal_title", resourceCulture);
            }
        }
        
        public static string deviceLink_RepeatedFinal_Touch_title {
            get {
                return ResourceManager.GetString("deviceLink_RepeatedFinal_Touch_title", resourceCulture);
            }
        }
        
        public static string deviceLink_targetArea_brightness {
            get {
                return ResourceManager.GetString("deviceLink_targetArea_brightness", resourceCulture);
            }
        }
        
        public static string deviceLink_targetArea_brightnessOFF {
            get {
                return ResourceManager.GetString("deviceLink_targetArea_brightnessOFF", resourceCulture);
            }
        }
        
        public static string deviceLink_targetArea_hue {
            get {
                return ResourceManager.GetString("deviceLink_targetArea_hue", resourceCulture);
            }
        }
        
        public static string deviceLink_targetArea_hueOFF {
            get {
                return ResourceManager.GetString("deviceLink_targetArea_hueOFF", resourceCulture);
            }
        }
        
        public static string deviceLink_unsuppertedFiles {
            get {
                return ResourceManager.GetString("deviceLink_unsuppertedFiles", resourceCulture);
            }
        }
        
        public static string deviceLinkAdjustSave_title {
            get {
                return ResourceManager.GetString("deviceLinkAdjustSave_title", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_ajstoutcmyk {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_ajstoutcmyk", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_cmyk_8bitintrange {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_cmyk_8bitintrange", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_cmyk_percentrange {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_cmyk_percentrange", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_Color_Reproduction {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_Color_Reproduction", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_colorc {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_colorc", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_colork {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_colork", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_colorm {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_colorm", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_colory {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_colory", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_incmyk {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_incmyk", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_keepcolor {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_keepcolor", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_keepK {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_keepK", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_name {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_name", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_outcmyk {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_outcmyk", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_Tone_Scale {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_Tone_Scale", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_type {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_type", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_unkeepcolor {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_unkeepcolor", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmn_valuetype {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmn_valuetype", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmyk_effect {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmyk_effect", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_cmyk_info {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmyk_info", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_grid_gridid {
            get {
                return ResourceManager.GetString("deviceLinkAjst_grid_gridid", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_grid_info {
            get {
                return ResourceManager.GetString("deviceLinkAjst_grid_info", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_grid_info_sub {
            get {
                return ResourceManager.GetString("deviceLinkAjst_grid_info_sub", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_lut_colortitle {
            get {
                return ResourceManager.GetString("deviceLinkAjst_lut_colortitle", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_lut_inlut {
            get {
                return ResourceManager.GetString("deviceLinkAjst_lut_inlut", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_lut_luttitle {
            get {
                return ResourceManager.GetString("deviceLinkAjst_lut_luttitle", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_lut_outlut {
            get {
                return ResourceManager.GetString("deviceLinkAjst_lut_outlut", resourceCulture);
            }
        }
        
        public static string deviceLinkAjst_lut_title {
            get {
                return ResourceManager.GetString("deviceLinkAjst_lut_title", resourceCulture);
            }
        }
    }
}
