namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string authSettingsView_HoldAuthJob_check {
            get {
                return ResourceManager.GetString("authSettingsView_HoldAuthJob_check", resourceCulture);
            }
        }
        
        public static string authSettingsView_minute_range_label {
            get {
                return ResourceManager.GetString("authSettingsView_minute_range_label", resourceCulture);
            }
        }
        
        public static string authSettingsView_quit_check_label {
            get {
                return ResourceManager.GetString("authSettingsView_quit_check_label", resourceCulture);
            }
        }
        
        public static string authSettingsView_SecureDelete_check {
            get {
                return ResourceManager.GetString("authSettingsView_SecureDelete_check", resourceCulture);
            }
        }
        
        public static string authSettingsView_timeout_label {
            get {
                return ResourceManager.GetString("authSettingsView_timeout_label", resourceCulture);
            }
        }
        
        public static string authSettingsView_title_label {
            get {
                return ResourceManager.GetString("authSettingsView_title_label", resourceCulture);
            }
        }
        
        public static string auto_Purge_Cancel_btn {
            get {
                return ResourceManager.GetString("auto_Purge_Cancel_btn", resourceCulture);
            }
        }
        
        public static string auto_Purge_End_btn {
            get {
                return ResourceManager.GetString("auto_Purge_End_btn", resourceCulture);
            }
        }
        
        public static string auto_Purge_Run_btn {
            get {
                return ResourceManager.GetString("auto_Purge_Run_btn", resourceCulture);
            }
        }
        
        public static string auto_Storage {
            get {
                return ResourceManager.GetString("auto_Storage", resourceCulture);
            }
        }
        
        public static string auto_Storage_Unit {
            get {
                return ResourceManager.GetString("auto_Storage_Unit", resourceCulture);
            }
        }
        
        public static string AutoInsertBlankPage_Title {
            get {
                return ResourceManager.GetString("AutoInsertBlankPage_Title", resourceCulture);
            }
        }
        
        public static string AutoInsertBlankPagePosition_Title {
            get {
                return ResourceManager.GetString("AutoInsertBlankPagePosition_Title", resourceCulture);
            }
        }
        
        public static string B_1To4_Color_btn {
            get {
                return ResourceManager.GetString("B_1To4_Color_btn", resourceCulture);
            }
        }
        
        public static string B_Color1 {
            get {
                return ResourceManager.GetString("B_Color1", resourceCulture);
            }
        }
        
        public static string B_Color2 {
            get {
                return ResourceManager.GetString("B_Color2", resourceCulture);
            }
        }
        
        public static string B_Color3 {
            get {
                return ResourceManager.GetString("B_Color3", resourceCulture);
            }
        }
        
        public static string B_Color4 {
            get {
                return ResourceManager.GetString("B_Color4", resourceCulture);
            }
        }
        
        public static string b_ColorFour_Y_Pump {
            get {
                return ResourceManager.GetString("b_ColorFour_Y_Pump", resourceCulture);
            }
        }
        
        public static string b_ColorOne_K_Pump {
            get {
                return ResourceManager.GetString("b_ColorOne_K_Pump", resourceCulture);
            }
        }
        
        public static string b_ColorThree_M_Pump {
            get {
                return ResourceManager.GetString("b_ColorThree_M_Pump", resourceCulture);
            }
        }
        
        public static string b_ColorTwo_C_Pump {
            get {
                return ResourceManager.GetString("b_ColorTwo_C_Pump", resourceCulture);
            }
        }
        
        public static string B_Tower {
            get {
                return ResourceManager.GetString("B_Tower", resourceCulture);
            }
        }
        
        public static string B_Tower_Close_btn {
            get {
                return ResourceManager.GetString("B_Tower_Close_btn", resourceCulture);
            }
        }
        
        public static string B_Tower_Entrance_Title {
            get {
                return ResourceManager.GetString("B_Tower_Entrance_Title", resourceCulture);
            }
        }
        
        public static string B_Tower_Exit_Title {
            get {
                return ResourceManager.GetString("B_Tower_Exit_Title", resourceCulture);
            }
        }
        
        public static string B_Tower_paper_Removal_Roller_Title {
            get {
                return ResourceManager.GetString("B_Tower_paper_Removal_Roller_Title", resourceCulture);
            }
        }
        
        public static string back_Mark_btn {
            get {
                return ResourceManager.GetString("back_Mark_btn", resourceCulture);
            }
        }
        
        public static string BackupView_selectFolder_lbl {
            get {
                return ResourceManager.GetString("BackupView_selectFolder_lbl", resourceCulture);
            }
        }
        
        public static string BackupView_title {
            get {
                return ResourceManager.GetString("BackupView_title", resourceCulture);
            }
        }
        
        public static string BarcodeCutMark_Title {
            get {
                return ResourceManager.GetString("BarcodeCutMark_Title", resourceCulture);
            }
        }
        
        public static string BarcodeCutMarkOrigin_Title {
            get {
                return ResourceManager.GetString("BarcodeCutMarkOrigin_Title", resourceCulture);
            }
        }
        
        public static string BarcodeCutMarkPrinting_Title {
            get {
                return ResourceManager.GetString("BarcodeCutMarkPrinting_Title", resourceCulture);
            }
        }
        
        public static string BarcodeCutMarkPrintSide_Title {
            get {
                return ResourceManager.GetString("BarcodeCutMarkPrintSide_Title", resourceCulture);
            }
        }
        
        public static string BarcodeCutMarkSetting_BOTTOM_LEFT_Title {
            get {
                return ResourceManager.GetString("BarcodeCutMarkSetting_BOTTOM_LEFT_Title", resourceCulture);
            }
        }
        
        public static string BarcodeCutMarkSetting_BOTTOM_RIGHT_Title {
            get {
                return ResourceManager.GetString("BarcodeCutMarkSetting_BOTTOM_RIGHT_Title", resourceCulture);
            }
        }
        
        public static string BarcodeCutMarkSetting_lbl {
            get {
                return ResourceManager.GetString("BarcodeCutMarkSetting_lbl", resourceCulture);
            }
        }
        
        public static string BarcodeCutMarkSetting_PRINT_SIDE_BOTH_Title {
            get {
                return ResourceManager.GetString("BarcodeCutMarkSetting_PRINT_SIDE_BOTH_Title", resourceCulture);
            }
        }
        
        public static string BarcodeCutMarkSetting_PRINT_SIDE_FRONT_Title {
            get {
                return ResourceManager.GetString("BarcodeCutMarkSetting_PRINT_SIDE_FRONT_Title", resourceCulture);
            }
        }
        
        public static string BarcodeCutMarkSetting_Printing_Barcode_Title {
            get {
                return ResourceManager.GetString("BarcodeCutMarkSetting_Printing_Barcode_Title", resourceCulture);
            }
        }
        
        public static string BarcodeCutMarkSetting_Printing_BarcodeCutMark_Title {
            get {
                return ResourceManager.GetString("BarcodeCutMarkSetting_Printing_BarcodeCutMark_Title", resourceCulture);
            }
        }
        
        public static string BarcodeCutMarkSetting_Printing_CutMark_Title {
            get {
                return ResourceManager.GetString("BarcodeCutMarkSetting_Printing_CutMark_Title", resourceCulture);
            }
        }
        
        public static string BarcodeCutMarkSetting_Printing_None_Title {
            get {
                return ResourceManager.GetString("BarcodeCutMarkSetting_Printing_None_Title", resourceCulture);
            }
        }
        
        public static string BarcodeCutMarkSetting_TOP_LEFT_Title {
            get {
                return ResourceManager.GetString("BarcodeCutMarkSetting_TOP_LEFT_Title", resourceCulture);
            }
        }
        
        public static string BarcodeCutMarkSetting_TOP_RIGHT_Title {
            get {
                return ResourceManager.GetString("BarcodeCutMarkSetting_TOP_RIGHT_Title", resourceCulture);
            }
        }
        
        public static string BarcodeEdit_title {
            get {
                return ResourceManager.GetString("BarcodeEdit_title", resourceCulture);
            }
        }
        
        public static string BarcodeSetting_BarcodeOffset_Title {
            get {
                return ResourceManager.GetString("BarcodeSetting_BarcodeOffset_Title", resourceCulture);
            }
        }
        
        public static string BarcodeSetting_BarcodeOffsetX_Title {
            get {
                return ResourceManager.GetString("BarcodeSetting_BarcodeOffsetX_Title", resourceCulture);
            }
        }
        
        public static string BarcodeSetting_BarcodeOffsetY_Title {
            get {
                return ResourceManager.GetString("BarcodeSetting_BarcodeOffsetY_Title", resourceCulture);
            }
        }
        
        public static string BarcodeSetting_BarcodePrinting_Title {
            get {
                return ResourceManager.GetString("BarcodeSetting_BarcodePrinting_Title", resourceCulture);
            }
        }
        
        public static string BarcodeSetting_Text_Title {
            get {
                return ResourceManager.GetString("BarcodeSetting_Text_Title", resourceCulture);
            }
        }
        
        public static string BarcodeSetting_Title {
            get {
                return ResourceManager.GetString("BarcodeSetting_Title", resourceCulture);
            }
        }
        
        public static string base_Setting_Left {
            get {
                return ResourceManager.GetString("base_Setting_Left", resourceCulture);
            }
        }
        
        public static string base_Setting_Right {
            get {
                return ResourceManager.GetString("base_Setting_Right", resourceCulture);
            }
        }
        
        public static string BaseSettings_PostProcessTime {
            get {
                return ResourceManager.GetString("BaseSettings_PostProcessTime", resourceCulture);
            }
        }
        
        public static string BaseSettings_PrtChkAdjustNum {
            get {
                return ResourceManager.GetString("BaseSettings_PrtChkAdjustNum", resourceCulture);
            }
        }
        
        public static string before_F_btn {
            get {
                return ResourceManager.GetString("before_F_btn", resourceCulture);
            }
        }
        
        public static string BindFoldPrintTypeView_Title {
            get {
                return ResourceManager.GetString("BindFoldPrintTypeView_Title", resourceCulture);
            }
        }
        
        public static string blade_Lift_btn {
            get {
                return ResourceManager.GetString("blade_Lift_btn", resourceCulture);
            }
        }
        
        public static string blade_Lift_Downstream_Action {
            get {
                return ResourceManager.GetString("blade_Lift_Downstream_Action", resourceCulture);
            }
        }
        
        public static string blade_Lift_Upstream_Action {
            get {
                return ResourceManager.GetString("blade_Lift_Upstream_Action", resourceCulture);
            }
        }
        
        public static string BonjourSettingView_server_lbl {
            get {
                return ResourceManager.GetString("BonjourSettingView_server_lbl", resourceCulture);
            }
        }
        
        public static string BonjourSettingView_start_lbl {
            get {
                return ResourceManager.GetString("BonjourSettingView_start_lbl", resourceCulture);
            }
        }
        
        public static string BonjourSettingView_stop_lbl {
            get {
                return ResourceManager.GetString("BonjourSettingView_stop_lbl", resourceCulture);
            }
        }
        
        public static string BonjourSettingView_title_lbl {
            get {
                return ResourceManager.GetString("BonjourSettingView_title_lbl", resourceCulture);
            }
        }
        
        public static string BookBind_AccordionFold_Title {
            get {
                return ResourceManager.GetString("BookBind_AccordionFold_Title", resourceCulture);
            }
        }
        
        public static string BookBind_Booklet_Title {
            get {
                return ResourceManager.GetString("BookBind_Booklet_Title", resourceCulture);
            }
        }
        
        public static string BookBind_Catalog_Title {
            get {
                return ResourceManager.GetString("BookBind_Catalog_Title", resourceCulture);
            }
        }
        
        public static string BookBind_CFold_Title {
            get {
                return ResourceManager.GetString("BookBind_CFold_Title", resourceCulture);
            }
        }
        
        public static string BookBind_CutomLayout_Title {
            get {
                return ResourceManager.GetString("BookBind_CutomLayout_Title", resourceCulture);
            }
        }
        
        public static string BookBind_CutStack_Title {
            get {
                return ResourceManager.GetString("BookBind_CutStack_Title", resourceCulture);
            }
        }
        
        public static string BookBind_DefaultLayout_Title {
            get {
                return ResourceManager.GetString("BookBind_DefaultLayout_Title", resourceCulture);
            }
        }
        
        public static string BookBind_DoubleGateFold_Title {
            get {
                return ResourceManager.GetString("BookBind_DoubleGateFold_Title", resourceCulture);
            }
        }
        
        public static string BookBind_DoubleParallelFold_Title {
            get {
                return ResourceManager.GetString("BookBind_DoubleParallelFold_Title", resourceCulture);
            }
        }
        
        public static string BookBind_GangUp_New_Title {
            get {
                return ResourceManager.GetString("BookBind_GangUp_New_Title", resourceCulture);
            }
        }
        
        public static string BookBind_Normal_Title {
            get {
                return ResourceManager.GetString("BookBind_Normal_Title", resourceCulture);
            }
        }
        
        public static string BookBind_Nup_Title {
            get {
                return ResourceManager.GetString("BookBind_Nup_Title", resourceCulture);
            }
        }
        
        public static string BookBind_Repeat_Title {
            get {
                return ResourceManager.GetString("BookBind_Repeat_Title", resourceCulture);
            }
        }
        
        public static string BookBind_SaddleStitch_Title {
            get {
                return ResourceManager.GetString("BookBind_SaddleStitch_Title", resourceCulture);
            }
        }
        
        public static string BookBind_SideStitch_Title {
            get {
                return ResourceManager.GetString("BookBind_SideStitch_Title", resourceCulture);
            }
        }
        
        public static string BookBind_Special_Title {
            get {
                return ResourceManager.GetString("BookBind_Special_Title", resourceCulture);
            }
        }
        
        public static string BookBind_ZFold_Title {
            get {
                return ResourceManager.GetString("BookBind_ZFold_Title", resourceCulture);
            }
        }
        
        public static string BothX1SaddleStitchOptionsSheetsperSubset_Title {
            get {
                return ResourceManager.GetString("BothX1SaddleStitchOptionsSheetsperSubset_Title", resourceCulture);
            }
        }
        
        public static string BothX1SaddleStitchOptionsSubset_Title {
            get {
                return ResourceManager.GetString("BothX1SaddleStitchOptionsSubset_Title", resourceCulture);
            }
        }
        
        public static string BothX1SaddleStitchOptionsUnit_Title {
            get {
                return ResourceManager.GetString("BothX1SaddleStitchOptionsUnit_Title", resourceCulture);
            }
        }
        
        public static string buffer_Tank_Pump_btn {
            get {
                return ResourceManager.GetString("buffer_Tank_Pump_btn", resourceCulture);
            }
        }
        
        public static string buffer_Tank_Pump_Title {
            get {
                return ResourceManager.GetString("buffer_Tank_Pump_Title", resourceCulture);
            }
        }
        
        public static string buffer_Tank_Pump_Title_Action {
            get {
                return ResourceManager.GetString("buffer_Tank_Pump_Title_Action", resourceCulture);
            }
        }
        
        public static string buffer_Tank_Title {
            get {
                return ResourceManager.GetString("buffer_Tank_Title", resourceCulture);
            }
        }
        
        public static string buildJob_add_btn_toolTip {
            get {
                return ResourceManager.GetString("buildJob_add_btn_toolTip", resourceCulture);
            }
        }
        
        public static string buildJob_available_list_lbl {
            get {
                return ResourceManager.GetString("buildJob_available_list_lbl", resourceCulture);
            }
        }
        
        public static string buildJob_bottom_btn_toolTip {
            get {
                return ResourceManager.GetString("buildJob_bottom_btn_toolTip", resourceCulture);
            }
        }
        
        public static string buildJob_colormode_6color {
            get {
                return ResourceManager.GetString("buildJob_colormode_6color", resourceCulture);
            }
        }

        public static string buildJob_colormode_color {
            get {
                return ResourceManager.GetString("buildJob_colormode_color", resourceCulture);
            }
        }

        public static string buildJob_colormode_fullcolor2 {
            get {
                return ResourceManager.GetString("buildJob_colormode_fullcolor2", resourceCulture);
            }
        }

        public static string buildJob_colormode_gray {
            get {
                return ResourceManager.GetString("buildJob_colormode_gray", resourceCulture);
            }
        }
        
        public static string buildJob_colormode_same_as_front {
            get {
                return ResourceManager.GetString("buildJob_colormode_same_as_front", resourceCulture);
            }
        }
        
        public static string buildJob_copy_btn {
            get {
                return ResourceManager.GetString("buildJob_copy_btn", resourceCulture);
            }
        }
        
        public static string buildJob_copy_btn_toolTip {
            get {
                return ResourceManager.GetString("buildJob_copy_btn_toolTip", resourceCulture);
            }
        }
        
        public static string buildJob_copy_nameText {
            get {
                return ResourceManager.GetString("buildJob_copy_nameText", resourceCulture);
            }
        }
        
        public static string buildJob_create_title {
            get {
                return ResourceManager.GetString("buildJob_create_title", resourceCulture);
            }
        }
        
        public static string buildJob_down_btn_toolTip {
            get {
                return ResourceManager.GetString("buildJob_down_btn_toolTip", resourceCulture);
            }
        }
        
        public static string buildJob_edit_btn {
            get {
                return ResourceManager.GetString("buildJob_edit_btn", resourceCulture);
            }
        }
        
        public static string buildJob_edit_job_btn {
            get {
                return ResourceManager.GetString("buildJob_edit_job_btn", resourceCulture);
            }
        }
        
        public static string buildJob_edit_option_btn {
            get {
                return ResourceManager.GetString("buildJob_edit_option_btn", resourceCulture);
            }
        }
        
        public static string buildJob_edit_title {
            get {
                return ResourceManager.GetString("buildJob_edit_title", resourceCulture);
            }
        }
        
        public static string buildJob_jobName_lbl {
            get {
                return ResourceManager.GetString("buildJob_jobName_lbl", resourceCulture);
            }
        }
        
        public static string buildJob_not_security {
            get {
                return ResourceManager.GetString("buildJob_not_security", resourceCulture);
            }
        }
        
        public static string buildJob_print_btn {
            get {
                return ResourceManager.GetString("buildJob_print_btn", resourceCulture);
            }
        }
        
        public static string buildJob_remove_btn_toolTip {
            get {
                return ResourceManager.GetString("buildJob_remove_btn_toolTip", resourceCulture);
            }
        }
        
        public static string buildJob_security {
            get {
                return ResourceManager.GetString("buildJob_security", resourceCulture);
            }
        }
        
        public static string buildJob_selected_list_lbl {
            get {
                return ResourceManager.GetString("buildJob_selected_list_lbl", resourceCulture);
            }
        }
        
        public static string buildJob_status_lbl {
            get {
                return ResourceManager.GetString("buildJob_status_lbl", resourceCulture);
            }
        }
        
        public static string buildJob_thumbnail_btn {
            get {
                return ResourceManager.GetString("buildJob_thumbnail_btn", resourceCulture);
            }
        }
        
        public static string buildJob_top_btn_toolTip {
            get {
                return ResourceManager.GetString("buildJob_top_btn_toolTip", resourceCulture);
            }
        }
        
        public static string buildJob_up_btn_toolTip {
            get {
                return ResourceManager.GetString("buildJob_up_btn_toolTip", resourceCulture);
            }
        }
        
        public static string buildJob_userName_lbl {
            get {
                return ResourceManager.GetString("buildJob_userName_lbl", resourceCulture);
            }
        }
        
        public static string buildJobPrint_allPages_title {
            get {
                return ResourceManager.GetString("buildJobPrint_allPages_title", resourceCulture);
            }
        }
        
        public static string buildJobPrint_copies_title {
            get {
                return ResourceManager.GetString("buildJobPrint_copies_title", resourceCulture);
            }
        }
        
        public static string buildJobPrint_evenPages_title {
            get {
                return ResourceManager.GetString("buildJobPrint_evenPages_title", resourceCulture);
            }
        }
        
        public static string buildJobPrint_InPrint_lbl {
            get {
                return ResourceManager.GetString("buildJobPrint_InPrint_lbl", resourceCulture);
            }
        }
        
        public static string buildJobPrint_oddPages_title {
            get {
                return ResourceManager.GetString("buildJobPrint_oddPages_title", resourceCulture);
            }
        }
        
        public static string buildJobPrint_pageRange_title {
            get {
                return ResourceManager.GetString("buildJobPrint_pageRange_title", resourceCulture);
            }
        }

        public static string buildJobPrint_Pages_title {
            get {
                return ResourceManager.GetString("buildJobPrint_Pages_title", resourceCulture);
            }
        }
        
        public static string buildJobPrint_printLogicalPage_title {
            get {
                return ResourceManager.GetString("buildJobPrint_printLogicalPage_title", resourceCulture);
            }
        }
        
        public static string buildJobPrint_printPhysicalPage_title {
            get {
                return ResourceManager.GetString("buildJobPrint_printPhysicalPage_title", resourceCulture);
            }
        }
        
        public static string buildJobPrint_title {
            get {
                return ResourceManager.GetString("buildJobPrint_title", resourceCulture);
            }
        }
        
        public static string calib_ACQS_target_print {
            get {
                return ResourceManager.GetString("calib_ACQS_target_print", resourceCulture);
            }
        }
        
        public static string calib_ACQS_target_setting_lbl {
            get {
                return ResourceManager.GetString("calib_ACQS_target_setting_lbl", resourceCulture);
            }
        }
        
        public static string calib_ACQS_target_title {
            get {
                return ResourceManager.GetString("calib_ACQS_target_title", resourceCulture);
            }
        }
        
        public static string calib_algorithmType_confirm {
            get {
                return ResourceManager.GetString("calib_algorithmType_confirm", resourceCulture);
            }
        }
        
        public static string calib_algorithmType_eyeone {
            get {
                return ResourceManager.GetString("calib_algorithmType_eyeone", resourceCulture);
            }
        }
        
        public static string calib_algorithmType_fx3D_btn {
            get {
                return ResourceManager.GetString("calib_algorithmType_fx3D_btn", resourceCulture);
            }
        }
        
        public static string calib_algorithmType_fxSingle_btn {
            get {
                return ResourceManager.GetString("calib_algorithmType_fxSingle_btn", resourceCulture);
            }
        }
        
        public static string calib_algorithmType_i1ISIS {
            get {
                return ResourceManager.GetString("calib_algorithmType_i1ISIS", resourceCulture);
            }
        }

        public static string calib_algorithmType_ils {
            get {
                return ResourceManager.GetString("calib_algorithmType_ils", resourceCulture);
            }
        }
        
        public static string calib_algorithmType_ilsensor {
            get {
                return ResourceManager.GetString("calib_algorithmType_ilsensor", resourceCulture);
            }
        }
        
        public static string calib_algorithmType_target {
            get {
                return ResourceManager.GetString("calib_algorithmType_target", resourceCulture);
            }
        }
        
        public static string calib_assign_no_stock {
            get {
                return ResourceManager.GetString("calib_assign_no_stock", resourceCulture);
            }
        }

        public static string calib_averageChrominance_lbl {
            get {
                return ResourceManager.GetString("calib_averageChrominance_lbl", resourceCulture);
            }
        }
        
        public static string calib_confirm_title {
            get {
                return ResourceManager.GetString("calib_confirm_title", resourceCulture);
            }
        }
        
        public static string calib_confirmPrint_colorChart {
            get {
                return ResourceManager.GetString("calib_confirmPrint_colorChart", resourceCulture);
            }
        }
        
        public static string calib_confirmPrint_condition {
            get {
                return ResourceManager.GetString("calib_confirmPrint_condition", resourceCulture);
            }
        }
        
        public static string calib_confirmPrint_conditions {
            get {
                return ResourceManager.GetString("calib_confirmPrint_conditions", resourceCulture);
            }
        }
        
        public static string calib_ConfirmPrint_outputChart {
            get {
                return ResourceManager.GetString("calib_ConfirmPrint_outputChart", resourceCulture);
            }
        }
        
        public static string calib_confirmPrint_sampleImage {
            get {
                return ResourceManager.GetString("calib_confirmPrint_sampleImage", resourceCulture);
            }
        }
        
        public static string calib_confirmPrint_title {
            get {
                return ResourceManager.GetString("calib_confirmPrint_title", resourceCulture);
            }
        }
        
        public static string calib_densityType_title {
            get {
                return ResourceManager.GetString("calib_densityType_title", resourceCulture);
            }
        }
        
        public static string calib_entireAverageChrominance_lbl {
            get {
                return ResourceManager.GetString("calib_entireAverageChrominance_lbl", resourceCulture);
            }
        }
        
        public static string calib_new_btn {
            get {
                return ResourceManager.GetString("calib_new_btn", resourceCulture);
            }
        }
        
        public static string calib_newPlaten_btn {
            get {
                return ResourceManager.GetString("calib_newPlaten_btn", resourceCulture);
            }
        }
        
        public static string calib_nextStep_btn {
            get {
                return ResourceManager.GetString("calib_nextStep_btn", resourceCulture);
            }
        }
        
        public static string calib_previousStep_btn {
            get {
                return ResourceManager.GetString("calib_previousStep_btn", resourceCulture);
            }
        }
        
        public static string calib_printRange_lbl {
            get {
                return ResourceManager.GetString("calib_printRange_lbl", resourceCulture);
            }
        }
        
        public static string calib_readerType_ACQS_btn {
            get {
                return ResourceManager.GetString("calib_readerType_ACQS_btn", resourceCulture);
            }
        }
        
        public static string calib_readerType_confirm {
            get {
                return ResourceManager.GetString("calib_readerType_confirm", resourceCulture);
            }
        }
        
        public static string calib_readerType_eyeOneReader_btn {
            get {
                return ResourceManager.GetString("calib_readerType_eyeOneReader_btn", resourceCulture);
            }
        }
        
        public static string calib_readerType_fwa_btn {
            get {
                return ResourceManager.GetString("calib_readerType_fwa_btn", resourceCulture);
            }
        }
        
        public static string calib_readerType_i1ISIS_btn {
            get {
                return ResourceManager.GetString("calib_readerType_i1ISIS_btn", resourceCulture);
            }
        }
        
        public static string calib_readerType_platen_btn {
            get {
                return ResourceManager.GetString("calib_readerType_platen_btn", resourceCulture);
            }
        }
        
        public static string calib_statusMode_a {
            get {
                return ResourceManager.GetString("calib_statusMode_a", resourceCulture);
            }
        }
        
        public static string calib_statusMode_t {
            get {
                return ResourceManager.GetString("calib_statusMode_t", resourceCulture);
            }
        }
        
        public static string calib_step_four_lbl {
            get {
                return ResourceManager.GetString("calib_step_four_lbl", resourceCulture);
            }
        }
        
        public static string calib_step_one_lbl {
            get {
                return ResourceManager.GetString("calib_step_one_lbl", resourceCulture);
            }
        }
        
        public static string calib_step_three_lbl {
            get {
                return ResourceManager.GetString("calib_step_three_lbl", resourceCulture);
            }
        }
        
        public static string calib_step_two_lbl {
            get {
                return ResourceManager.GetString("calib_step_two_lbl", resourceCulture);
            }
        }
        
        public static string calibAdjustScanCreation_scan_btn {
            get {
                return ResourceManager.GetString("calibAdjustScanCreation_scan_btn", resourceCulture);
            }
        }
        
        public static string calibAllocate_title {
            get {
                return ResourceManager.GetString("calibAllocate_title", resourceCulture);
            }
        }
        
        public static string calibCheckPrint_all_radio {
            get {
                return ResourceManager.GetString("calibCheckPrint_all_radio", resourceCulture);
            }
        }
        
        public static string calibCheckPrint_job_comment_off {
            get {
                return ResourceManager.GetString("calibCheckPrint_job_comment_off", resourceCulture);
            }
        }
        
        public static string calibCheckPrint_job_comment_on {
            get {
                return ResourceManager.GetString("calibCheckPrint_job_comment_on", resourceCulture);
            }
        }
        
        public static string calibCheckPrint_job_postfix_off {
            get {
                return ResourceManager.GetString("calibCheckPrint_job_postfix_off", resourceCulture);
            }
        }
        
        public static string calibCheckPrint_job_postfix_on {
            get {
                return ResourceManager.GetString("calibCheckPrint_job_postfix_on", resourceCulture);
            }
        }
        
        public static string calibCheckPrint_msg_lbl {
            get {
                return ResourceManager.GetString("calibCheckPrint_msg_lbl", resourceCulture);
            }
        }
        
        public static string calibCheckPrint_page_range_example_lbl {
            get {
                return ResourceManager.GetString("calibCheckPrint_page_range_example_lbl", resourceCulture);
            }
        }
        
        public static string calibCheckPrint_page_range_radio {
            get {
                return ResourceManager.GetString("calibCheckPrint_page_range_radio", resourceCulture);
            }
        }
        
        public static string calibCheckPrint_Title {
            get {
                return ResourceManager.GetString("calibCheckPrint_Title", resourceCulture);
            }
        }
        
        public static string calibCommon_reference_btn {
            get {
                return ResourceManager.GetString("calibCommon_reference_btn", resourceCulture);
            }
        }

        public static string calibConfirm_data_radio {
            get {
                return ResourceManager.GetString("calibConfirm_data_radio", resourceCulture);
            }
        }
        
        public static string calibConfirm_visual_radio {
            get {
                return ResourceManager.GetString("calibConfirm_visual_radio", resourceCulture);
            }
        }
        
        public static string calibConfirmPrint_fileName_lbl {
            get {
                return ResourceManager.GetString("calibConfirmPrint_fileName_lbl", resourceCulture);
            }
        }
        
        public static string calibConfirmPrint_ok_btn {
            get {
                return ResourceManager.GetString("calibConfirmPrint_ok_btn", resourceCulture);
            }
        }

        public static string calibConfirmPrint_paperTray_select {
            get {
                return ResourceManager.GetString("calibConfirmPrint_paperTray_select", resourceCulture);
            }
        }
        
        public static string calibCreation_ACQS_print {
            get {
                return ResourceManager.GetString("calibCreation_ACQS_print", resourceCulture);
            }
        }
        
        public static string calibCreation_ACQS_setting_title {
            get {
                return ResourceManager.GetString("calibCreation_ACQS_setting_title", resourceCulture);
            }
        }
        
        public static string calibCreation_ACQS_title {
            get {
                return ResourceManager.GetString("calibCreation_ACQS_title", resourceCulture);
            }
        }

        public static string calibCreation_adjust_radio {
            get {
                return ResourceManager.GetString("calibCreation_adjust_radio", resourceCulture);
            }
        }
        
        public static string calibCreation_chart_lbl {
            get {
                return ResourceManager.GetString("calibCreation_chart_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_chart_title {
            get {
                return ResourceManager.GetString("calibCreation_chart_title", resourceCulture);
            }
        }
        
        public static string calibCreation_chartFWA_title {
            get {
                return ResourceManager.GetString("calibCreation_chartFWA_title", resourceCulture);
            }
        }
        
        public static string calibCreation_confirmPrintCalib_title {
            get {
                return ResourceManager.GetString("calibCreation_confirmPrintCalib_title", resourceCulture);
            }
        }
        
        public static string calibCreation_copies_lbl {
            get {
                return ResourceManager.GetString("calibCreation_copies_lbl", resourceCulture);
            }
        }

        public static string calibCreation_device_lbl {
            get {
                return ResourceManager.GetString("calibCreation_device_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_fileSelect_all {
            get {
                return ResourceManager.GetString("calibCreation_fileSelect_all", resourceCulture);
            }
        }
        
        public static string calibCreation_fileSelect_mes {
            get {
                return ResourceManager.GetString("calibCreation_fileSelect_mes", resourceCulture);
            }
        }
        
        public static string calibCreation_fileSelect_title {
            get {
                return ResourceManager.GetString("calibCreation_fileSelect_title", resourceCulture);
            }
        }
        
        public static string calibCreation_i1_radio {
            get {
                return ResourceManager.GetString("calibCreation_i1_radio", resourceCulture);
            }
        }
        
        public static string calibCreation_load_lbl {
            get {
                return ResourceManager.GetString("calibCreation_load_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_load_title {
            get {
                return ResourceManager.GetString("calibCreation_load_title", resourceCulture);
            }
        }
        
        public static string calibCreation_newCalib_title {
            get {
                return ResourceManager.GetString("calibCreation_newCalib_title", resourceCulture);
            }
        }
        
        public static string calibCreation_newScan_title {
            get {
                return ResourceManager.GetString("calibCreation_newScan_title", resourceCulture);
            }
        }
        
        public static string calibCreation_newScanner_title {
            get {
                return ResourceManager.GetString("calibCreation_newScanner_title", resourceCulture);
            }
        }
    }
}
