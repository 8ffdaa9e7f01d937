/*
 * Supplies calibration-screen text as static read-only string properties. Each getter passes one
 * fixed key and the shared resourceCulture value to ResourceManager.GetString, and returns
 * whatever that call yields. The properties keep no state of their own. The only state they share
 * is ResourceManager and resourceCulture, and both are read again on every access, so a change to
 * the culture reaches every later read with nothing to reset here. No getter depends on another,
 * so they can be read in any order, from any part of the program that sees this partial class.
 */
namespace VELDEVAN.Foundation.Resources.Messages {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ApplicationStrings {
        
        /// <summary>
        /// Every property in this part repeats this pattern: the getter builds nothing and caches
        /// nothing, and it hands its literal key plus resourceCulture to GetString on each read.
        /// The key is the property name copied letter for letter, but only the literal takes part
        /// in the lookup. Renaming the property alone leaves the text it returns unchanged, while
        /// editing the literal makes the getter read a different resource entry.
        /// </summary>
        public static string calib_type_cr {
            get {
                // Nothing is stored after this call returns, so two reads with resourceCulture
                // changed between them can give different text for the same key. A caller that
                // wants stable text across a culture switch has to keep the first result itself.
                return ResourceManager.GetString("calib_type_cr", resourceCulture);
            }
        }
        
        public static string calib_type_gld {
            get {
                return ResourceManager.GetString("calib_type_gld", resourceCulture);
            }
        }
        
        public static string calib_type_kp {
            get {
                return ResourceManager.GetString("calib_type_kp", resourceCulture);
            }
        }
        
        public static string calib_type_slv {
            get {
                return ResourceManager.GetString("calib_type_slv", resourceCulture);
            }
        }
        
        /// <summary>
        /// calib_type_spToner and calib_type_spToner_back, below, are separate keys. The _back
        /// suffix names a second entry, not a variant that falls back to the first, so each gets
        /// its text only from its own resource entry.
        /// </summary>
        public static string calib_type_spToner {
            get {
                return ResourceManager.GetString("calib_type_spToner", resourceCulture);
            }
        }
        
        public static string calib_type_spToner_back {
            get {
                return ResourceManager.GetString("calib_type_spToner_back", resourceCulture);
            }
        }
        
        public static string calib_type_wht {
            get {
                return ResourceManager.GetString("calib_type_wht", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three unassign getters differ only by the suffix and the inner casing of the key:
        /// calib_unassign_btn, calib_unassign_lbl and calib_unassignSelect_lbl. Each one looks up
        /// exactly its own literal, and none falls back to another.
        /// </summary>
        public static string calib_unassign_btn {
            get {
                return ResourceManager.GetString("calib_unassign_btn", resourceCulture);
            }
        }
        
        public static string calib_unassign_lbl {
            get {
                return ResourceManager.GetString("calib_unassign_lbl", resourceCulture);
            }
        }
        
        public static string calib_unassignSelect_lbl {
            get {
                return ResourceManager.GetString("calib_unassignSelect_lbl", resourceCulture);
            }
        }
        
        public static string calibAdjustScanCreation_scan_btn {
            get {
                return ResourceManager.GetString("calibAdjustScanCreation_scan_btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys from here on use a camel-case prefix such as calibAllocate or calibCheckPrint, not
        /// the calib_ prefix above. The prefix is simply part of the literal, so the two styles
        /// never overlap in lookup.
        /// </summary>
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
        
        /// <summary>
        /// calibCheckPrint_job_comment_off and calibCheckPrint_job_comment_on form a pair of
        /// independent lookups. Nothing here chooses between them, so the caller decides which
        /// state to read, and each state's text comes only from its own key.
        /// </summary>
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
        
        /// <summary>
        /// The postfix pair works like the comment pair above: _off and _on are two separate keys,
        /// read the same way, with no shared or default text between them.
        /// </summary>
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
        
        /// <summary>
        /// This getter only fetches the text of a page range example. It parses and checks no page
        /// range, whatever the returned string contains.
        /// </summary>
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
        
        /// <summary>
        /// This key ends in _Title with a capital T, while most keys in this part end in _title.
        /// The literal is passed as written, so the property stays tied to its entry by that exact
        /// spelling.
        /// </summary>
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
        
        /// <summary>
        /// calibConfirm_data_radio and calibConfirm_visual_radio are looked up independently. Which
        /// radio text is shown, and which option is selected, is not decided in this class.
        /// </summary>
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
        
        /// <summary>
        /// The calibConfirmPrint getters for file name, OK button and paper tray each read one
        /// fixed key. No file name or tray value is passed in, so the returned text cannot include
        /// one supplied here.
        /// </summary>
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
        
        /// <summary>
        /// The three ACQS keys (calibCreation_ACQS_print, calibCreation_ACQS_setting_title and
        /// calibCreation_ACQS_title) keep the upper-case run ACQS inside the literal, and each
        /// getter passes it through unchanged.
        /// </summary>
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
        
        /// <summary>
        /// calibCreation_chartILS_title is its own key, separate from calibCreation_chart_title
        /// just above. The two literals differ only by the ILS run before the suffix.
        /// </summary>
        public static string calibCreation_chartILS_title {
            get {
                return ResourceManager.GetString("calibCreation_chartILS_title", resourceCulture);
            }
        }
        
        public static string calibCreation_confirmPrintCalib_title {
            get {
                return ResourceManager.GetString("calibCreation_confirmPrintCalib_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The copies and device labels carry no count or device name of their own. Any value shown
        /// beside them has to be joined on by whoever reads these properties.
        /// </summary>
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
        
        /// <summary>
        /// The three fileSelect getters (all, mes, title) read three separate keys that share the
        /// calibCreation_fileSelect_ prefix. Changing one literal leaves the other two untouched.
        /// </summary>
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
        
        /// <summary>
        /// Six calibCreation_new..._title getters follow, one each for newCalib, newScan,
        /// newScanner, newSpTonerScan, newSpTonerTarget and newTarget. They share a prefix only,
        /// and each reads a separate entry.
        /// </summary>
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
        
        public static string calibCreation_newSpTonerScan_title {
            get {
                return ResourceManager.GetString("calibCreation_newSpTonerScan_title", resourceCulture);
            }
        }
        
        public static string calibCreation_newSpTonerTarget_title {
            get {
                return ResourceManager.GetString("calibCreation_newSpTonerTarget_title", resourceCulture);
            }
        }
        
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
        
        /// <summary>
        /// calibCreation_setting_accordion, calibCreation_setting_lbl and
        /// calibCreation_setting_title are three keys under one prefix. Changing the suffix in any
        /// one literal points that getter at a different entry.
        /// </summary>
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
        
        /// <summary>
        /// Keys in this part spell the same word two ways: specialToner here and in
        /// calibCreation_specialTonerNewCalib_title, but spToner in neighbours such as
        /// calibCreation_spToner_confirm_title. Each getter uses its own spelling, so the two forms
        /// are unrelated keys.
        /// </summary>
        public static string calibCreation_specialToner_lbl {
            get {
                return ResourceManager.GetString("calibCreation_specialToner_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_specialTonerNewCalib_title {
            get {
                return ResourceManager.GetString("calibCreation_specialTonerNewCalib_title", resourceCulture);
            }
        }
        
        public static string calibCreation_spToner_confirm_title {
            get {
                return ResourceManager.GetString("calibCreation_spToner_confirm_title", resourceCulture);
            }
        }
        
        public static string calibCreation_spToner_target_lbl {
            get {
                return ResourceManager.GetString("calibCreation_spToner_target_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_spToner_updateCalib_title {
            get {
                return ResourceManager.GetString("calibCreation_spToner_updateCalib_title", resourceCulture);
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
        
        /// <summary>
        /// The spTonerBack and spTonerFront titles are two keys that differ in one word. Each view
        /// title comes only from its own entry.
        /// </summary>
        public static string calibCreationSettingView_spTonerBack_title {
            get {
                return ResourceManager.GetString("calibCreationSettingView_spTonerBack_title", resourceCulture);
            }
        }
        
        public static string calibCreationSettingView_spTonerFront_title {
            get {
                return ResourceManager.GetString("calibCreationSettingView_spTonerFront_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The calibCustom keys end in _label instead of the _lbl used elsewhere. Each getter
        /// repeats that ending exactly in both the property name and the key.
        /// </summary>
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
        
        /// <summary>
        /// This key uses the spelling lable, and so does calibG7_title_lable below. The resource
        /// entry is found through the literal, not the property name, so the entry has to carry
        /// that same spelling.
        /// </summary>
        public static string calibDensity_lable_title {
            get {
                return ResourceManager.GetString("calibDensity_lable_title", resourceCulture);
            }
        }
        
        public static string calibG7_title_lable {
            get {
                return ResourceManager.GetString("calibG7_title_lable", resourceCulture);
            }
        }
        
        /// <summary>
        /// The calibILSCreation getters (explain, newCalib, outputNum, scanAdjustFile, spTonerScan)
        /// each read a fixed label or title. The outputNum label carries no number produced here.
        /// </summary>
        public static string calibILSCreation_explain_lbl {
            get {
                return ResourceManager.GetString("calibILSCreation_explain_lbl", resourceCulture);
            }
        }
        
        public static string calibILSCreation_newCalib_title {
            get {
                return ResourceManager.GetString("calibILSCreation_newCalib_title", resourceCulture);
            }
        }
        
        public static string calibILSCreation_outputNum_lbl {
            get {
                return ResourceManager.GetString("calibILSCreation_outputNum_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        /// calibILSCreation_scanAdjustFile_lbl and calibration_scanAdjustFile, further down, share
        /// the word scanAdjustFile but are separate keys with separate entries.
        /// </summary>
        public static string calibILSCreation_scanAdjustFile_lbl {
            get {
                return ResourceManager.GetString("calibILSCreation_scanAdjustFile_lbl", resourceCulture);
            }
        }
        
        public static string calibILSCreation_spTonerScan_lbl {
            get {
                return ResourceManager.GetString("calibILSCreation_spTonerScan_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        /// The calibMgr button getters (all_allocate, allocate, confirmPrint, return, update) hold
        /// no command logic; each returns only the caption text found under its key.
        /// </summary>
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
        
        /// <summary>
        /// The calibNote keys mix _lbl, _cb and _button suffixes under one prefix. Each suffix is
        /// just part of the literal, and no getter derives its text from another one.
        /// </summary>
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
        
        /// <summary>
        /// This key, along with calibnote_ICMPreInstalled_lbl and calibnote_RegistColorDevice_lbl,
        /// starts with calibnote_ in lower case, while neighbours such as calibNote_mail_cb start
        /// with calibNote_. Each getter passes its casing unchanged, so here the two prefixes name
        /// distinct keys.
        /// </summary>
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
        
        /// <summary>
        /// Like calibCheckPrint_Title, this key ends in _Title with a capital T.
        /// calibrationNoteView_title_lbl, further down, is a different key for another title.
        /// </summary>
        public static string calibNote_Title {
            get {
                return ResourceManager.GetString("calibNote_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three calibPlatenCreation getters and calibPlatenTarget_load_title read four
        /// separate keys. The load and load_start labels differ only by the _start part of the
        /// literal.
        /// </summary>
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
        
        /// <summary>
        /// The calibProgress getters take no arguments, so any progress figure a screen shows next
        /// to this text does not come from these properties.
        /// </summary>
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
        
        /// <summary>
        /// The calibration_properties_ group runs from here to calibration_properties_wdl_lbl.
        /// Several keys exist both bare and with _lbl, such as calibration_properties_b and
        /// calibration_properties_b_lbl, and each form is a separate lookup.
        /// </summary>
        public static string calibration_properties_a_lbl {
            get {
                return ResourceManager.GetString("calibration_properties_a_lbl", resourceCulture);
            }
        }
        
        public static string calibration_properties_average_lbl {
            get {
                return ResourceManager.GetString("calibration_properties_average_lbl", resourceCulture);
            }
        }
        
        public static string calibration_properties_b {
            get {
                return ResourceManager.GetString("calibration_properties_b", resourceCulture);
            }
        }
        
        public static string calibration_properties_b_lbl {
            get {
                return ResourceManager.GetString("calibration_properties_b_lbl", resourceCulture);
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
        
        public static string calibration_properties_cmy_lbl {
            get {
                return ResourceManager.GetString("calibration_properties_cmy_lbl", resourceCulture);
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
        
        /// <summary>
        /// The _no, _sp, _sp_scan and _yes condition keys are four lookups separate from the plain
        /// calibration_properties_condition key. Nothing here selects one of them from a flag, so
        /// the caller picks the property that matches its case.
        /// </summary>
        public static string calibration_properties_condition_no {
            get {
                return ResourceManager.GetString("calibration_properties_condition_no", resourceCulture);
            }
        }
        
        public static string calibration_properties_condition_sp {
            get {
                return ResourceManager.GetString("calibration_properties_condition_sp", resourceCulture);
            }
        }
        
        public static string calibration_properties_condition_sp_scan {
            get {
                return ResourceManager.GetString("calibration_properties_condition_sp_scan", resourceCulture);
            }
        }
        
        public static string calibration_properties_condition_yes {
            get {
                return ResourceManager.GetString("calibration_properties_condition_yes", resourceCulture);
            }
        }
        
        /// <summary>
        /// calibration_properties_conditionILS and calibration_properties_conditions differ from
        /// calibration_properties_condition only by ILS or a trailing s. Changing one letter in any
        /// of these literals points the getter at a neighbouring key.
        /// </summary>
        public static string calibration_properties_conditionILS {
            get {
                return ResourceManager.GetString("calibration_properties_conditionILS", resourceCulture);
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
        
        public static string calibration_properties_g7_condition {
            get {
                return ResourceManager.GetString("calibration_properties_g7_condition", resourceCulture);
            }
        }
        
        public static string calibration_properties_gray_balance {
            get {
                return ResourceManager.GetString("calibration_properties_gray_balance", resourceCulture);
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
        
        public static string calibration_properties_k_lbl {
            get {
                return ResourceManager.GetString("calibration_properties_k_lbl", resourceCulture);
            }
        }
        
        public static string calibration_properties_m {
            get {
                return ResourceManager.GetString("calibration_properties_m", resourceCulture);
            }
        }
        
        /// <summary>
        /// calibration_properties_maximum and calibration_properties_maximum_lbl are two keys, the
        /// same bare and _lbl split seen with b.
        /// </summary>
        public static string calibration_properties_maximum {
            get {
                return ResourceManager.GetString("calibration_properties_maximum", resourceCulture);
            }
        }
        
        public static string calibration_properties_maximum_lbl {
            get {
                return ResourceManager.GetString("calibration_properties_maximum_lbl", resourceCulture);
            }
        }
        
        public static string calibration_properties_middle {
            get {
                return ResourceManager.GetString("calibration_properties_middle", resourceCulture);
            }
        }
        
        /// <summary>
        /// calibration_properties_npdc is used as it stands. Its getter works like every other one:
        /// one fixed key, one call, no transformation of the result.
        /// </summary>
        public static string calibration_properties_npdc {
            get {
                return ResourceManager.GetString("calibration_properties_npdc", resourceCulture);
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
        
        public static string calibration_properties_wdCh_lbl {
            get {
                return ResourceManager.GetString("calibration_properties_wdCh_lbl", resourceCulture);
            }
        }
        
        public static string calibration_properties_wdl_lbl {
            get {
                return ResourceManager.GetString("calibration_properties_wdl_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        /// calibration_scanAdjustFile has no suffix and sits outside the calibration_properties_
        /// group. It is still read the same way, through its own literal and resourceCulture.
        /// </summary>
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
        
        /// <summary>
        /// The calibrationProperties_ keys for c, k, m and y with _lbl, written in camel case, are
        /// separate from the calibration_properties_ keys above. For example,
        /// calibrationProperties_k_lbl and calibration_properties_k_lbl read two different entries.
        /// </summary>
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
        
        /// <summary>
        /// calibSave_condition_specialObjects and calibSave_conditionILS_specialObjects are two
        /// keys that differ only by ILS. Which one a screen shows is decided outside these getters.
        /// </summary>
        public static string calibSave_condition_specialObjects {
            get {
                return ResourceManager.GetString("calibSave_condition_specialObjects", resourceCulture);
            }
        }
        
        public static string calibSave_conditionILS_specialObjects {
            get {
                return ResourceManager.GetString("calibSave_conditionILS_specialObjects", resourceCulture);
            }
        }
        
        public static string calibSave_scanAdjust_title {
            get {
                return ResourceManager.GetString("calibSave_scanAdjust_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// calibSaveAssign_condition and calibSaveAssign_conditionILS follow the same split as the
        /// specialObjects pair above, with one plain key and one ILS key, each read on its own.
        /// </summary>
        public static string calibSaveAssign_condition {
            get {
                return ResourceManager.GetString("calibSaveAssign_condition", resourceCulture);
            }
        }
        
        public static string calibSaveAssign_conditionILS {
            get {
                return ResourceManager.GetString("calibSaveAssign_conditionILS", resourceCulture);
            }
        }
        
        public static string calibSaveAssignView_conditions_title {
            get {
                return ResourceManager.GetString("calibSaveAssignView_conditions_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// calibSaveAssignView_fileName_lbl and calibSaveAssignView_fileNameClick_lbl are separate
        /// keys. No file name is passed in, so any name shown with them has to be added by the
        /// reader.
        /// </summary>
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
        
        public static string calibSaveAssignView_spTonerFileName_lbl {
            get {
                return ResourceManager.GetString("calibSaveAssignView_spTonerFileName_lbl", resourceCulture);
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
        
        /// <summary>
        /// The eleven calibScale_gb_ getters, from here through calibScale_gb_zero, appear in
        /// alphabetical order of key, not in the order of the words in their names. Any ordering of
        /// these labels on screen comes from the caller, because each getter carries only its key
        /// and no position or value.
        /// </summary>
        public static string calibScale_gb_eight {
            get {
                return ResourceManager.GetString("calibScale_gb_eight", resourceCulture);
            }
        }
        
        public static string calibScale_gb_four {
            get {
                return ResourceManager.GetString("calibScale_gb_four", resourceCulture);
            }
        }
        
        public static string calibScale_gb_minusEight {
            get {
                return ResourceManager.GetString("calibScale_gb_minusEight", resourceCulture);
            }
        }
        
        public static string calibScale_gb_minusFour {
            get {
                return ResourceManager.GetString("calibScale_gb_minusFour", resourceCulture);
            }
        }
        
        public static string calibScale_gb_minusSix {
            get {
                return ResourceManager.GetString("calibScale_gb_minusSix", resourceCulture);
            }
        }
        
        public static string calibScale_gb_minusTen {
            get {
                return ResourceManager.GetString("calibScale_gb_minusTen", resourceCulture);
            }
        }
        
        public static string calibScale_gb_minusTwo {
            get {
                return ResourceManager.GetString("calibScale_gb_minusTwo", resourceCulture);
            }
        }
        
        public static string calibScale_gb_six {
            get {
                return ResourceManager.GetString("calibScale_gb_six", resourceCulture);
            }
        }
        
        public static string calibScale_gb_ten {
            get {
                return ResourceManager.GetString("calibScale_gb_ten", resourceCulture);
            }
        }
        
        public static string calibScale_gb_two {
            get {
                return ResourceManager.GetString("calibScale_gb_two", resourceCulture);
            }
        }
        
        public static string calibScale_gb_zero {
            get {
                return ResourceManager.GetString("calibScale_gb_zero", resourceCulture);
            }
        }
        
        /// <summary>
        /// Six more calibScale_ keys without gb_ follow: one, onePointFive, origin, two,
        /// twoPointFive and zeroPointFive. calibScale_two and calibScale_gb_two are separate
        /// entries even though their names end alike.
        /// </summary>
        public static string calibScale_one {
            get {
                return ResourceManager.GetString("calibScale_one", resourceCulture);
            }
        }
        
        public static string calibScale_onePointFive {
            get {
                return ResourceManager.GetString("calibScale_onePointFive", resourceCulture);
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
        
        public static string calibScale_twoPointFive {
            get {
                return ResourceManager.GetString("calibScale_twoPointFive", resourceCulture);
            }
        }
        
        public static string calibScale_zeroPointFive {
            get {
                return ResourceManager.GetString("calibScale_zeroPointFive", resourceCulture);
            }
        }
        
        public static string calibScan_chart_title {
            get {
                return ResourceManager.GetString("calibScan_chart_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// calibScan_edit_title, calibScanEdit_title and calibScanner_edit_title, below, are three
        /// distinct keys whose literals differ by an underscore, letter case or the word Scanner,
        /// so each needs its own entry.
        /// </summary>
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
        
        /// <summary>
        /// The calibScanSave keys split into a plain condition key, a specialObjects key and a
        /// spToner key. The three getters are independent, and none combines the text of another.
        /// </summary>
        public static string calibScanSave_condition {
            get {
                return ResourceManager.GetString("calibScanSave_condition", resourceCulture);
            }
        }
        
        public static string calibScanSave_condition_specialObjects {
            get {
                return ResourceManager.GetString("calibScanSave_condition_specialObjects", resourceCulture);
            }
        }
        
        public static string calibScanSave_spToner_condition {
            get {
                return ResourceManager.GetString("calibScanSave_spToner_condition", resourceCulture);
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
        
        public static string calibScanSaveView_spToner_title {
            get {
                return ResourceManager.GetString("calibScanSaveView_spToner_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key starts with a capital C, unlike the calibScanSaveView_ keys just above. The
        /// literal is passed as written, so the property stays tied to that exact capitalized
        /// entry.
        /// </summary>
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
        
        /// <summary>
        /// The four calibSettingList getters (scan, scanner, spToner_target, target) each return
        /// one list title from its own key. The spToner_target key is separate from the plain
        /// target key.
        /// </summary>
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
        
        public static string calibSettingList_spToner_target_title {
            get {
                return ResourceManager.GetString("calibSettingList_spToner_target_title", resourceCulture);
            }
        }
        
        public static string calibSettingList_target_title {
            get {
                return ResourceManager.GetString("calibSettingList_target_title", resourceCulture);
            }
        }
        
        /// <summary>
        /// calibSpecialTonerSaveAssign_condition is separate from calibSaveAssign_condition above.
        /// The SpecialToner part of the literal makes it a different entry, not a special case of
        /// the other.
        /// </summary>
        public static string calibSpecialTonerSaveAssign_condition {
            get {
                return ResourceManager.GetString("calibSpecialTonerSaveAssign_condition", resourceCulture);
            }
        }
        
        /// <summary>
        /// This last getter follows the same pattern as the rest: it passes
        /// calibSpecialTonerSaveAssignView_title and resourceCulture to GetString on each read and
        /// keeps nothing between calls.
        /// </summary>
        public static string calibSpecialTonerSaveAssignView_title {
            get {
                return ResourceManager.GetString("calibSpecialTonerSaveAssignView_title", resourceCulture);
            }
        }
    }
}
