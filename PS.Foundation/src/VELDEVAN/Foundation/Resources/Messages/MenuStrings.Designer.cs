namespace VELDEVAN.Foundation.Resources.Messages {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class MenuStrings {
        
        private static System.Resources.ResourceManager resourceMan;
        
        private static System.Globalization.CultureInfo resourceCulture;
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MenuStrings() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("VELDEVAN.Foundation.Resources.Messages.MenuStrings", typeof(MenuStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string __comment__ {
            get {
                return ResourceManager.GetString("__comment__", resourceCulture);
            }
        }
        
        public static string __ReservedByDDC__29 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__29", resourceCulture);
            }
        }
        
        public static string __ReservedByDDC__44 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__44", resourceCulture);
            }
        }
        
        public static string __ReservedByDDC__45 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__45", resourceCulture);
            }
        }
        
        public static string __ReservedByDDC__46 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__46", resourceCulture);
            }
        }
        
        public static string __ReservedByDDC__47 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__47", resourceCulture);
            }
        }
        
        public static string __ReservedByDDC__48 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__48", resourceCulture);
            }
        }
        
        public static string __ReservedByDDC__49 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__49", resourceCulture);
            }
        }
        
        public static string __ReservedByDDC__50 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__50", resourceCulture);
            }
        }
        
        public static string __ReservedByDDC__51 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__51", resourceCulture);
            }
        }
        
        public static string __ReservedByDDC__52 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__52", resourceCulture);
            }
        }
        
        public static string __ReservedByDDC__53 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__53", resourceCulture);
            }
        }
        
        public static string __ReservedByDDC__54 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__54", resourceCulture);
            }
        }
        
        public static string __ReservedByDDC__55 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__55", resourceCulture);
            }
        }
        
        public static string __ReservedByDDC__56 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__56", resourceCulture);
            }
        }
        
        public static string __ReservedByDDC__57 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__57", resourceCulture);
            }
        }
        
        public static string __ReservedByDDC__58 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__58", resourceCulture);
            }
        }
        
        public static string __ReservedByDDC__59 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__59", resourceCulture);
            }
        }
        
        public static string __ReservedByDDC__6 {
            get {
                return ResourceManager.GetString("__ReservedByDDC__6", resourceCulture);
            }
        }
        
        public static string ApplicationCommands_copy {
            get {
                return ResourceManager.GetString("ApplicationCommands_copy", resourceCulture);
            }
        }
        
        public static string ApplicationCommands_cut {
            get {
                return ResourceManager.GetString("ApplicationCommands_cut", resourceCulture);
            }
        }
        
        public static string ApplicationCommands_paste {
            get {
                return ResourceManager.GetString("ApplicationCommands_paste", resourceCulture);
            }
        }
        
        public static string calib_new_cmyk {
            get {
                return ResourceManager.GetString("calib_new_cmyk", resourceCulture);
            }
        }
        
        public static string calib_new_specialToner {
            get {
                return ResourceManager.GetString("calib_new_specialToner", resourceCulture);
            }
        }
        
        public static string calib_unassign {
            get {
                return ResourceManager.GetString("calib_unassign", resourceCulture);
            }
        }
        
        public static string calibMgr_allocate {
            get {
                return ResourceManager.GetString("calibMgr_allocate", resourceCulture);
            }
        }
        
        public static string calibration_confirm {
            get {
                return ResourceManager.GetString("calibration_confirm", resourceCulture);
            }
        }
        
        public static string calibration_return {
            get {
                return ResourceManager.GetString("calibration_return", resourceCulture);
            }
        }
        
        public static string calibration_update {
            get {
                return ResourceManager.GetString("calibration_update", resourceCulture);
            }
        }
        
        public static string common_back {
            get {
                return ResourceManager.GetString("common_back", resourceCulture);
            }
        }
        
        public static string common_chat_print {
            get {
                return ResourceManager.GetString("common_chat_print", resourceCulture);
            }
        }
        
        public static string common_copy {
            get {
                return ResourceManager.GetString("common_copy", resourceCulture);
            }
        }
        
        public static string common_delete {
            get {
                return ResourceManager.GetString("common_delete", resourceCulture);
            }
        }
        
        public static string common_edit {
            get {
                return ResourceManager.GetString("common_edit", resourceCulture);
            }
        }
        
        public static string common_export {
            get {
                return ResourceManager.GetString("common_export", resourceCulture);
            }
        }
        
        public static string common_gamutViewer {
            get {
                return ResourceManager.GetString("common_gamutViewer", resourceCulture);
            }
        }
        
        public static string common_import {
            get {
                return ResourceManager.GetString("common_import", resourceCulture);
            }
        }
        
        public static string common_initial {
            get {
                return ResourceManager.GetString("common_initial", resourceCulture);
            }
        }
        
        public static string common_new {
            get {
                return ResourceManager.GetString("common_new", resourceCulture);
            }
        }
        
        public static string common_newHighDefinition {
            get {
                return ResourceManager.GetString("common_newHighDefinition", resourceCulture);
            }
        }
        
        public static string common_property {
            get {
                return ResourceManager.GetString("common_property", resourceCulture);
            }
        }
        
        public static string common_refer {
            get {
                return ResourceManager.GetString("common_refer", resourceCulture);
            }
        }
        
        public static string common_reference {
            get {
                return ResourceManager.GetString("common_reference", resourceCulture);
            }
        }
        
        public static string common_reload {
            get {
                return ResourceManager.GetString("common_reload", resourceCulture);
            }
        }
        
        public static string CustomImposer_contextMenu_AddCanvasPage {
            get {
                return ResourceManager.GetString("CustomImposer_contextMenu_AddCanvasPage", resourceCulture);
            }
        }
        
        public static string errorList_contextMenu_showDetail {
            get {
                return ResourceManager.GetString("errorList_contextMenu_showDetail", resourceCulture);
            }
        }
        
        public static string extractSpotColorAll_add {
            get {
                return ResourceManager.GetString("extractSpotColorAll_add", resourceCulture);
            }
        }
        
        public static string imp_contextMenu_CancelOutputPhysicalPageRange {
            get {
                return ResourceManager.GetString("imp_contextMenu_CancelOutputPhysicalPageRange", resourceCulture);
            }
        }
        
        public static string imp_contextMenu_insertBlankSheet {
            get {
                return ResourceManager.GetString("imp_contextMenu_insertBlankSheet", resourceCulture);
            }
        }
        
        public static string imp_contextMenu_paperChange {
            get {
                return ResourceManager.GetString("imp_contextMenu_paperChange", resourceCulture);
            }
        }
        
        public static string imp_contextMenu_setOutputPhysicalPageRange {
            get {
                return ResourceManager.GetString("imp_contextMenu_setOutputPhysicalPageRange", resourceCulture);
            }
        }
        
        public static string imp_insertPosition_after {
            get {
                return ResourceManager.GetString("imp_insertPosition_after", resourceCulture);
            }
        }
        
        public static string imp_insertPosition_before {
            get {
                return ResourceManager.GetString("imp_insertPosition_before", resourceCulture);
            }
        }
        
        public static string impEdit_beltMenu_blank {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_blank", resourceCulture);
            }
        }
        
        public static string impEdit_beltMenu_bookbind {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_bookbind", resourceCulture);
            }
        }
        
        public static string impEdit_beltMenu_layout {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_layout", resourceCulture);
            }
        }
        
        public static string impEdit_beltMenu_layout2 {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_layout2", resourceCulture);
            }
        }
        
        public static string impEdit_beltMenu_mark {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_mark", resourceCulture);
            }
        }
        
        public static string impEdit_beltMenu_options {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_options", resourceCulture);
            }
        }
        
        public static string impEdit_beltMenu_others {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_others", resourceCulture);
            }
        }
        
        public static string impEdit_beltMenu_setting_table {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_setting_table", resourceCulture);
            }
        }
        
        public static string impEdit_beltMenu_sheet {
            get {
                return ResourceManager.GetString("impEdit_beltMenu_sheet", resourceCulture);
            }
        }
        
        public static string Imposition_addExternalJob {
            get {
                return ResourceManager.GetString("Imposition_addExternalJob", resourceCulture);
            }
        }
        
        public static string jobFilterBar_printWaitJob {
            get {
                return ResourceManager.GetString("jobFilterBar_printWaitJob", resourceCulture);
            }
        }
        
        public static string jobFilterBar_rename_folder {
            get {
                return ResourceManager.GetString("jobFilterBar_rename_folder", resourceCulture);
            }
        }
        
        public static string jobHistory_contextMenu_properties {
            get {
                return ResourceManager.GetString("jobHistory_contextMenu_properties", resourceCulture);
            }
        }
        
        public static string JobHistory_ContextMenu_SaveCodeInspectionResult {
            get {
                return ResourceManager.GetString("JobHistory_ContextMenu_SaveCodeInspectionResult", resourceCulture);
            }
        }
        
        public static string jobHistory_contextMenu_saveInspectionReport {
            get {
                return ResourceManager.GetString("jobHistory_contextMenu_saveInspectionReport", resourceCulture);
            }
        }
        
        public static string jobHistory_contextMenu_serverlog {
            get {
                return ResourceManager.GetString("jobHistory_contextMenu_serverlog", resourceCulture);
            }
        }
        
        public static string jobHistory_contextMenu_serverlog_disk {
            get {
                return ResourceManager.GetString("jobHistory_contextMenu_serverlog_disk", resourceCulture);
            }
        }
        
        public static string jobHistory_contextMenu_serverlog_upload {
            get {
                return ResourceManager.GetString("jobHistory_contextMenu_serverlog_upload", resourceCulture);
            }
        }
        
        public static string jobHistory_contextMenu_ssveErrorLogs {
            get {
                return ResourceManager.GetString("jobHistory_contextMenu_ssveErrorLogs", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_build {
            get {
                return ResourceManager.GetString("jobList_contextMenu_build", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_build_create {
            get {
                return ResourceManager.GetString("jobList_contextMenu_build_create", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_build_edit {
            get {
                return ResourceManager.GetString("jobList_contextMenu_build_edit", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_calib_print {
            get {
                return ResourceManager.GetString("jobList_contextMenu_calib_print", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_cancel {
            get {
                return ResourceManager.GetString("jobList_contextMenu_cancel", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_cffJobEstimation {
            get {
                return ResourceManager.GetString("jobList_contextMenu_cffJobEstimation", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_cffJobEstimation_showResult {
            get {
                return ResourceManager.GetString("jobList_contextMenu_cffJobEstimation_showResult", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_cffJobEstimation_start {
            get {
                return ResourceManager.GetString("jobList_contextMenu_cffJobEstimation_start", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_collect {
            get {
                return ResourceManager.GetString("jobList_contextMenu_collect", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_collect_disk {
            get {
                return ResourceManager.GetString("jobList_contextMenu_collect_disk", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_collect_submenu {
            get {
                return ResourceManager.GetString("jobList_contextMenu_collect_submenu", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_collect_upload {
            get {
                return ResourceManager.GetString("jobList_contextMenu_collect_upload", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_continue {
            get {
                return ResourceManager.GetString("jobList_contextMenu_continue", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_copy {
            get {
                return ResourceManager.GetString("jobList_contextMenu_copy", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_coverageEstimation_showResult {
            get {
                return ResourceManager.GetString("jobList_contextMenu_coverageEstimation_showResult", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_coverageEstimation_start {
            get {
                return ResourceManager.GetString("jobList_contextMenu_coverageEstimation_start", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_csvCodeInspectionResult {
            get {
                return ResourceManager.GetString("jobList_contextMenu_csvCodeInspectionResult", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_custom_imposer {
            get {
                return ResourceManager.GetString("jobList_contextMenu_custom_imposer", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_delete {
            get {
                return ResourceManager.GetString("jobList_contextMenu_delete", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_delete_pageOrder {
            get {
                return ResourceManager.GetString("jobList_contextMenu_delete_pageOrder", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_estimation {
            get {
                return ResourceManager.GetString("jobList_contextMenu_estimation", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_forcePrint {
            get {
                return ResourceManager.GetString("jobList_contextMenu_forcePrint", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_hold {
            get {
                return ResourceManager.GetString("jobList_contextMenu_hold", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_imageviewer {
            get {
                return ResourceManager.GetString("jobList_contextMenu_imageviewer", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_imposer {
            get {
                return ResourceManager.GetString("jobList_contextMenu_imposer", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_inkEstimation {
            get {
                return ResourceManager.GetString("jobList_contextMenu_inkEstimation", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_inspection_NGPagesOnly {
            get {
                return ResourceManager.GetString("jobList_contextMenu_inspection_NGPagesOnly", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_inspectionDevice {
            get {
                return ResourceManager.GetString("jobList_contextMenu_inspectionDevice", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_inspectionEquipment {
            get {
                return ResourceManager.GetString("jobList_contextMenu_inspectionEquipment", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_inspectionEquipment_setting {
            get {
                return ResourceManager.GetString("jobList_contextMenu_inspectionEquipment_setting", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_inspectionLevel_removeUserThreshold {
            get {
                return ResourceManager.GetString("jobList_contextMenu_inspectionLevel_removeUserThreshold", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_inspectionLevel_setUserThreshold {
            get {
                return ResourceManager.GetString("jobList_contextMenu_inspectionLevel_setUserThreshold", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_inspectionLevel_simpleSetting {
            get {
                return ResourceManager.GetString("jobList_contextMenu_inspectionLevel_simpleSetting", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_ipds_convert_ex_info {
            get {
                return ResourceManager.GetString("jobList_contextMenu_ipds_convert_ex_info", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_ipds_convert_report_list {
            get {
                return ResourceManager.GetString("jobList_contextMenu_ipds_convert_report_list", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_jobDirector {
            get {
                return ResourceManager.GetString("jobList_contextMenu_jobDirector", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_jobEstimation {
            get {
                return ResourceManager.GetString("jobList_contextMenu_jobEstimation", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_lcds_convert {
            get {
                return ResourceManager.GetString("jobList_contextMenu_lcds_convert", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_lcds_convert_abort {
            get {
                return ResourceManager.GetString("jobList_contextMenu_lcds_convert_abort", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_lcds_convert_delete {
            get {
                return ResourceManager.GetString("jobList_contextMenu_lcds_convert_delete", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_lcds_convert_info {
            get {
                return ResourceManager.GetString("jobList_contextMenu_lcds_convert_info", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_lcds_convert_report_list {
            get {
                return ResourceManager.GetString("jobList_contextMenu_lcds_convert_report_list", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_lcds_convert_start {
            get {
                return ResourceManager.GetString("jobList_contextMenu_lcds_convert_start", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_moveFolder {
            get {
                return ResourceManager.GetString("jobList_contextMenu_moveFolder", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_preflight {
            get {
                return ResourceManager.GetString("jobList_contextMenu_preflight", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_preflight_savePDF {
            get {
                return ResourceManager.GetString("jobList_contextMenu_preflight_savePDF", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_preflight_saveTIFF {
            get {
                return ResourceManager.GetString("jobList_contextMenu_preflight_saveTIFF", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_printAndHold {
            get {
                return ResourceManager.GetString("jobList_contextMenu_printAndHold", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_priority_lower {
            get {
                return ResourceManager.GetString("jobList_contextMenu_priority_lower", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_priority_promote {
            get {
                return ResourceManager.GetString("jobList_contextMenu_priority_promote", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_priority_raise {
            get {
                return ResourceManager.GetString("jobList_contextMenu_priority_raise", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_proofPrint {
            get {
                return ResourceManager.GetString("jobList_contextMenu_proofPrint", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_props {
            get {
                return ResourceManager.GetString("jobList_contextMenu_props", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_pspreflight {
            get {
                return ResourceManager.GetString("jobList_contextMenu_pspreflight", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_pspreflight_create {
            get {
                return ResourceManager.GetString("jobList_contextMenu_pspreflight_create", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_pspreflight_display {
            get {
                return ResourceManager.GetString("jobList_contextMenu_pspreflight_display", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_pspreflight_print {
            get {
                return ResourceManager.GetString("jobList_contextMenu_pspreflight_print", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_realtimeCorrectionLog {
            get {
                return ResourceManager.GetString("jobList_contextMenu_realtimeCorrectionLog", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_refresh {
            get {
                return ResourceManager.GetString("jobList_contextMenu_refresh", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_release {
            get {
                return ResourceManager.GetString("jobList_contextMenu_release", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_rip_submenu {
            get {
                return ResourceManager.GetString("jobList_contextMenu_rip_submenu", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_run_create {
            get {
                return ResourceManager.GetString("jobList_contextMenu_run_create", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_run_delete {
            get {
                return ResourceManager.GetString("jobList_contextMenu_run_delete", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_rushPrint {
            get {
                return ResourceManager.GetString("jobList_contextMenu_rushPrint", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_save {
            get {
                return ResourceManager.GetString("jobList_contextMenu_save", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_saveCodeInspectionResult {
            get {
                return ResourceManager.GetString("jobList_contextMenu_saveCodeInspectionResult", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_saveReport {
            get {
                return ResourceManager.GetString("jobList_contextMenu_saveReport", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_select_all {
            get {
                return ResourceManager.GetString("jobList_contextMenu_select_all", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_send_file {
            get {
                return ResourceManager.GetString("jobList_contextMenu_send_file", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_send_mail {
            get {
                return ResourceManager.GetString("jobList_contextMenu_send_mail", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_send_submenu {
            get {
                return ResourceManager.GetString("jobList_contextMenu_send_submenu", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_send_to_server {
            get {
                return ResourceManager.GetString("jobList_contextMenu_send_to_server", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_sequencer {
            get {
                return ResourceManager.GetString("jobList_contextMenu_sequencer", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_systempage {
            get {
                return ResourceManager.GetString("jobList_contextMenu_systempage", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_trayEstimation {
            get {
                return ResourceManager.GetString("jobList_contextMenu_trayEstimation", resourceCulture);
            }
        }
        
        public static string jobList_contextMenu_uicm {
            get {
                return ResourceManager.GetString("jobList_contextMenu_uicm", resourceCulture);
            }
        }
        
        public static string jointJobList_contextMenu_bottom {
            get {
                return ResourceManager.GetString("jointJobList_contextMenu_bottom", resourceCulture);
            }
        }
        
        public static string jointJobList_contextMenu_copy {
            get {
                return ResourceManager.GetString("jointJobList_contextMenu_copy", resourceCulture);
            }
        }
        
        public static string jointJobList_contextMenu_down {
            get {
                return ResourceManager.GetString("jointJobList_contextMenu_down", resourceCulture);
            }
        }
        
        public static string jointJobList_contextMenu_jobedit {
            get {
                return ResourceManager.GetString("jointJobList_contextMenu_jobedit", resourceCulture);
            }
        }
        
        public static string jointJobList_contextMenu_jointjobsettingsedit {
            get {
                return ResourceManager.GetString("jointJobList_contextMenu_jointjobsettingsedit", resourceCulture);
            }
        }
        
        public static string jointJobList_contextMenu_remove {
            get {
                return ResourceManager.GetString("jointJobList_contextMenu_remove", resourceCulture);
            }
        }
        
        public static string jointJobList_contextMenu_top {
            get {
                return ResourceManager.GetString("jointJobList_contextMenu_top", resourceCulture);
            }
        }
        
        public static string jointJobList_contextMenu_up {
            get {
                return ResourceManager.GetString("jointJobList_contextMenu_up", resourceCulture);
            }
        }
        
        public static string lcds_sample_print {
            get {
                return ResourceManager.GetString("lcds_sample_print", resourceCulture);
            }
        }
        
        public static string MediaLibMgr_media_allocate {
            get {
                return ResourceManager.GetString("MediaLibMgr_media_allocate", resourceCulture);
            }
        }
        
        public static string MediaLibMgr_media_release {
            get {
                return ResourceManager.GetString("MediaLibMgr_media_release", resourceCulture);
            }
        }
        
        public static string MediaLibMgr_traypaper_media_newl {
            get {
                return ResourceManager.GetString("MediaLibMgr_traypaper_media_newl", resourceCulture);
            }
        }
        
        public static string naviBar_aboutMenu {
            get {
                return ResourceManager.GetString("naviBar_aboutMenu", resourceCulture);
            }
        }
        
        public static string naviBar_Administrator {
            get {
                return ResourceManager.GetString("naviBar_Administrator", resourceCulture);
            }
        }
        
        public static string naviBar_GeneralUser {
            get {
                return ResourceManager.GetString("naviBar_GeneralUser", resourceCulture);
            }
        }
        
        public static string naviBar_helpMenu {
            get {
                return ResourceManager.GetString("naviBar_helpMenu", resourceCulture);
            }
        }
        
        public static string naviBar_infoMenu {
            get {
                return ResourceManager.GetString("naviBar_infoMenu", resourceCulture);
            }
        }
        
        public static string naviBar_loginMenu {
            get {
                return ResourceManager.GetString("naviBar_loginMenu", resourceCulture);
            }
        }
        
        public static string naviBar_logoutMenu {
            get {
                return ResourceManager.GetString("naviBar_logoutMenu", resourceCulture);
            }
        }
        
        public static string naviBar_Maintenance {
            get {
                return ResourceManager.GetString("naviBar_Maintenance", resourceCulture);
            }
        }
        
        public static string naviBar_Operator {
            get {
                return ResourceManager.GetString("naviBar_Operator", resourceCulture);
            }
        }
        
        public static string naviBar_ossCreditsMenu {
            get {
                return ResourceManager.GetString("naviBar_ossCreditsMenu", resourceCulture);
            }
        }
        
        public static string naviBar_printerOperationMenu {
            get {
                return ResourceManager.GetString("naviBar_printerOperationMenu", resourceCulture);
            }
        }
        
        public static string naviBar_printerOperationMenu_alimentAdjustment {
            get {
                return ResourceManager.GetString("naviBar_printerOperationMenu_alimentAdjustment", resourceCulture);
            }
        }
        
        public static string naviBar_printerOperationMenu_outputProcessingJobSamplePages {
            get {
                return ResourceManager.GetString("naviBar_printerOperationMenu_outputProcessingJobSamplePages", resourceCulture);
            }
        }
        
        public static string naviBar_printerOperationMenu_pointingAtOutputTrayOverWrite {
            get {
                return ResourceManager.GetString("naviBar_printerOperationMenu_pointingAtOutputTrayOverWrite", resourceCulture);
            }
        }
        
        public static string naviBar_printerOperationMenu_powerSaveRelease {
            get {
                return ResourceManager.GetString("naviBar_printerOperationMenu_powerSaveRelease", resourceCulture);
            }
        }
        
        public static string naviBar_printerOperationMenu_printProcess {
            get {
                return ResourceManager.GetString("naviBar_printerOperationMenu_printProcess", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu {
            get {
                return ResourceManager.GetString("naviBar_settingMenu", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_accountLog {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_accountLog", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_backupRestore {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_backupRestore", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_backupRestore_backup {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_backupRestore_backup", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_backupRestore_restore {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_backupRestore_restore", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_comLogs {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_comLogs", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_customConfig {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_customConfig", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_fileManager {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_fileManager", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_font {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_font", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_font_startDownload {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_font_startDownload", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_font_stopDownload {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_font_stopDownload", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_font_updateList {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_font_updateList", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_jobBackup {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_jobBackup", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_jobListLayout {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_jobListLayout", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_license {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_license", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_minimizeNavigation {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_minimizeNavigation", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_msgLogs {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_msgLogs", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_notifyErrorSetting {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_notifyErrorSetting", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_ReceiveLogs {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_ReceiveLogs", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_resetJobId {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_resetJobId", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_saveDest {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_saveDest", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_saveErrorLogs {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_saveErrorLogs", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_SendLogs {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_SendLogs", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_serverlog {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_serverlog", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_serverlog_disk {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_serverlog_disk", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_serverlog_upload {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_serverlog_upload", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_systemSettings {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_systemSettings", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_TransferLogs {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_TransferLogs", resourceCulture);
            }
        }
        
        public static string naviBar_settingMenu_userManager {
            get {
                return ResourceManager.GetString("naviBar_settingMenu_userManager", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu {
            get {
                return ResourceManager.GetString("naviBar_systemMenu", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu_changePassword {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_changePassword", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu_consoleWindow {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_consoleWindow", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu_dynamicConfig {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_dynamicConfig", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu_exitUI {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_exitUI", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu_fontManager {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_fontManager", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu_jobProcessing {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_jobProcessing", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu_logon {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_logon", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu_logooff {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_logooff", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu_patliteSetting {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_patliteSetting", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu_pausePrinting {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_pausePrinting", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu_printDiagChart {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_printDiagChart", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu_printServer {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_printServer", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu_printStartupPage {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_printStartupPage", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu_restartService {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_restartService", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu_restartSystem {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_restartSystem", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu_resumePrinting {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_resumePrinting", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu_resumeProcesing {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_resumeProcesing", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu_shutdownSystem {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_shutdownSystem", resourceCulture);
            }
        }
        
        public static string naviBar_systemMenu_stopProcessing {
            get {
                return ResourceManager.GetString("naviBar_systemMenu_stopProcessing", resourceCulture);
            }
        }
        
        public static string naviBar_windowMenu {
            get {
                return ResourceManager.GetString("naviBar_windowMenu", resourceCulture);
            }
        }
        
        public static string naviBarKey_aboutMenu {
            get {
                return ResourceManager.GetString("naviBarKey_aboutMenu", resourceCulture);
            }
        }
        
        public static string naviBarKey_helpMenu {
            get {
                return ResourceManager.GetString("naviBarKey_helpMenu", resourceCulture);
            }
        }
        
        public static string naviBarKey_loginMenu {
            get {
                return ResourceManager.GetString("naviBarKey_loginMenu", resourceCulture);
            }
        }
        
        public static string naviBarKey_logoutMenu {
            get {
                return ResourceManager.GetString("naviBarKey_logoutMenu", resourceCulture);
            }
        }
        
        public static string naviBarKey_settingMenu {
            get {
                return ResourceManager.GetString("naviBarKey_settingMenu", resourceCulture);
            }
        }
        
        public static string naviBarKey_systemMenu {
            get {
                return ResourceManager.GetString("naviBarKey_systemMenu", resourceCulture);
            }
        }
        
        public static string queueList_contextMenu_new {
            get {
                return ResourceManager.GetString("queueList_contextMenu_new", resourceCulture);
            }
        }
        
        public static string queueList_contextMenu_props {
            get {
                return ResourceManager.GetString("queueList_contextMenu_props", resourceCulture);
            }
        }
        
        public static string queueList_contextMenu_refresh {
            get {
                return ResourceManager.GetString("queueList_contextMenu_refresh", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_PreViewMenu_ActualPixel {
            get {
                return ResourceManager.GetString("RasterImageViewer_PreViewMenu_ActualPixel", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_PreViewMenu_FitToWindow {
            get {
                return ResourceManager.GetString("RasterImageViewer_PreViewMenu_FitToWindow", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_PreViewMenu_Loupe {
            get {
                return ResourceManager.GetString("RasterImageViewer_PreViewMenu_Loupe", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_PreViewMenu_Palm {
            get {
                return ResourceManager.GetString("RasterImageViewer_PreViewMenu_Palm", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_PreViewMenu_Pointer {
            get {
                return ResourceManager.GetString("RasterImageViewer_PreViewMenu_Pointer", resourceCulture);
            }
        }
        
        public static string RasterImageViewer_PreViewMenu_RegisterToEndPointList {
            get {
                return ResourceManager.GetString("RasterImageViewer_PreViewMenu_RegisterToEndPointList", resourceCulture);
            }
        }
        
        public static string receiveMailList_menu_delete {
            get {
                return ResourceManager.GetString("receiveMailList_menu_delete", resourceCulture);
            }
        }
        
        public static string receiveMailList_menu_property {
            get {
                return ResourceManager.GetString("receiveMailList_menu_property", resourceCulture);
            }
        }
        
        public static string receiveMailList_menu_receive {
            get {
                return ResourceManager.GetString("receiveMailList_menu_receive", resourceCulture);
            }
        }
        
        public static string receiveMailList_menu_submit {
            get {
                return ResourceManager.GetString("receiveMailList_menu_submit", resourceCulture);
            }
        }
        
        public static string resource_list_print {
            get {
                return ResourceManager.GetString("resource_list_print", resourceCulture);
            }
        }
        
        public static string resource_list_save {
            get {
                return ResourceManager.GetString("resource_list_save", resourceCulture);
            }
        }
        
        public static string sendMailList_menu_delete {
            get {
                return ResourceManager.GetString("sendMailList_menu_delete", resourceCulture);
            }
        }
        
        public static string sendMaliList_menu_sendNow {
            get {
                return ResourceManager.GetString("sendMaliList_menu_sendNow", resourceCulture);
            }
        }
        
        public static string spotColor_chart {
            get {
                return ResourceManager.GetString("spotColor_chart", resourceCulture);
            }
        }
        
        public static string spotColor_halftone {
            get {
                return ResourceManager.GetString("spotColor_halftone", resourceCulture);
            }
        }
        
        public static string spotColor_parett {
            get {
                return ResourceManager.GetString("spotColor_parett", resourceCulture);
            }
        }
        
        public static string spotColor_restore {
            get {
                return ResourceManager.GetString("spotColor_restore", resourceCulture);
            }
        }
        
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        public static string template_jdf_export {
            get {
                return ResourceManager.GetString("template_jdf_export", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_contextMenu_copy {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_copy", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_contextMenu_copyJob {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_copyJob", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_contextMenu_copyPage {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_copyPage", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_contextMenu_cut {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_cut", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_contextMenu_deleteJob {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_deleteJob", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_contextMenu_deletePage {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_deletePage", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_contextMenu_discardChanges {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_discardChanges", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_contextMenu_editJob {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_editJob", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_contextMenu_editJointJobSettings {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_editJointJobSettings", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_contextMenu_insertBlankPage {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_insertBlankPage", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_contextMenu_insertSheetBreak {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_insertSheetBreak", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_contextMenu_paste {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_paste", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_contextMenu_selectAll {
            get {
                return ResourceManager.GetString("thumbnailEdit_contextMenu_selectAll", resourceCulture);
            }
        }
        
        public static string vpManager_accept {
            get {
                return ResourceManager.GetString("vpManager_accept", resourceCulture);
            }
        }
        
        public static string vpManager_assign {
            get {
                return ResourceManager.GetString("vpManager_assign", resourceCulture);
            }
        }
        
        public static string vpManager_createShortcut {
            get {
                return ResourceManager.GetString("vpManager_createShortcut", resourceCulture);
            }
        }
        
        public static string vpManager_hold {
            get {
                return ResourceManager.GetString("vpManager_hold", resourceCulture);
            }
        }
        
        public static string vpManager_maintenanceStart {
            get {
                return ResourceManager.GetString("vpManager_maintenanceStart", resourceCulture);
            }
        }
        
        public static string vpManager_process {
            get {
                return ResourceManager.GetString("vpManager_process", resourceCulture);
            }
        }
        
        public static string vpManager_reject {
            get {
                return ResourceManager.GetString("vpManager_reject", resourceCulture);
            }
        }
    }
}
