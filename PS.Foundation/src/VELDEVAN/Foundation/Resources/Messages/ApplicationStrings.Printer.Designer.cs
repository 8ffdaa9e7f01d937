namespace VELDEVAN.Foundation.Resources.Messages {
    public partial class ApplicationStrings {

        public static string patliteList_AddHost_enabled_lbl {
            get {
                return ResourceManager.GetString("patliteList_AddHost_enabled_lbl", resourceCulture);
            }
        }
        
        public static string patliteList_AddHost_iotId_lbl {
            get {
                return ResourceManager.GetString("patliteList_AddHost_iotId_lbl", resourceCulture);
            }
        }
        
        public static string patliteList_AddHost_port_lbl {
            get {
                return ResourceManager.GetString("patliteList_AddHost_port_lbl", resourceCulture);
            }
        }
        
        public static string patliteList_AddHost_title_lbl {
            get {
                return ResourceManager.GetString("patliteList_AddHost_title_lbl", resourceCulture);
            }
        }
        
        public static string patliteList_EditHost_title_lbl {
            get {
                return ResourceManager.GetString("patliteList_EditHost_title_lbl", resourceCulture);
            }
        }
        
        public static string patliteList_heading_lbl {
            get {
                return ResourceManager.GetString("patliteList_heading_lbl", resourceCulture);
            }
        }
        
        public static string patliteList_item_disabled {
            get {
                return ResourceManager.GetString("patliteList_item_disabled", resourceCulture);
            }
        }
        
        public static string patliteList_item_enabled {
            get {
                return ResourceManager.GetString("patliteList_item_enabled", resourceCulture);
            }
        }
        
        public static string patliteList_title_lbl {
            get {
                return ResourceManager.GetString("patliteList_title_lbl", resourceCulture);
            }
        }
        
        public static string pattern_choice_button {
            get {
                return ResourceManager.GetString("pattern_choice_button", resourceCulture);
            }
        }
        
        public static string pattern_msg_page_string {
            get {
                return ResourceManager.GetString("pattern_msg_page_string", resourceCulture);
            }
        }
        
        public static string pattern_name {
            get {
                return ResourceManager.GetString("pattern_name", resourceCulture);
            }
        }
        
        public static string pattern_switching {
            get {
                return ResourceManager.GetString("pattern_switching", resourceCulture);
            }
        }
        
        public static string pattern_title {
            get {
                return ResourceManager.GetString("pattern_title", resourceCulture);
            }
        }
        
        public static string patternEditor_lable_patternName {
            get {
                return ResourceManager.GetString("patternEditor_lable_patternName", resourceCulture);
            }
        }
        
        public static string patternEditor_lable_patternPage {
            get {
                return ResourceManager.GetString("patternEditor_lable_patternPage", resourceCulture);
            }
        }
        
        public static string patternEditor_lable_patternPage_instruction {
            get {
                return ResourceManager.GetString("patternEditor_lable_patternPage_instruction", resourceCulture);
            }
        }
        
        public static string patternEditor_title_edit {
            get {
                return ResourceManager.GetString("patternEditor_title_edit", resourceCulture);
            }
        }
        
        public static string patternEditor_title_new {
            get {
                return ResourceManager.GetString("patternEditor_title_new", resourceCulture);
            }
        }
        
        public static string pcl_copy {
            get {
                return ResourceManager.GetString("pcl_copy", resourceCulture);
            }
        }
        
        public static string pcl_delete {
            get {
                return ResourceManager.GetString("pcl_delete", resourceCulture);
            }
        }
        
        public static string pcl_edit {
            get {
                return ResourceManager.GetString("pcl_edit", resourceCulture);
            }
        }
        
        public static string pcl_export {
            get {
                return ResourceManager.GetString("pcl_export", resourceCulture);
            }
        }
        
        public static string pcl_inport {
            get {
                return ResourceManager.GetString("pcl_inport", resourceCulture);
            }
        }
        
        public static string pcl_ItemSetting_CustomDisplayString {
            get {
                return ResourceManager.GetString("pcl_ItemSetting_CustomDisplayString", resourceCulture);
            }
        }
        
        public static string pcl_ItemSetting_title {
            get {
                return ResourceManager.GetString("pcl_ItemSetting_title", resourceCulture);
            }
        }
        
        public static string pcl_paperTray_Custom {
            get {
                return ResourceManager.GetString("pcl_paperTray_Custom", resourceCulture);
            }
        }
        
        public static string pcl_refer {
            get {
                return ResourceManager.GetString("pcl_refer", resourceCulture);
            }
        }
        
        public static string PCL_Resource_Import_File {
            get {
                return ResourceManager.GetString("PCL_Resource_Import_File", resourceCulture);
            }
        }
        
        public static string pcl_ResourceItem_CustomPaperColor {
            get {
                return ResourceManager.GetString("pcl_ResourceItem_CustomPaperColor", resourceCulture);
            }
        }
        
        public static string pcl_ResourceItem_CustomPaperType {
            get {
                return ResourceManager.GetString("pcl_ResourceItem_CustomPaperType", resourceCulture);
            }
        }
        
        public static string pcl_ResourceItem_CustomPaperTypeWithWeight {
            get {
                return ResourceManager.GetString("pcl_ResourceItem_CustomPaperTypeWithWeight", resourceCulture);
            }
        }
        
        public static string PCL_Setting_title {
            get {
                return ResourceManager.GetString("PCL_Setting_title", resourceCulture);
            }
        }
        
        public static string pcl_title {
            get {
                return ResourceManager.GetString("pcl_title", resourceCulture);
            }
        }
        
        public static string pdfFavorite_export_title {
            get {
                return ResourceManager.GetString("pdfFavorite_export_title", resourceCulture);
            }
        }
        
        public static string pdfFavorite_import_fileSelect {
            get {
                return ResourceManager.GetString("pdfFavorite_import_fileSelect", resourceCulture);
            }
        }
        
        public static string pdfFavorite_import_title {
            get {
                return ResourceManager.GetString("pdfFavorite_import_title", resourceCulture);
            }
        }
        
        public static string pdffavorite_props_title {
            get {
                return ResourceManager.GetString("pdffavorite_props_title", resourceCulture);
            }
        }
        
        public static string Pdic_Action_Check_lbl {
            get {
                return ResourceManager.GetString("Pdic_Action_Check_lbl", resourceCulture);
            }
        }
        
        public static string PhysicalPreview_lbl {
            get {
                return ResourceManager.GetString("PhysicalPreview_lbl", resourceCulture);
            }
        }
        
        public static string platformName {
            get {
                return ResourceManager.GetString("platformName", resourceCulture);
            }
        }
        
        public static string PLC_btn {
            get {
                return ResourceManager.GetString("PLC_btn", resourceCulture);
            }
        }
        
        public static string PointEdit_Title {
            get {
                return ResourceManager.GetString("PointEdit_Title", resourceCulture);
            }
        }
        
        public static string PointNew_Title {
            get {
                return ResourceManager.GetString("PointNew_Title", resourceCulture);
            }
        }
        
        public static string poor_mode_lbl {
            get {
                return ResourceManager.GetString("poor_mode_lbl", resourceCulture);
            }
        }
        
        public static string position_mm {
            get {
                return ResourceManager.GetString("position_mm", resourceCulture);
            }
        }
        
        public static string PostProcessor_Combobox_lbl {
            get {
                return ResourceManager.GetString("PostProcessor_Combobox_lbl", resourceCulture);
            }
        }
        
        public static string PostProcessor_PaperPathLength_lbl {
            get {
                return ResourceManager.GetString("PostProcessor_PaperPathLength_lbl", resourceCulture);
            }
        }
        
        public static string preflightSaveFileView_lbl {
            get {
                return ResourceManager.GetString("preflightSaveFileView_lbl", resourceCulture);
            }
        }
        
        public static string preflightSaveFileView_PDF_title {
            get {
                return ResourceManager.GetString("preflightSaveFileView_PDF_title", resourceCulture);
            }
        }
        
        public static string preflightSaveFileView_Tiff_title {
            get {
                return ResourceManager.GetString("preflightSaveFileView_Tiff_title", resourceCulture);
            }
        }
        
        public static string PreProcessor_Combobox_lbl {
            get {
                return ResourceManager.GetString("PreProcessor_Combobox_lbl", resourceCulture);
            }
        }
        
        public static string PreProcessor_PaperPathLength_lbl {
            get {
                return ResourceManager.GetString("PreProcessor_PaperPathLength_lbl", resourceCulture);
            }
        }
        
        public static string press_Action {
            get {
                return ResourceManager.GetString("press_Action", resourceCulture);
            }
        }
        
        public static string press_Set_Time {
            get {
                return ResourceManager.GetString("press_Set_Time", resourceCulture);
            }
        }
        
        public static string press_Set_Time_Change {
            get {
                return ResourceManager.GetString("press_Set_Time_Change", resourceCulture);
            }
        }
        
        public static string press_SV_btn {
            get {
                return ResourceManager.GetString("press_SV_btn", resourceCulture);
            }
        }
        
        public static string press_SV_Title {
            get {
                return ResourceManager.GetString("press_SV_Title", resourceCulture);
            }
        }
        
        public static string pressure_Unit {
            get {
                return ResourceManager.GetString("pressure_Unit", resourceCulture);
            }
        }
        
        public static string PreviewOrientation_PaperSetting_Landscape {
            get {
                return ResourceManager.GetString("PreviewOrientation_PaperSetting_Landscape", resourceCulture);
            }
        }
        
        public static string PreviewOrientation_PaperSetting_Portrait {
            get {
                return ResourceManager.GetString("PreviewOrientation_PaperSetting_Portrait", resourceCulture);
            }
        }
        
        public static string PreviewOrientation_Title {
            get {
                return ResourceManager.GetString("PreviewOrientation_Title", resourceCulture);
            }
        }
        
        public static string PreviousReport_ToolTip {
            get {
                return ResourceManager.GetString("PreviousReport_ToolTip", resourceCulture);
            }
        }
        
        public static string print_btn {
            get {
                return ResourceManager.GetString("print_btn", resourceCulture);
            }
        }
        
        public static string print_Enter_Gumcollo_Title {
            get {
                return ResourceManager.GetString("print_Enter_Gumcollo_Title", resourceCulture);
            }
        }
        
        public static string Print_Exit_btn {
            get {
                return ResourceManager.GetString("Print_Exit_btn", resourceCulture);
            }
        }
        
        public static string print_Exit_Gumcollo_Title {
            get {
                return ResourceManager.GetString("print_Exit_Gumcollo_Title", resourceCulture);
            }
        }
        
        public static string print_Head {
            get {
                return ResourceManager.GetString("print_Head", resourceCulture);
            }
        }
        
        public static string Print_Message_Asis_lbl {
            get {
                return ResourceManager.GetString("Print_Message_Asis_lbl", resourceCulture);
            }
        }
        
        public static string Print_Message_lbl {
            get {
                return ResourceManager.GetString("Print_Message_lbl", resourceCulture);
            }
        }
        
        public static string Print_Pattern_lbl {
            get {
                return ResourceManager.GetString("Print_Pattern_lbl", resourceCulture);
            }
        }
        
        public static string Print_PatternA_lbl {
            get {
                return ResourceManager.GetString("Print_PatternA_lbl", resourceCulture);
            }
        }
        
        public static string Print_PatternB_lbl {
            get {
                return ResourceManager.GetString("Print_PatternB_lbl", resourceCulture);
            }
        }
        
        public static string print_Press_Title {
            get {
                return ResourceManager.GetString("print_Press_Title", resourceCulture);
            }
        }
        
        public static string print_Pressure_End_btn {
            get {
                return ResourceManager.GetString("print_Pressure_End_btn", resourceCulture);
            }
        }
        
        public static string print_printer_lbl {
            get {
                return ResourceManager.GetString("print_printer_lbl", resourceCulture);
            }
        }
        
        public static string Print_Range_Asis_lbl {
            get {
                return ResourceManager.GetString("Print_Range_Asis_lbl", resourceCulture);
            }
        }
        
        public static string Print_Range_lbl {
            get {
                return ResourceManager.GetString("Print_Range_lbl", resourceCulture);
            }
        }
        
        public static string print_save_chk {
            get {
                return ResourceManager.GetString("print_save_chk", resourceCulture);
            }
        }
        
        public static string Print_SheetNum_lbl {
            get {
                return ResourceManager.GetString("Print_SheetNum_lbl", resourceCulture);
            }
        }
        
        public static string Print_Start_btn {
            get {
                return ResourceManager.GetString("Print_Start_btn", resourceCulture);
            }
        }
        
        public static string print_title {
            get {
                return ResourceManager.GetString("print_title", resourceCulture);
            }
        }
        
        public static string PrintBorder_Title {
            get {
                return ResourceManager.GetString("PrintBorder_Title", resourceCulture);
            }
        }
        
        public static string PrintButtonText {
            get {
                return ResourceManager.GetString("PrintButtonText", resourceCulture);
            }
        }
        
        public static string printChart_btn {
            get {
                return ResourceManager.GetString("printChart_btn", resourceCulture);
            }
        }
        
        public static string printChart_deviceLinkProfile_lbl {
            get {
                return ResourceManager.GetString("printChart_deviceLinkProfile_lbl", resourceCulture);
            }
        }
        
        public static string printChart_title {
            get {
                return ResourceManager.GetString("printChart_title", resourceCulture);
            }
        }
        
        public static string printChart_type_lbl {
            get {
                return ResourceManager.GetString("printChart_type_lbl", resourceCulture);
            }
        }
        
        public static string Printer_infoBar_title {
            get {
                return ResourceManager.GetString("Printer_infoBar_title", resourceCulture);
            }
        }
        
        public static string printer_Resolution_Title {
            get {
                return ResourceManager.GetString("printer_Resolution_Title", resourceCulture);
            }
        }
        
        public static string printerAddressView_Address_label {
            get {
                return ResourceManager.GetString("printerAddressView_Address_label", resourceCulture);
            }
        }
        
        public static string printerAddressView_connectionMode_global_radio {
            get {
                return ResourceManager.GetString("printerAddressView_connectionMode_global_radio", resourceCulture);
            }
        }
        
        public static string printerAddressView_connectionMode_label {
            get {
                return ResourceManager.GetString("printerAddressView_connectionMode_label", resourceCulture);
            }
        }
        
        public static string printerAddressView_connectionMode_local_radio {
            get {
                return ResourceManager.GetString("printerAddressView_connectionMode_local_radio", resourceCulture);
            }
        }
        
        public static string printerAddressView_ID_label {
            get {
                return ResourceManager.GetString("printerAddressView_ID_label", resourceCulture);
            }
        }
        
        public static string printerAddressView_ils_lbl {
            get {
                return ResourceManager.GetString("printerAddressView_ils_lbl", resourceCulture);
            }
        }
        
        public static string printerAddressView_ilspass_lbl {
            get {
                return ResourceManager.GetString("printerAddressView_ilspass_lbl", resourceCulture);
            }
        }
        
        public static string printerAddressView_ilsuser_lbl {
            get {
                return ResourceManager.GetString("printerAddressView_ilsuser_lbl", resourceCulture);
            }
        }
        
        public static string printerAddressView_Password_label {
            get {
                return ResourceManager.GetString("printerAddressView_Password_label", resourceCulture);
            }
        }
        
        public static string printerAddressView_portnumber_lbl {
            get {
                return ResourceManager.GetString("printerAddressView_portnumber_lbl", resourceCulture);
            }
        }
        
        public static string printerAddressView_portnumber_range {
            get {
                return ResourceManager.GetString("printerAddressView_portnumber_range", resourceCulture);
            }
        }
        
        public static string printerAddressView_printer_lbl {
            get {
                return ResourceManager.GetString("printerAddressView_printer_lbl", resourceCulture);
            }
        }
        
        public static string printerAddressView_SSL_check {
            get {
                return ResourceManager.GetString("printerAddressView_SSL_check", resourceCulture);
            }
        }
        
        public static string printerAddressView_title {
            get {
                return ResourceManager.GetString("printerAddressView_title", resourceCulture);
            }
        }
        
        public static string PrinterConstitution_AddDevice {
            get {
                return ResourceManager.GetString("PrinterConstitution_AddDevice", resourceCulture);
            }
        }
        
        public static string PrinterConstitution_Cutter {
            get {
                return ResourceManager.GetString("PrinterConstitution_Cutter", resourceCulture);
            }
        }
        
        public static string PrinterConstitution_Folder {
            get {
                return ResourceManager.GetString("PrinterConstitution_Folder", resourceCulture);
            }
        }
        
        public static string PrinterConstitution_Monitor {
            get {
                return ResourceManager.GetString("PrinterConstitution_Monitor", resourceCulture);
            }
        }
        
        public static string PrinterConstitution_PF {
            get {
                return ResourceManager.GetString("PrinterConstitution_PF", resourceCulture);
            }
        }
        
        public static string PrinterConstitution_Printer {
            get {
                return ResourceManager.GetString("PrinterConstitution_Printer", resourceCulture);
            }
        }
        
        public static string PrinterConstitution_Refresh {
            get {
                return ResourceManager.GetString("PrinterConstitution_Refresh", resourceCulture);
            }
        }
        
        public static string PrinterConstitution_RemoveDevice {
            get {
                return ResourceManager.GetString("PrinterConstitution_RemoveDevice", resourceCulture);
            }
        }
        
        public static string PrinterConstitution_Rewinder {
            get {
                return ResourceManager.GetString("PrinterConstitution_Rewinder", resourceCulture);
            }
        }
        
        public static string PrinterConstitution_Setting {
            get {
                return ResourceManager.GetString("PrinterConstitution_Setting", resourceCulture);
            }
        }
        
        public static string PrinterConstitution_Unwinder {
            get {
                return ResourceManager.GetString("PrinterConstitution_Unwinder", resourceCulture);
            }
        }
        
        public static string PrinterInfo_Consumables_LifeEnd_lbl {
            get {
                return ResourceManager.GetString("PrinterInfo_Consumables_LifeEnd_lbl", resourceCulture);
            }
        }
        
        public static string PrinterInfo_Consumables_NearLife_lbl {
            get {
                return ResourceManager.GetString("PrinterInfo_Consumables_NearLife_lbl", resourceCulture);
            }
        }
        
        public static string PrinterInfo_Consumables_Status_lbl {
            get {
                return ResourceManager.GetString("PrinterInfo_Consumables_Status_lbl", resourceCulture);
            }
        }
        
        public static string PrinterInfo_Consumables_Well_lbl {
            get {
                return ResourceManager.GetString("PrinterInfo_Consumables_Well_lbl", resourceCulture);
            }
        }
        
        public static string PrinterInfo_PaperInfo_Height_Trad {
            get {
                return ResourceManager.GetString("PrinterInfo_PaperInfo_Height_Trad", resourceCulture);
            }
        }
        
        public static string PrinterInfo_PaperInfo_Width_Trad {
            get {
                return ResourceManager.GetString("PrinterInfo_PaperInfo_Width_Trad", resourceCulture);
            }
        }
        
        public static string printerPerferenceView_connectMultiTrayPaperFeed_followPreJob_radio {
            get {
                return ResourceManager.GetString("printerPerferenceView_connectMultiTrayPaperFeed_followPreJob_radio", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_checkCover {
            get {
                return ResourceManager.GetString("printerPreferenceView_checkCover", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_checkError_time {
            get {
                return ResourceManager.GetString("printerPreferenceView_checkError_time", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_connectMultiTrayPaperFeed {
            get {
                return ResourceManager.GetString("printerPreferenceView_connectMultiTrayPaperFeed", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_connectMultiTrayPaperFeed_resetForEachJob_radio {
            get {
                return ResourceManager.GetString("printerPreferenceView_connectMultiTrayPaperFeed_resetForEachJob_radio", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_connectPrintModePaTypeSwiJob_lbl {
            get {
                return ResourceManager.GetString("printerPreferenceView_connectPrintModePaTypeSwiJob_lbl", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_coverPageJobpropertySheetTray {
            get {
                return ResourceManager.GetString("printerPreferenceView_coverPageJobpropertySheetTray", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_coverPagePosition {
            get {
                return ResourceManager.GetString("printerPreferenceView_coverPagePosition", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_coverPagePosition_after_radio {
            get {
                return ResourceManager.GetString("printerPreferenceView_coverPagePosition_after_radio", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_coverPagePosition_before_radio {
            get {
                return ResourceManager.GetString("printerPreferenceView_coverPagePosition_before_radio", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_ejectProofOuttray_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_ejectProofOuttray_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_fcbAutoDrain_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_fcbAutoDrain_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_finishingNumErr_lbl {
            get {
                return ResourceManager.GetString("printerPreferenceView_finishingNumErr_lbl", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_font_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_font_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_hcsUnload_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_hcsUnload_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_IgnorePdfFontError_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_IgnorePdfFontError_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_IgnorePdfSupError_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_IgnorePdfSupError_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_labelPreflight {
            get {
                return ResourceManager.GetString("printerPreferenceView_labelPreflight", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_msiSetJobSize_lbl {
            get {
                return ResourceManager.GetString("printerPreferenceView_msiSetJobSize_lbl", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_offsetEachJob_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_offsetEachJob_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_PdfExternalRef_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_PdfExternalRef_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_PdfExternalRefDir_lbl {
            get {
                return ResourceManager.GetString("printerPreferenceView_PdfExternalRefDir_lbl", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_printer_lbl {
            get {
                return ResourceManager.GetString("printerPreferenceView_printer_lbl", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_processingError_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_processingError_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_recoveryOffset_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_recoveryOffset_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_recoveryOffsetMethod_lbl {
            get {
                return ResourceManager.GetString("printerPreferenceView_recoveryOffsetMethod_lbl", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_recoverySheet_radio {
            get {
                return ResourceManager.GetString("printerPreferenceView_recoverySheet_radio", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_recoveryTray_lbl {
            get {
                return ResourceManager.GetString("printerPreferenceView_recoveryTray_lbl", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_separatorAfter_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_separatorAfter_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_separatorAfter_page_label {
            get {
                return ResourceManager.GetString("printerPreferenceView_separatorAfter_page_label", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_separatorAfter_page_range {
            get {
                return ResourceManager.GetString("printerPreferenceView_separatorAfter_page_range", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_separatorBefore_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_separatorBefore_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_separatorBefore_page_label {
            get {
                return ResourceManager.GetString("printerPreferenceView_separatorBefore_page_label", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_separatorBefore_page_range {
            get {
                return ResourceManager.GetString("printerPreferenceView_separatorBefore_page_range", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_text_radio {
            get {
                return ResourceManager.GetString("printerPreferenceView_text_radio", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_title {
            get {
                return ResourceManager.GetString("printerPreferenceView_title", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_waitProcessing_lbl {
            get {
                return ResourceManager.GetString("printerPreferenceView_waitProcessing_lbl", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_waitProcessing_timeout_range {
            get {
                return ResourceManager.GetString("printerPreferenceView_waitProcessing_timeout_range", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_WinSysFontAPPE_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_WinSysFontAPPE_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_WinSysFontCPSI_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_WinSysFontCPSI_check", resourceCulture);
            }
        }
        
        public static string printerResource_lbl {
            get {
                return ResourceManager.GetString("printerResource_lbl", resourceCulture);
            }
        }
        
        public static string printerSetup_export_title {
            get {
                return ResourceManager.GetString("printerSetup_export_title", resourceCulture);
            }
        }
        
        public static string printerSetup_import_title {
            get {
                return ResourceManager.GetString("printerSetup_import_title", resourceCulture);
            }
        }
        
        public static string PrinterSetupManager_copy_tilte {
            get {
                return ResourceManager.GetString("PrinterSetupManager_copy_tilte", resourceCulture);
            }
        }
        
        public static string PrinterSetupManager_edit_tilte {
            get {
                return ResourceManager.GetString("PrinterSetupManager_edit_tilte", resourceCulture);
            }
        }
        
        public static string PrinterSetupManager_proporty_tilte {
            get {
                return ResourceManager.GetString("PrinterSetupManager_proporty_tilte", resourceCulture);
            }
        }
        
        public static string PrinterSetupManager_reference_tilte {
            get {
                return ResourceManager.GetString("PrinterSetupManager_reference_tilte", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrg_copy_btn {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_copy_btn", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrg_delete_btn {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_delete_btn", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrg_edit_btn {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_edit_btn", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrg_new_btn {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_new_btn", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrg_property_btn {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_property_btn", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrg_read_btn {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_read_btn", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrg_reference_btn {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_reference_btn", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrg_save_btn {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_save_btn", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrg_update_btn {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_update_btn", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_AdjustValue {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_AdjustValue", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_btn_AllBackOriginal {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_btn_AllBackOriginal", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_btn_AllUpdate {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_btn_AllUpdate", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_btn_BackOriginal {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_btn_BackOriginal", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_btn_ok {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_btn_ok", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_btn_Update {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_btn_Update", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_HeadInfo {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_HeadInfo", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_HorizonPos {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_HorizonPos", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_Inside {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_Inside", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_InsideOutSide {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_InsideOutSide", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_Inspect {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_Inspect", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_lbl_SourceName {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_lbl_SourceName", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_lbl_title {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_lbl_title", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_MoveMachine {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_MoveMachine", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_PageNum {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_PageNum", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_PullMotor {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_PullMotor", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_PullRoller {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_PullRoller", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_Regist {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_Regist", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_Tombo {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_Tombo", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_VerticlePos {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_VerticlePos", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_X {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_X", resourceCulture);
            }
        }
    }
}
