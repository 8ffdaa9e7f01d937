namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        /// <summary>
        /// Each accessor looks the text up by its key on every read, so nothing is cached here and
        /// a change of culture applies at the next read. The key must match the resource entry
        /// exactly. Lookup is case-sensitive unless the ResourceManager is set to ignore case. If
        /// no entry matches, GetString returns null rather than throwing, so callers get null, not
        /// an empty string.
        /// </summary>
        public static string printerPreferenceView_separatorAfter_page_range {
            get {
                // The culture passed is resourceCulture. When that is null, ResourceManager uses
                // the current UI culture. If a culture has no entry, it falls back through parent
                // cultures to the neutral resources before giving up.
                return ResourceManager.GetString("printerPreferenceView_separatorAfter_page_range", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name and the key string are the same text. If only one is renamed, the
        /// property keeps compiling but returns null once the key no longer matches the resource
        /// entry.
        /// </summary>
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
        
        /// <summary>
        /// Any entry holding format placeholders is returned as is. Filling them in is left to the
        /// caller.
        /// </summary>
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
        
        /// <summary>
        /// "tilte" is spelled the same way in the property name and in the key. The resource entry
        /// uses that spelling, so changing it in one place only makes this return null.
        /// </summary>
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
        
        /// <summary>
        /// "proporty" and "tilte" must stay as the resource entry spells them for the lookup to
        /// succeed.
        /// </summary>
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
        
        /// <summary>
        /// The PrinterSetupMrg_ keys are a separate family from the PrinterSetupManager_ keys
        /// above. Both prefixes must be kept exactly as written.
        /// </summary>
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
        
        /// <summary>
        /// The PrinterSetupMrgNew_ keys form their own prefix again, distinct from
        /// PrinterSetupMrg_. Lookup treats them as unrelated entries.
        /// </summary>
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
        
        /// <summary>
        /// "Verticle" is part of the key string. It must match the resource entry, not ordinary
        /// spelling.
        /// </summary>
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
        
        public static string PrinterSetupMrgNew_Y {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_Y", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two fuser-warmup keys differ only by the "_noTime" suffix. Each needs its own
        /// resource entry, since there is no fallback from one to the other.
        /// </summary>
        public static string printerStatus_fuserWarmup {
            get {
                return ResourceManager.GetString("printerStatus_fuserWarmup", resourceCulture);
            }
        }
        
        public static string printerStatus_fuserWarmup_noTime {
            get {
                return ResourceManager.GetString("printerStatus_fuserWarmup_noTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key casing varies here ("PrinterStatus_" against "printerStatus_"). Under the default
        /// case-sensitive lookup, each must match its entry's exact casing.
        /// </summary>
        public static string PrinterStatus_PostProcessing {
            get {
                return ResourceManager.GetString("PrinterStatus_PostProcessing", resourceCulture);
            }
        }
        
        public static string printerStatus_printerError_cut {
            get {
                return ResourceManager.GetString("printerStatus_printerError_cut", resourceCulture);
            }
        }
        
        public static string PrinterStatus_SystemDown {
            get {
                return ResourceManager.GetString("PrinterStatus_SystemDown", resourceCulture);
            }
        }
        
        public static string PrinterStatus_SystemError {
            get {
                return ResourceManager.GetString("PrinterStatus_SystemError", resourceCulture);
            }
        }
        
        public static string printHead_coolingFan_title {
            get {
                return ResourceManager.GetString("printHead_coolingFan_title", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_change_btn {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_change_btn", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_status_allReady {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_status_allReady", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_status_commError {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_status_commError", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_status_headAlarm {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_status_headAlarm", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_status_headError {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_status_headError", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_status_heaterOFF {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_status_heaterOFF", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_status_powerFailure {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_status_powerFailure", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_status_preparating {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_status_preparating", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_status_waiting {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_status_waiting", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_title {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_title", resourceCulture);
            }
        }
        
        public static string printHead_headBoxFan_title {
            get {
                return ResourceManager.GetString("printHead_headBoxFan_title", resourceCulture);
            }
        }
        
        public static string printHead_headMistFan_title {
            get {
                return ResourceManager.GetString("printHead_headMistFan_title", resourceCulture);
            }
        }
        
        public static string printHead_linkage {
            get {
                return ResourceManager.GetString("printHead_linkage", resourceCulture);
            }
        }
        
        public static string printHead_off {
            get {
                return ResourceManager.GetString("printHead_off", resourceCulture);
            }
        }
        
        public static string printHead_on {
            get {
                return ResourceManager.GetString("printHead_on", resourceCulture);
            }
        }
        
        public static string printHead_singleActing {
            get {
                return ResourceManager.GetString("printHead_singleActing", resourceCulture);
            }
        }
        
        /// <summary>
        /// "PrintHead_" and "printHead_" are treated as different keys under the default
        /// case-sensitive lookup. Keep each capitalisation as written.
        /// </summary>
        public static string PrintHead_Standby_title {
            get {
                return ResourceManager.GetString("PrintHead_Standby_title", resourceCulture);
            }
        }
        
        public static string PrintHead_Waiting_title {
            get {
                return ResourceManager.GetString("PrintHead_Waiting_title", resourceCulture);
            }
        }
        
        public static string printHeadMode_Title {
            get {
                return ResourceManager.GetString("printHeadMode_Title", resourceCulture);
            }
        }
        
        public static string Printing_position {
            get {
                return ResourceManager.GetString("Printing_position", resourceCulture);
            }
        }
        
        public static string Printing_position_down {
            get {
                return ResourceManager.GetString("Printing_position_down", resourceCulture);
            }
        }
        
        /// <summary>
        /// The inch, mm and pt variants are separate entries chosen by the caller. This class does
        /// not convert between units.
        /// </summary>
        public static string Printing_Position_Range_inch {
            get {
                return ResourceManager.GetString("Printing_Position_Range_inch", resourceCulture);
            }
        }
        
        public static string Printing_Position_Range_mm {
            get {
                return ResourceManager.GetString("Printing_Position_Range_mm", resourceCulture);
            }
        }
        
        public static string Printing_Position_Range_pt {
            get {
                return ResourceManager.GetString("Printing_Position_Range_pt", resourceCulture);
            }
        }
        
        public static string Printing_position_upper {
            get {
                return ResourceManager.GetString("Printing_position_upper", resourceCulture);
            }
        }
        
        public static string Processor_inch_lbl {
            get {
                return ResourceManager.GetString("Processor_inch_lbl", resourceCulture);
            }
        }
        
        public static string profileImport_filterType_cpmp {
            get {
                return ResourceManager.GetString("profileImport_filterType_cpmp", resourceCulture);
            }
        }
        
        public static string profileImport_filterType_dpd {
            get {
                return ResourceManager.GetString("profileImport_filterType_dpd", resourceCulture);
            }
        }
        
        public static string profileImport_filterType_icc {
            get {
                return ResourceManager.GetString("profileImport_filterType_icc", resourceCulture);
            }
        }
        
        public static string profileImport_filterType_mes {
            get {
                return ResourceManager.GetString("profileImport_filterType_mes", resourceCulture);
            }
        }
        
        public static string profileImport_filterType_PrinterResource {
            get {
                return ResourceManager.GetString("profileImport_filterType_PrinterResource", resourceCulture);
            }
        }
        
        public static string profileImport_filterType_tap {
            get {
                return ResourceManager.GetString("profileImport_filterType_tap", resourceCulture);
            }
        }
        
        public static string profileImport_filterType_userTrc {
            get {
                return ResourceManager.GetString("profileImport_filterType_userTrc", resourceCulture);
            }
        }
        
        public static string profImport_commentFor {
            get {
                return ResourceManager.GetString("profImport_commentFor", resourceCulture);
            }
        }
        
        public static string progress_default_msg {
            get {
                return ResourceManager.GetString("progress_default_msg", resourceCulture);
            }
        }
        
        public static string progress_end_msg {
            get {
                return ResourceManager.GetString("progress_end_msg", resourceCulture);
            }
        }
        
        public static string progress_title_msg {
            get {
                return ResourceManager.GetString("progress_title_msg", resourceCulture);
            }
        }
        
        public static string properties_colorSpaceStrings_lbl {
            get {
                return ResourceManager.GetString("properties_colorSpaceStrings_lbl", resourceCulture);
            }
        }
        
        public static string properties_copyright_lbl {
            get {
                return ResourceManager.GetString("properties_copyright_lbl", resourceCulture);
            }
        }
        
        public static string properties_createdDate_lbl {
            get {
                return ResourceManager.GetString("properties_createdDate_lbl", resourceCulture);
            }
        }
        
        public static string properties_description_lbl {
            get {
                return ResourceManager.GetString("properties_description_lbl", resourceCulture);
            }
        }
        
        public static string properties_ForPrintEnvironmentProfile_radio {
            get {
                return ResourceManager.GetString("properties_ForPrintEnvironmentProfile_radio", resourceCulture);
            }
        }
        
        public static string properties_ForPrinterProfile_radio {
            get {
                return ResourceManager.GetString("properties_ForPrinterProfile_radio", resourceCulture);
            }
        }
        
        public static string properties_illuminant_lbl {
            get {
                return ResourceManager.GetString("properties_illuminant_lbl", resourceCulture);
            }
        }
        
        public static string properties_instrumentation_lbl {
            get {
                return ResourceManager.GetString("properties_instrumentation_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        /// "mesurementSource" is the spelling the resource entry uses, so it must stay unchanged
        /// for the lookup.
        /// </summary>
        public static string properties_mesurementSource_lbl {
            get {
                return ResourceManager.GetString("properties_mesurementSource_lbl", resourceCulture);
            }
        }
        
        public static string properties_numOfPatch_lbl {
            get {
                return ResourceManager.GetString("properties_numOfPatch_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        /// "obserberAngle" must match the resource entry's spelling, or the lookup returns null.
        /// </summary>
        public static string properties_obserberAngle_lbl {
            get {
                return ResourceManager.GetString("properties_obserberAngle_lbl", resourceCulture);
            }
        }
        
        public static string properties_print_lbl {
            get {
                return ResourceManager.GetString("properties_print_lbl", resourceCulture);
            }
        }
        
        public static string PrtChkAdjustNumUnit {
            get {
                return ResourceManager.GetString("PrtChkAdjustNumUnit", resourceCulture);
            }
        }
        
        public static string psPreflightText_ApplName {
            get {
                return ResourceManager.GetString("psPreflightText_ApplName", resourceCulture);
            }
        }
        
        public static string psPreflightText_ColorSpace_ColorSpace {
            get {
                return ResourceManager.GetString("psPreflightText_ColorSpace_ColorSpace", resourceCulture);
            }
        }
        
        public static string psPreflightText_ColorSpace_Graphics {
            get {
                return ResourceManager.GetString("psPreflightText_ColorSpace_Graphics", resourceCulture);
            }
        }
        
        public static string psPreflightText_ColorSpace_Image {
            get {
                return ResourceManager.GetString("psPreflightText_ColorSpace_Image", resourceCulture);
            }
        }
        
        public static string psPreflightText_ColorSpace_Title {
            get {
                return ResourceManager.GetString("psPreflightText_ColorSpace_Title", resourceCulture);
            }
        }
        
        public static string psPreflightText_DocName {
            get {
                return ResourceManager.GetString("psPreflightText_DocName", resourceCulture);
            }
        }
        
        public static string psPreflightText_End {
            get {
                return ResourceManager.GetString("psPreflightText_End", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_Duplex {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Duplex", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_Duplex_No {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Duplex_No", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_Duplex_Yes {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Duplex_Yes", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_Fold {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Fold", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_MediaColor {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_MediaColor", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_MediaSize {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_MediaSize", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_MediaType {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_MediaType", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_MediaWeight {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_MediaWeight", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_Page {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Page", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_Punch {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Punch", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_Staple {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Staple", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_Title {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Title", resourceCulture);
            }
        }
        
        public static string psPreflightText_FileSize {
            get {
                return ResourceManager.GetString("psPreflightText_FileSize", resourceCulture);
            }
        }
        
        public static string psPreflightText_Font_Status_Download {
            get {
                return ResourceManager.GetString("psPreflightText_Font_Status_Download", resourceCulture);
            }
        }
        
        public static string psPreflightText_Font_Status_Include {
            get {
                return ResourceManager.GetString("psPreflightText_Font_Status_Include", resourceCulture);
            }
        }
        
        public static string psPreflightText_Font_Status_Unknown {
            get {
                return ResourceManager.GetString("psPreflightText_Font_Status_Unknown", resourceCulture);
            }
        }
        
        public static string psPreflightText_Font_Title {
            get {
                return ResourceManager.GetString("psPreflightText_Font_Title", resourceCulture);
            }
        }
        
        public static string psPreflightText_PageNum {
            get {
                return ResourceManager.GetString("psPreflightText_PageNum", resourceCulture);
            }
        }
        
        public static string psPreflightText_PaperSize {
            get {
                return ResourceManager.GetString("psPreflightText_PaperSize", resourceCulture);
            }
        }
        
        public static string psPreflightText_PostScript_Title {
            get {
                return ResourceManager.GetString("psPreflightText_PostScript_Title", resourceCulture);
            }
        }
        
        public static string psPreflightText_SpotColor_Status_Registered {
            get {
                return ResourceManager.GetString("psPreflightText_SpotColor_Status_Registered", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Unegistered" is the key as stored. Changing its spelling in the key string breaks the
        /// lookup, and the status text comes back null.
        /// </summary>
        public static string psPreflightText_SpotColor_Status_Unegistered {
            get {
                return ResourceManager.GetString("psPreflightText_SpotColor_Status_Unegistered", resourceCulture);
            }
        }
        
        public static string psPreflightText_SpotColor_Status_Unknown {
            get {
                return ResourceManager.GetString("psPreflightText_SpotColor_Status_Unknown", resourceCulture);
            }
        }
        
        public static string psPreflightText_SpotColor_Title {
            get {
                return ResourceManager.GetString("psPreflightText_SpotColor_Title", resourceCulture);
            }
        }
        
        public static string psPreflightText_Start {
            get {
                return ResourceManager.GetString("psPreflightText_Start", resourceCulture);
            }
        }
        
        public static string psPreflightText_UserName {
            get {
                return ResourceManager.GetString("psPreflightText_UserName", resourceCulture);
            }
        }
        
        public static string pull_motor {
            get {
                return ResourceManager.GetString("pull_motor", resourceCulture);
            }
        }
        
        public static string pull_Motor_Information {
            get {
                return ResourceManager.GetString("pull_Motor_Information", resourceCulture);
            }
        }
        
        public static string pump_Time_Valve_Number_btn {
            get {
                return ResourceManager.GetString("pump_Time_Valve_Number_btn", resourceCulture);
            }
        }
        
        public static string pumpUseTime_ActionNum_Title {
            get {
                return ResourceManager.GetString("pumpUseTime_ActionNum_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Punctuation is a localized resource here rather than a literal, so each culture can
        /// supply its own comma character.
        /// </summary>
        public static string punctuation_Comma {
            get {
                return ResourceManager.GetString("punctuation_Comma", resourceCulture);
            }
        }
        
        public static string purge_AF_Press_Time_Title {
            get {
                return ResourceManager.GetString("purge_AF_Press_Time_Title", resourceCulture);
            }
        }
        
        public static string purge_BF_Press_Time_Title {
            get {
                return ResourceManager.GetString("purge_BF_Press_Time_Title", resourceCulture);
            }
        }
        
        public static string purge_btn {
            get {
                return ResourceManager.GetString("purge_btn", resourceCulture);
            }
        }
        
        public static string purge_Later_Process {
            get {
                return ResourceManager.GetString("purge_Later_Process", resourceCulture);
            }
        }
        
        public static string purge_message {
            get {
                return ResourceManager.GetString("purge_message", resourceCulture);
            }
        }
        
        public static string purge_Operation_Select {
            get {
                return ResourceManager.GetString("purge_Operation_Select", resourceCulture);
            }
        }
        
        public static string purge_press_Action {
            get {
                return ResourceManager.GetString("purge_press_Action", resourceCulture);
            }
        }
        
        public static string purge_press_btn {
            get {
                return ResourceManager.GetString("purge_press_btn", resourceCulture);
            }
        }
        
        public static string purge_Press_Time {
            get {
                return ResourceManager.GetString("purge_Press_Time", resourceCulture);
            }
        }
        
        public static string purge_Press_Title {
            get {
                return ResourceManager.GetString("purge_Press_Title", resourceCulture);
            }
        }
        
        public static string purge_Time {
            get {
                return ResourceManager.GetString("purge_Time", resourceCulture);
            }
        }
        
        public static string queueList_connecting_lbl {
            get {
                return ResourceManager.GetString("queueList_connecting_lbl", resourceCulture);
            }
        }
        
        public static string queueProps_title {
            get {
                return ResourceManager.GetString("queueProps_title", resourceCulture);
            }
        }
        
        public static string qwert_name_nums {
            get {
                return ResourceManager.GetString("qwert_name_nums", resourceCulture);
            }
        }
        
        public static string RasterImageInPrint_Content {
            get {
                return ResourceManager.GetString("RasterImageInPrint_Content", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_Copies_InputRange_Title {
            get {
                return ResourceManager.GetString("RasterImagePrint_Copies_InputRange_Title", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_Copies_Title {
            get {
                return ResourceManager.GetString("RasterImagePrint_Copies_Title", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_PageRange_All {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_All", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_PageRange_CurrentPage {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_CurrentPage", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_PageRange_EvenNumber {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_EvenNumber", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_PageRange_OddNumber {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_OddNumber", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_PageRange_Pages {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_Pages", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_PageRange_Title {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_Title", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_PageRange_TwoSidedPrint_Title {
            get {
                return ResourceManager.GetString("RasterImagePrint_PageRange_TwoSidedPrint_Title", resourceCulture);
            }
        }
        
        public static string RasterImagePrint_Title {
            get {
                return ResourceManager.GetString("RasterImagePrint_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_Black {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_Black", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_CT {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_CT", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_Cyan {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_Cyan", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_Magenta {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_Magenta", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_Photo {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_Photo", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Pixl" appears in all four PixlInformation keys. Each must match its resource entry as
        /// spelled.
        /// </summary>
        public static string RasterImageViewer_Color_PixlInformation_BlackText {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_PixlInformation_BlackText", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_PixlInformation_Photo {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_PixlInformation_Photo", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_PixlInformation_SpotColor {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_PixlInformation_SpotColor", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_PixlInformation_Text {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_PixlInformation_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key starts with a lowercase "r", unlike the neighbouring RasterImageViewer_ keys.
        /// Its entry must use the same casing.
        /// </summary>
        public static string rasterImageViewer_color_stBack {
            get {
                return ResourceManager.GetString("rasterImageViewer_color_stBack", resourceCulture);
            }
        }
        
        public static string rasterImageViewer_color_stFront {
            get {
                return ResourceManager.GetString("rasterImageViewer_color_stFront", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_Text {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_Text", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_Color_Yellow {
            get {
                return ResourceManager.GetString("RasterImageViewer_Color_Yellow", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_BrightnessGroup_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_BrightnessGroup_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_ColorSetting_Header {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_ColorSetting_Header", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_CurveButton_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_CurveButton_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_EditPointList_Header {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_EditPointList_Header", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_Note_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_Note_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_PageSet_CheckBox_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_PageSet_CheckBox_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_SelectButton_Content {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_SelectButton_Content", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Swithc" is the spelling in the resource key and must be kept for the lookup to find the
        /// entry.
        /// </summary>
        public static string RasterImageViewer_ColorAdjustment_SwithcButton_Content {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_SwithcButton_Content", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_UserAdjustment_Photo_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_UserAdjustment_Photo_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_ColorAdjustment_UserAdjustment_Text_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_UserAdjustment_Text_Title", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_CorrectCMYK_CheckBox_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_CorrectCMYK_CheckBox_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The separator between page numbers is a localized resource, so each culture may render
        /// it differently.
        /// </summary>
        public static string RasterImageViewer_CurrentPage_Slash {
            get {
                return ResourceManager.GetString("RasterImageViewer_CurrentPage_Slash", resourceCulture);
            }
        }
    }
}
