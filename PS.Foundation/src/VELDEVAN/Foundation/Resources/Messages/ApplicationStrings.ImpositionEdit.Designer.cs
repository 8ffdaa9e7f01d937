namespace VELDEVAN.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string ftpSettings_securityMode_off_radio {
            get {
                return ResourceManager.GetString("ftpSettings_securityMode_off_radio", resourceCulture);
            }
        }
        
        public static string ftpSettings_securityMode_on_radio {
            get {
                return ResourceManager.GetString("ftpSettings_securityMode_on_radio", resourceCulture);
            }
        }
        
        public static string ftpSettings_server_lbl {
            get {
                return ResourceManager.GetString("ftpSettings_server_lbl", resourceCulture);
            }
        }
        
        public static string ftpSettings_start_lbl {
            get {
                return ResourceManager.GetString("ftpSettings_start_lbl", resourceCulture);
            }
        }
        
        public static string ftpSettings_stop_lbl {
            get {
                return ResourceManager.GetString("ftpSettings_stop_lbl", resourceCulture);
            }
        }
        
        public static string ftpSettings_title_lbl {
            get {
                return ResourceManager.GetString("ftpSettings_title_lbl", resourceCulture);
            }
        }
        
        public static string ftpSettings_user_column {
            get {
                return ResourceManager.GetString("ftpSettings_user_column", resourceCulture);
            }
        }
        
        public static string ftpSettings_user_lbl {
            get {
                return ResourceManager.GetString("ftpSettings_user_lbl", resourceCulture);
            }
        }
        
        public static string ftpSettingsView_hostname_column {
            get {
                return ResourceManager.GetString("ftpSettingsView_hostname_column", resourceCulture);
            }
        }
        
        public static string FtpSvr_ConnectStatus_Error {
            get {
                return ResourceManager.GetString("FtpSvr_ConnectStatus_Error", resourceCulture);
            }
        }
        
        public static string FtpSvr_ConnectStatus_Login {
            get {
                return ResourceManager.GetString("FtpSvr_ConnectStatus_Login", resourceCulture);
            }
        }
        
        public static string FtpSvr_ConnectStatus_Ready {
            get {
                return ResourceManager.GetString("FtpSvr_ConnectStatus_Ready", resourceCulture);
            }
        }
        
        public static string FtpSvr_ConnectStatus_Receive {
            get {
                return ResourceManager.GetString("FtpSvr_ConnectStatus_Receive", resourceCulture);
            }
        }
        
        public static string FtpSvr_NoSecurityMode {
            get {
                return ResourceManager.GetString("FtpSvr_NoSecurityMode", resourceCulture);
            }
        }
        
        public static string FtpSvr_ReceiveCancel_btn {
            get {
                return ResourceManager.GetString("FtpSvr_ReceiveCancel_btn", resourceCulture);
            }
        }
        
        public static string FtpSvr_SecurityMode {
            get {
                return ResourceManager.GetString("FtpSvr_SecurityMode", resourceCulture);
            }
        }
        
        public static string FtpSvr_ServiceForceStop_btn {
            get {
                return ResourceManager.GetString("FtpSvr_ServiceForceStop_btn", resourceCulture);
            }
        }
        
        public static string FtpSvr_ServiceStart_btn {
            get {
                return ResourceManager.GetString("FtpSvr_ServiceStart_btn", resourceCulture);
            }
        }
        
        public static string FtpSvr_ServiceStatus_Start {
            get {
                return ResourceManager.GetString("FtpSvr_ServiceStatus_Start", resourceCulture);
            }
        }
        
        public static string FtpSvr_ServiceStatus_Stop {
            get {
                return ResourceManager.GetString("FtpSvr_ServiceStatus_Stop", resourceCulture);
            }
        }
        
        public static string FtpSvr_ServiceStatus_Stopping {
            get {
                return ResourceManager.GetString("FtpSvr_ServiceStatus_Stopping", resourceCulture);
            }
        }
        
        public static string FtpSvr_ServiceStop_btn {
            get {
                return ResourceManager.GetString("FtpSvr_ServiceStop_btn", resourceCulture);
            }
        }
        
        public static string GadgetGroup_Double_Title {
            get {
                return ResourceManager.GetString("GadgetGroup_Double_Title", resourceCulture);
            }
        }
        
        public static string GadgetGroup_Single_Title {
            get {
                return ResourceManager.GetString("GadgetGroup_Single_Title", resourceCulture);
            }
        }
        
        public static string gaget_list_header_title {
            get {
                return ResourceManager.GetString("gaget_list_header_title", resourceCulture);
            }
        }
        
        public static string GamutViewer_CompareTargetFile_lbl {
            get {
                return ResourceManager.GetString("GamutViewer_CompareTargetFile_lbl", resourceCulture);
            }
        }
        
        public static string GamutViewer_isCompareWithOtherFileCheck_lbl {
            get {
                return ResourceManager.GetString("GamutViewer_isCompareWithOtherFileCheck_lbl", resourceCulture);
            }
        }
        
        public static string GamutViewer_select_btn {
            get {
                return ResourceManager.GetString("GamutViewer_select_btn", resourceCulture);
            }
        }
        
        public static string GamutViewer_SelectedCompareTargetFile_lbl {
            get {
                return ResourceManager.GetString("GamutViewer_SelectedCompareTargetFile_lbl", resourceCulture);
            }
        }
        
        public static string GamutViewer_SelectedFile_lbl {
            get {
                return ResourceManager.GetString("GamutViewer_SelectedFile_lbl", resourceCulture);
            }
        }
        
        public static string gamutViewer_title {
            get {
                return ResourceManager.GetString("gamutViewer_title", resourceCulture);
            }
        }
        
        public static string gradation_Title {
            get {
                return ResourceManager.GetString("gradation_Title", resourceCulture);
            }
        }
        
        public static string GridView_Excel_FilterString {
            get {
                return ResourceManager.GetString("GridView_Excel_FilterString", resourceCulture);
            }
        }
        
        public static string GridView_Html_FilterString {
            get {
                return ResourceManager.GetString("GridView_Html_FilterString", resourceCulture);
            }
        }
        
        public static string GridViewPrint_Layout_label {
            get {
                return ResourceManager.GetString("GridViewPrint_Layout_label", resourceCulture);
            }
        }
        
        public static string GridViewPrint_Layout_Landscape_radio {
            get {
                return ResourceManager.GetString("GridViewPrint_Layout_Landscape_radio", resourceCulture);
            }
        }
        
        public static string GridViewPrint_Layout_Portrait_radio {
            get {
                return ResourceManager.GetString("GridViewPrint_Layout_Portrait_radio", resourceCulture);
            }
        }
        
        public static string GridViewPrint_Scale_label {
            get {
                return ResourceManager.GetString("GridViewPrint_Scale_label", resourceCulture);
            }
        }
        
        public static string GridViewPrint_Scale_Range_label {
            get {
                return ResourceManager.GetString("GridViewPrint_Scale_Range_label", resourceCulture);
            }
        }
        
        public static string GridViewPrint_Size_label {
            get {
                return ResourceManager.GetString("GridViewPrint_Size_label", resourceCulture);
            }
        }
        
        public static string GridViewPrint_Title {
            get {
                return ResourceManager.GetString("GridViewPrint_Title", resourceCulture);
            }
        }
        
        public static string head_Adjust_Title {
            get {
                return ResourceManager.GetString("head_Adjust_Title", resourceCulture);
            }
        }
        
        public static string head_Heater_btn {
            get {
                return ResourceManager.GetString("head_Heater_btn", resourceCulture);
            }
        }
        
        public static string head_Heater_Change_btn {
            get {
                return ResourceManager.GetString("head_Heater_Change_btn", resourceCulture);
            }
        }
        
        public static string head_Heater_Select {
            get {
                return ResourceManager.GetString("head_Heater_Select", resourceCulture);
            }
        }
        
        public static string head_Lift_Action {
            get {
                return ResourceManager.GetString("head_Lift_Action", resourceCulture);
            }
        }
        
        public static string head_Lift_btn {
            get {
                return ResourceManager.GetString("head_Lift_btn", resourceCulture);
            }
        }
        
        public static string head_Operation_Cancel_btn {
            get {
                return ResourceManager.GetString("head_Operation_Cancel_btn", resourceCulture);
            }
        }
        
        public static string head_Operation_End_btn {
            get {
                return ResourceManager.GetString("head_Operation_End_btn", resourceCulture);
            }
        }
        
        public static string head_Operation_Maintenance_btn {
            get {
                return ResourceManager.GetString("head_Operation_Maintenance_btn", resourceCulture);
            }
        }
        
        public static string head_Operation_Run_btn {
            get {
                return ResourceManager.GetString("head_Operation_Run_btn", resourceCulture);
            }
        }
        
        public static string head_Operation_Select {
            get {
                return ResourceManager.GetString("head_Operation_Select", resourceCulture);
            }
        }
        
        public static string head_Selection {
            get {
                return ResourceManager.GetString("head_Selection", resourceCulture);
            }
        }
        
        public static string headBox_Work_Ensure_Safety {
            get {
                return ResourceManager.GetString("headBox_Work_Ensure_Safety", resourceCulture);
            }
        }
        
        public static string headCorrectionValue_setting_title {
            get {
                return ResourceManager.GetString("headCorrectionValue_setting_title", resourceCulture);
            }
        }
        
        public static string headCorrectionValue_title {
            get {
                return ResourceManager.GetString("headCorrectionValue_title", resourceCulture);
            }
        }
        
        public static string headHeater_Use_Select {
            get {
                return ResourceManager.GetString("headHeater_Use_Select", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox1 {
            get {
                return ResourceManager.GetString("headHeaterChkBox1", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox10 {
            get {
                return ResourceManager.GetString("headHeaterChkBox10", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox2 {
            get {
                return ResourceManager.GetString("headHeaterChkBox2", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox3 {
            get {
                return ResourceManager.GetString("headHeaterChkBox3", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox4 {
            get {
                return ResourceManager.GetString("headHeaterChkBox4", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox5 {
            get {
                return ResourceManager.GetString("headHeaterChkBox5", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox6 {
            get {
                return ResourceManager.GetString("headHeaterChkBox6", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox7 {
            get {
                return ResourceManager.GetString("headHeaterChkBox7", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox8 {
            get {
                return ResourceManager.GetString("headHeaterChkBox8", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox9 {
            get {
                return ResourceManager.GetString("headHeaterChkBox9", resourceCulture);
            }
        }
        
        public static string headHeaterTouch_Temp_Range {
            get {
                return ResourceManager.GetString("headHeaterTouch_Temp_Range", resourceCulture);
            }
        }
        
        public static string HeadMaintenence_ModuleSelect {
            get {
                return ResourceManager.GetString("HeadMaintenence_ModuleSelect", resourceCulture);
            }
        }
        
        public static string headOperation_maintenance {
            get {
                return ResourceManager.GetString("headOperation_maintenance", resourceCulture);
            }
        }
        
        public static string heater_Temperature {
            get {
                return ResourceManager.GetString("heater_Temperature", resourceCulture);
            }
        }
        
        public static string heater_Title {
            get {
                return ResourceManager.GetString("heater_Title", resourceCulture);
            }
        }
        
        public static string home_btn {
            get {
                return ResourceManager.GetString("home_btn", resourceCulture);
            }
        }
        
        public static string Horizontal_dot {
            get {
                return ResourceManager.GetString("Horizontal_dot", resourceCulture);
            }
        }
        
        public static string horizontal_gs_distance_btn {
            get {
                return ResourceManager.GetString("horizontal_gs_distance_btn", resourceCulture);
            }
        }
        
        public static string Horizontal_mm {
            get {
                return ResourceManager.GetString("Horizontal_mm", resourceCulture);
            }
        }
        
        public static string horizontal_os_distance_btn {
            get {
                return ResourceManager.GetString("horizontal_os_distance_btn", resourceCulture);
            }
        }
        
        public static string horizontal_Position {
            get {
                return ResourceManager.GetString("horizontal_Position", resourceCulture);
            }
        }
        
        public static string Horizontal_Position_dot {
            get {
                return ResourceManager.GetString("Horizontal_Position_dot", resourceCulture);
            }
        }
        
        public static string Horizontal_Position_inch {
            get {
                return ResourceManager.GetString("Horizontal_Position_inch", resourceCulture);
            }
        }
        
        public static string Horizontal_Position_mm {
            get {
                return ResourceManager.GetString("Horizontal_Position_mm", resourceCulture);
            }
        }
        
        public static string Horizontal_Position_pt {
            get {
                return ResourceManager.GetString("Horizontal_Position_pt", resourceCulture);
            }
        }
        
        public static string HostName_lbl {
            get {
                return ResourceManager.GetString("HostName_lbl", resourceCulture);
            }
        }
        
        public static string iccDeviceLinkProfile_Change {
            get {
                return ResourceManager.GetString("iccDeviceLinkProfile_Change", resourceCulture);
            }
        }
        
        public static string ILS_ATower {
            get {
                return ResourceManager.GetString("ILS_ATower", resourceCulture);
            }
        }
        
        public static string ILS_ATower_BTower {
            get {
                return ResourceManager.GetString("ILS_ATower_BTower", resourceCulture);
            }
        }
        
        public static string ILS_Auto_Corecction_Result_Title {
            get {
                return ResourceManager.GetString("ILS_Auto_Corecction_Result_Title", resourceCulture);
            }
        }
        
        public static string ILS_Auto_Corecction_Setting_Title {
            get {
                return ResourceManager.GetString("ILS_Auto_Corecction_Setting_Title", resourceCulture);
            }
        }
        
        public static string ILS_Auto_Corecction_Types {
            get {
                return ResourceManager.GetString("ILS_Auto_Corecction_Types", resourceCulture);
            }
        }
        
        public static string ILS_Automatic_Correction_lbl {
            get {
                return ResourceManager.GetString("ILS_Automatic_Correction_lbl", resourceCulture);
            }
        }
        
        public static string ILS_Automatic_Correction_modifiedDate_lbl {
            get {
                return ResourceManager.GetString("ILS_Automatic_Correction_modifiedDate_lbl", resourceCulture);
            }
        }
        
        public static string ILS_ColorMode {
            get {
                return ResourceManager.GetString("ILS_ColorMode", resourceCulture);
            }
        }
        
        public static string ILS_ColorRegiSensorAdjustedValue_Check_Title {
            get {
                return ResourceManager.GetString("ILS_ColorRegiSensorAdjustedValue_Check_Title", resourceCulture);
            }
        }
        
        public static string ILS_ColorRegiSensorAdjustedValue_Head {
            get {
                return ResourceManager.GetString("ILS_ColorRegiSensorAdjustedValue_Head", resourceCulture);
            }
        }
        
        public static string ILS_ColorRegiSensorAdjustedValue_HoriValue {
            get {
                return ResourceManager.GetString("ILS_ColorRegiSensorAdjustedValue_HoriValue", resourceCulture);
            }
        }
        
        public static string ILS_Correction_ColorRegiSensorAdjustedValue {
            get {
                return ResourceManager.GetString("ILS_Correction_ColorRegiSensorAdjustedValue", resourceCulture);
            }
        }
        
        public static string ILS_Correction_Target {
            get {
                return ResourceManager.GetString("ILS_Correction_Target", resourceCulture);
            }
        }
        
        public static string ILS_Full_Color {
            get {
                return ResourceManager.GetString("ILS_Full_Color", resourceCulture);
            }
        }
        
        public static string ILS_Graphic_Normal {
            get {
                return ResourceManager.GetString("ILS_Graphic_Normal", resourceCulture);
            }
        }
        
        public static string ILS_Graphic_Priority {
            get {
                return ResourceManager.GetString("ILS_Graphic_Priority", resourceCulture);
            }
        }
        
        public static string ILS_Grayscale {
            get {
                return ResourceManager.GetString("ILS_Grayscale", resourceCulture);
            }
        }
        
        public static string ILS_Media {
            get {
                return ResourceManager.GetString("ILS_Media", resourceCulture);
            }
        }
        
        public static string ILS_PrinterMode {
            get {
                return ResourceManager.GetString("ILS_PrinterMode", resourceCulture);
            }
        }
        
        public static string ILS_Resource_Set {
            get {
                return ResourceManager.GetString("ILS_Resource_Set", resourceCulture);
            }
        }
        
        public static string ILS_Speed_Priority {
            get {
                return ResourceManager.GetString("ILS_Speed_Priority", resourceCulture);
            }
        }
        
        public static string ILSCheckView_WS_apply_button {
            get {
                return ResourceManager.GetString("ILSCheckView_WS_apply_button", resourceCulture);
            }
        }
        
        public static string ILSCheckView_WS_Info_Msg {
            get {
                return ResourceManager.GetString("ILSCheckView_WS_Info_Msg", resourceCulture);
            }
        }
        
        public static string ILSCheckView_WS_Warning_Msg {
            get {
                return ResourceManager.GetString("ILSCheckView_WS_Warning_Msg", resourceCulture);
            }
        }
        
        public static string ILSColorRegiSensorCheckView_WS_Msg {
            get {
                return ResourceManager.GetString("ILSColorRegiSensorCheckView_WS_Msg", resourceCulture);
            }
        }
        
        public static string ILSColorRegiSensorCheckView_WS_Warning_Msg {
            get {
                return ResourceManager.GetString("ILSColorRegiSensorCheckView_WS_Warning_Msg", resourceCulture);
            }
        }
        
        public static string ILSView_WS_start_button {
            get {
                return ResourceManager.GetString("ILSView_WS_start_button", resourceCulture);
            }
        }
        
        public static string image_Processing_Method_Title {
            get {
                return ResourceManager.GetString("image_Processing_Method_Title", resourceCulture);
            }
        }
        
        public static string ImageShiftShift_Title {
            get {
                return ResourceManager.GetString("ImageShiftShift_Title", resourceCulture);
            }
        }
        
        public static string ImageShiftShiftX_Title {
            get {
                return ResourceManager.GetString("ImageShiftShiftX_Title", resourceCulture);
            }
        }
        
        public static string ImageShiftShiftY_Title {
            get {
                return ResourceManager.GetString("ImageShiftShiftY_Title", resourceCulture);
            }
        }
        
        public static string impEdit_Duplex_BothSidePrint {
            get {
                return ResourceManager.GetString("impEdit_Duplex_BothSidePrint", resourceCulture);
            }
        }
        
        public static string impEdit_Duplex_OneSidePrint {
            get {
                return ResourceManager.GetString("impEdit_Duplex_OneSidePrint", resourceCulture);
            }
        }
        
        public static string impEdit_Duplex_SpecialBothSidePrint {
            get {
                return ResourceManager.GetString("impEdit_Duplex_SpecialBothSidePrint", resourceCulture);
            }
        }
        
        public static string impEdit_LayoutAdjustOffsetBackX_title {
            get {
                return ResourceManager.GetString("impEdit_LayoutAdjustOffsetBackX_title", resourceCulture);
            }
        }
        
        public static string impEdit_LayoutAdjustOffsetBackY_title {
            get {
                return ResourceManager.GetString("impEdit_LayoutAdjustOffsetBackY_title", resourceCulture);
            }
        }
        
        public static string impEdit_LayoutAdjustOffsetFrontX_title {
            get {
                return ResourceManager.GetString("impEdit_LayoutAdjustOffsetFrontX_title", resourceCulture);
            }
        }
        
        public static string impEdit_LayoutAdjustOffsetFrontY_title {
            get {
                return ResourceManager.GetString("impEdit_LayoutAdjustOffsetFrontY_title", resourceCulture);
            }
        }
        
        public static string impEditBlank_blank_accordion {
            get {
                return ResourceManager.GetString("impEditBlank_blank_accordion", resourceCulture);
            }
        }
        
        public static string impEditLayout_layout_accordion {
            get {
                return ResourceManager.GetString("impEditLayout_layout_accordion", resourceCulture);
            }
        }
        
        public static string impEditLayout_nup_accordion {
            get {
                return ResourceManager.GetString("impEditLayout_nup_accordion", resourceCulture);
            }
        }
        
        public static string impEditLayout_SaveAtOtherName {
            get {
                return ResourceManager.GetString("impEditLayout_SaveAtOtherName", resourceCulture);
            }
        }
        
        public static string impEditLayout_steprepeat_accordion {
            get {
                return ResourceManager.GetString("impEditLayout_steprepeat_accordion", resourceCulture);
            }
        }
        
        public static string impEditMark_addmark_accordion {
            get {
                return ResourceManager.GetString("impEditMark_addmark_accordion", resourceCulture);
            }
        }
        
        public static string impEditMark_backmark_accordion {
            get {
                return ResourceManager.GetString("impEditMark_backmark_accordion", resourceCulture);
            }
        }
        
        public static string impEditMark_cropmark_accordion {
            get {
                return ResourceManager.GetString("impEditMark_cropmark_accordion", resourceCulture);
            }
        }
        
        public static string impEditOthers_others_accordion {
            get {
                return ResourceManager.GetString("impEditOthers_others_accordion", resourceCulture);
            }
        }
        
        public static string impEditSheet_sheet_accordion {
            get {
                return ResourceManager.GetString("impEditSheet_sheet_accordion", resourceCulture);
            }
        }
        
        public static string impEditSheet_sheet_label {
            get {
                return ResourceManager.GetString("impEditSheet_sheet_label", resourceCulture);
            }
        }
        
        public static string impEditSheet_trim_accordion {
            get {
                return ResourceManager.GetString("impEditSheet_trim_accordion", resourceCulture);
            }
        }
        
        public static string Imposition_addExternalJob_lbl {
            get {
                return ResourceManager.GetString("Imposition_addExternalJob_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_addmark_title {
            get {
                return ResourceManager.GetString("Imposition_addmark_title", resourceCulture);
            }
        }
        
        public static string Imposition_addpage_customSize {
            get {
                return ResourceManager.GetString("Imposition_addpage_customSize", resourceCulture);
            }
        }
        
        public static string Imposition_addpage_customX {
            get {
                return ResourceManager.GetString("Imposition_addpage_customX", resourceCulture);
            }
        }
        
        public static string Imposition_addpage_customY {
            get {
                return ResourceManager.GetString("Imposition_addpage_customY", resourceCulture);
            }
        }
        
        public static string Imposition_addpage_hnum {
            get {
                return ResourceManager.GetString("Imposition_addpage_hnum", resourceCulture);
            }
        }
        
        public static string Imposition_addpage_order {
            get {
                return ResourceManager.GetString("Imposition_addpage_order", resourceCulture);
            }
        }
        
        public static string Imposition_addpage_pageSize {
            get {
                return ResourceManager.GetString("Imposition_addpage_pageSize", resourceCulture);
            }
        }
        
        public static string Imposition_addpage_specPage {
            get {
                return ResourceManager.GetString("Imposition_addpage_specPage", resourceCulture);
            }
        }
        
        public static string Imposition_addpage_title {
            get {
                return ResourceManager.GetString("Imposition_addpage_title", resourceCulture);
            }
        }
        
        public static string Imposition_addpage_vnum {
            get {
                return ResourceManager.GetString("Imposition_addpage_vnum", resourceCulture);
            }
        }
        
        public static string Imposition_backToList_lbl {
            get {
                return ResourceManager.GetString("Imposition_backToList_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_backToMain_lbl {
            get {
                return ResourceManager.GetString("Imposition_backToMain_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_blank_page_label {
            get {
                return ResourceManager.GetString("Imposition_blank_page_label", resourceCulture);
            }
        }
        
        public static string Imposition_BlankSpace_Down_Title {
            get {
                return ResourceManager.GetString("Imposition_BlankSpace_Down_Title", resourceCulture);
            }
        }
        
        public static string Imposition_BlankSpace_Left_Title {
            get {
                return ResourceManager.GetString("Imposition_BlankSpace_Left_Title", resourceCulture);
            }
        }
        
        public static string Imposition_BlankSpace_LeftRight_Title {
            get {
                return ResourceManager.GetString("Imposition_BlankSpace_LeftRight_Title", resourceCulture);
            }
        }
        
        public static string Imposition_BlankSpace_Right_Title {
            get {
                return ResourceManager.GetString("Imposition_BlankSpace_Right_Title", resourceCulture);
            }
        }
        
        public static string Imposition_BlankSpace_Title {
            get {
                return ResourceManager.GetString("Imposition_BlankSpace_Title", resourceCulture);
            }
        }
        
        public static string Imposition_BlankSpace_Up_Title {
            get {
                return ResourceManager.GetString("Imposition_BlankSpace_Up_Title", resourceCulture);
            }
        }
        
        public static string Imposition_BlankSpace_UpDown_Title {
            get {
                return ResourceManager.GetString("Imposition_BlankSpace_UpDown_Title", resourceCulture);
            }
        }
        
        public static string Imposition_CreateThumbnail_lbl {
            get {
                return ResourceManager.GetString("Imposition_CreateThumbnail_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_CreatingThumbnail_lbl {
            get {
                return ResourceManager.GetString("Imposition_CreatingThumbnail_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_CustomAngle_lbl {
            get {
                return ResourceManager.GetString("Imposition_CustomAngle_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_delete_item_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_delete_item_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_display_paper_preview_lbl {
            get {
                return ResourceManager.GetString("Imposition_display_paper_preview_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_DisplayMode_lbl {
            get {
                return ResourceManager.GetString("Imposition_DisplayMode_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_DisplaySizeSetting_lbl {
            get {
                return ResourceManager.GetString("Imposition_DisplaySizeSetting_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_DisShowFormWaterMark_btn {
            get {
                return ResourceManager.GetString("Imposition_DisShowFormWaterMark_btn", resourceCulture);
            }
        }
        
        public static string Imposition_DisShowFormWaterMark_toolTip {
            get {
                return ResourceManager.GetString("Imposition_DisShowFormWaterMark_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_edit_clipping_area_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_edit_clipping_area_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_edit_item_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_edit_item_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_editmark_title {
            get {
                return ResourceManager.GetString("Imposition_editmark_title", resourceCulture);
            }
        }
        
        public static string Imposition_editpage_angle {
            get {
                return ResourceManager.GetString("Imposition_editpage_angle", resourceCulture);
            }
        }
        
        public static string Imposition_editpage_customHeight {
            get {
                return ResourceManager.GetString("Imposition_editpage_customHeight", resourceCulture);
            }
        }
        
        public static string Imposition_editpage_customSize {
            get {
                return ResourceManager.GetString("Imposition_editpage_customSize", resourceCulture);
            }
        }
        
        public static string Imposition_editpage_customWidth {
            get {
                return ResourceManager.GetString("Imposition_editpage_customWidth", resourceCulture);
            }
        }
        
        public static string Imposition_editpage_pagenum {
            get {
                return ResourceManager.GetString("Imposition_editpage_pagenum", resourceCulture);
            }
        }
        
        public static string Imposition_editpage_pagesize {
            get {
                return ResourceManager.GetString("Imposition_editpage_pagesize", resourceCulture);
            }
        }
        
        public static string Imposition_editpage_title {
            get {
                return ResourceManager.GetString("Imposition_editpage_title", resourceCulture);
            }
        }
        
        public static string Imposition_ExternalImport_lbl {
            get {
                return ResourceManager.GetString("Imposition_ExternalImport_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_ExternalImportJob_lbl {
            get {
                return ResourceManager.GetString("Imposition_ExternalImportJob_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_ExternalImportJobList_lbl {
            get {
                return ResourceManager.GetString("Imposition_ExternalImportJobList_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_FormWaterMark_Progress_lbl {
            get {
                return ResourceManager.GetString("Imposition_FormWaterMark_Progress_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_FormWaterMark_Progress_title {
            get {
                return ResourceManager.GetString("Imposition_FormWaterMark_Progress_title", resourceCulture);
            }
        }
        
        public static string Imposition_getPDFSize_lbl {
            get {
                return ResourceManager.GetString("Imposition_getPDFSize_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_Imposer {
            get {
                return ResourceManager.GetString("Imposition_Imposer", resourceCulture);
            }
        }
        
        public static string Imposition_Imposer_title_lbl {
            get {
                return ResourceManager.GetString("Imposition_Imposer_title_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_item_millimeter_format {
            get {
                return ResourceManager.GetString("Imposition_item_millimeter_format", resourceCulture);
            }
        }
        
        public static string Imposition_item_offset_specify {
            get {
                return ResourceManager.GetString("Imposition_item_offset_specify", resourceCulture);
            }
        }
        
        public static string Imposition_item_offsetX {
            get {
                return ResourceManager.GetString("Imposition_item_offsetX", resourceCulture);
            }
        }
        
        public static string Imposition_item_offsetY {
            get {
                return ResourceManager.GetString("Imposition_item_offsetY", resourceCulture);
            }
        }
        
        public static string Imposition_JobId {
            get {
                return ResourceManager.GetString("Imposition_JobId", resourceCulture);
            }
        }
        
        public static string Imposition_JobName {
            get {
                return ResourceManager.GetString("Imposition_JobName", resourceCulture);
            }
        }
        
        public static string Imposition_JumpPage_lbl {
            get {
                return ResourceManager.GetString("Imposition_JumpPage_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_JumpPage_Output_lbl {
            get {
                return ResourceManager.GetString("Imposition_JumpPage_Output_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_JumpPage_OutputPage_lbl {
            get {
                return ResourceManager.GetString("Imposition_JumpPage_OutputPage_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_JumpPage_PageNumber_lbl {
            get {
                return ResourceManager.GetString("Imposition_JumpPage_PageNumber_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_JumpPage_Target_lbl {
            get {
                return ResourceManager.GetString("Imposition_JumpPage_Target_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_JumpPage_Thumbnail_lbl {
            get {
                return ResourceManager.GetString("Imposition_JumpPage_Thumbnail_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_JumpPage_ThumbnailPage_lbl {
            get {
                return ResourceManager.GetString("Imposition_JumpPage_ThumbnailPage_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_layout_item_height_format {
            get {
                return ResourceManager.GetString("Imposition_layout_item_height_format", resourceCulture);
            }
        }
        
        public static string Imposition_layout_item_width_format {
            get {
                return ResourceManager.GetString("Imposition_layout_item_width_format", resourceCulture);
            }
        }
        
        public static string Imposition_Layout_lbl {
            get {
                return ResourceManager.GetString("Imposition_Layout_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_LoadTemplate_lbl {
            get {
                return ResourceManager.GetString("Imposition_LoadTemplate_lbl", resourceCulture);
            }
        }
    }
}
