namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {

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
        
        public static string iotStatusBar_header_expand {
            get {
                return ResourceManager.GetString("iotStatusBar_header_expand", resourceCulture);
            }
        }
        
        public static string iotStatusBar_header_fold {
            get {
                return ResourceManager.GetString("iotStatusBar_header_fold", resourceCulture);
            }
        }
        
        public static string ip_stockinfo_title {
            get {
                return ResourceManager.GetString("ip_stockinfo_title", resourceCulture);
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
        
        public static string ipds_enter_password_title {
            get {
                return ResourceManager.GetString("ipds_enter_password_title", resourceCulture);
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
        
        public static string ipdsSettings_enable_column {
            get {
                return ResourceManager.GetString("ipdsSettings_enable_column", resourceCulture);
            }
        }
        
        public static string IpdsSettingsView_available_btn {
            get {
                return ResourceManager.GetString("IpdsSettingsView_available_btn", resourceCulture);
            }
        }
        
        public static string IpdsSettingsView_unavailable_btn {
            get {
                return ResourceManager.GetString("IpdsSettingsView_unavailable_btn", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_client_lbl {
            get {
                return ResourceManager.GetString("ipdsSettingView_client_lbl", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_data_column {
            get {
                return ResourceManager.GetString("ipdsSettingView_data_column", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_ip_column {
            get {
                return ResourceManager.GetString("ipdsSettingView_ip_column", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_title_lbl {
            get {
                return ResourceManager.GetString("ipdsSettingView_title_lbl", resourceCulture);
            }
        }
        
        public static string ippSettingView_format_column {
            get {
                return ResourceManager.GetString("ippSettingView_format_column", resourceCulture);
            }
        }
        
        public static string ippSettingView_function_column {
            get {
                return ResourceManager.GetString("ippSettingView_function_column", resourceCulture);
            }
        }
        
        public static string ippSettingView_queue_column {
            get {
                return ResourceManager.GetString("ippSettingView_queue_column", resourceCulture);
            }
        }
        
        public static string ippSettingView_server_lbl {
            get {
                return ResourceManager.GetString("ippSettingView_server_lbl", resourceCulture);
            }
        }
        
        public static string ippSettingView_start_lbl {
            get {
                return ResourceManager.GetString("ippSettingView_start_lbl", resourceCulture);
            }
        }
        
        public static string ippSettingView_stop_lbl {
            get {
                return ResourceManager.GetString("ippSettingView_stop_lbl", resourceCulture);
            }
        }
        
        public static string ippSettingView_target_lbl {
            get {
                return ResourceManager.GetString("ippSettingView_target_lbl", resourceCulture);
            }
        }
        
        public static string ippSettingView_title_lbl {
            get {
                return ResourceManager.GetString("ippSettingView_title_lbl", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_bypassProxy_lbl {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_bypassProxy_lbl", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_http_lbl {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_http_lbl", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_httpPort_range {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_httpPort_range", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_https_lbl {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_https_lbl", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_httpsPort_range {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_httpsPort_range", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_jmfPort_range {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_jmfPort_range", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_local_check {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_local_check", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_not_use_lbl {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_not_use_lbl", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_port_comment_lbl {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_port_comment_lbl", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_port_lbl {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_port_lbl", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_prefix_column {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_prefix_column", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_proxy_check {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_proxy_check", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_proxy_comment_lbl {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_proxy_comment_lbl", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_title_label {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_title_label", resourceCulture);
            }
        }
        
        public static string jobAuthenticationOnPrinter_title {
            get {
                return ResourceManager.GetString("jobAuthenticationOnPrinter_title", resourceCulture);
            }
        }
        
        public static string jobAuthenticationOnServerView_title {
            get {
                return ResourceManager.GetString("jobAuthenticationOnServerView_title", resourceCulture);
            }
        }
        
        public static string jobAuthenticationOnServerView_user_lbl {
            get {
                return ResourceManager.GetString("jobAuthenticationOnServerView_user_lbl", resourceCulture);
            }
        }
        
        public static string jobBackup_title {
            get {
                return ResourceManager.GetString("jobBackup_title", resourceCulture);
            }
        }
        
        public static string jobDetail_copyCount_lbl {
            get {
                return ResourceManager.GetString("jobDetail_copyCount_lbl", resourceCulture);
            }
        }
        
        public static string jobDetail_jobId_lbl {
            get {
                return ResourceManager.GetString("jobDetail_jobId_lbl", resourceCulture);
            }
        }
        
        public static string jobDetail_jobName_lbl {
            get {
                return ResourceManager.GetString("jobDetail_jobName_lbl", resourceCulture);
            }
        }
        
        public static string jobDetail_page_caption_lbl {
            get {
                return ResourceManager.GetString("jobDetail_page_caption_lbl", resourceCulture);
            }
        }
        
        public static string jobDetail_page_getfailed_lbl {
            get {
                return ResourceManager.GetString("jobDetail_page_getfailed_lbl", resourceCulture);
            }
        }
        
        public static string jobDetail_pageCount_lbl {
            get {
                return ResourceManager.GetString("jobDetail_pageCount_lbl", resourceCulture);
            }
        }
        
        public static string jobDetail_printedDateTime_lbl {
            get {
                return ResourceManager.GetString("jobDetail_printedDateTime_lbl", resourceCulture);
            }
        }
        
        public static string jobDetail_ripElapsedTime_lbl {
            get {
                return ResourceManager.GetString("jobDetail_ripElapsedTime_lbl", resourceCulture);
            }
        }
        
        public static string JobDetail_switch_btn {
            get {
                return ResourceManager.GetString("JobDetail_switch_btn", resourceCulture);
            }
        }
        
        public static string jobDetail_title {
            get {
                return ResourceManager.GetString("jobDetail_title", resourceCulture);
            }
        }
        
        public static string JobDirector_title_lbl {
            get {
                return ResourceManager.GetString("JobDirector_title_lbl", resourceCulture);
            }
        }
        
        public static string jobEst_busy_msg {
            get {
                return ResourceManager.GetString("jobEst_busy_msg", resourceCulture);
            }
        }
        
        public static string jobEst_multi_busy_msg {
            get {
                return ResourceManager.GetString("jobEst_multi_busy_msg", resourceCulture);
            }
        }
        
        public static string jobEst_PaperCountResult_lbl {
            get {
                return ResourceManager.GetString("jobEst_PaperCountResult_lbl", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_composite_pagenum {
            get {
                return ResourceManager.GetString("jobEst_result_err_composite_pagenum", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_imp_catalog_page {
            get {
                return ResourceManager.GetString("jobEst_result_err_imp_catalog_page", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_imp_finishing_position {
            get {
                return ResourceManager.GetString("jobEst_result_err_imp_finishing_position", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_imp_no_logical_form {
            get {
                return ResourceManager.GetString("jobEst_result_err_imp_no_logical_form", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_imp_no_logical_page {
            get {
                return ResourceManager.GetString("jobEst_result_err_imp_no_logical_page", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_imp_no_physical_form {
            get {
                return ResourceManager.GetString("jobEst_result_err_imp_no_physical_form", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_imp_no_physical_page {
            get {
                return ResourceManager.GetString("jobEst_result_err_imp_no_physical_page", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_imp_paper_direction {
            get {
                return ResourceManager.GetString("jobEst_result_err_imp_paper_direction", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_no_job {
            get {
                return ResourceManager.GetString("jobEst_result_err_no_job", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_other {
            get {
                return ResourceManager.GetString("jobEst_result_err_other", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_resource {
            get {
                return ResourceManager.GetString("jobEst_result_err_resource", resourceCulture);
            }
        }
        
        public static string jobEst_result_success {
            get {
                return ResourceManager.GetString("jobEst_result_success", resourceCulture);
            }
        }
        
        public static string jobEst_title_msg {
            get {
                return ResourceManager.GetString("jobEst_title_msg", resourceCulture);
            }
        }
        
        public static string jobEst_total_item {
            get {
                return ResourceManager.GetString("jobEst_total_item", resourceCulture);
            }
        }
        
        public static string jobEst_TrayNothing_item {
            get {
                return ResourceManager.GetString("jobEst_TrayNothing_item", resourceCulture);
            }
        }
        
        public static string jobEst_username_lbl {
            get {
                return ResourceManager.GetString("jobEst_username_lbl", resourceCulture);
            }
        }
        
        public static string jobEstView_displayRange_lbl {
            get {
                return ResourceManager.GetString("jobEstView_displayRange_lbl", resourceCulture);
            }
        }
        
        public static string jobEstView_move_last_btn_toolTip {
            get {
                return ResourceManager.GetString("jobEstView_move_last_btn_toolTip", resourceCulture);
            }
        }
        
        public static string jobEstView_move_next_btn_toolTip {
            get {
                return ResourceManager.GetString("jobEstView_move_next_btn_toolTip", resourceCulture);
            }
        }
        
        public static string jobEstView_move_prev_btn_toolTip {
            get {
                return ResourceManager.GetString("jobEstView_move_prev_btn_toolTip", resourceCulture);
            }
        }
        
        public static string jobEstView_move_top_btn_toolTip {
            get {
                return ResourceManager.GetString("jobEstView_move_top_btn_toolTip", resourceCulture);
            }
        }
        
        public static string jobFilterBar_AllJobs_lbl {
            get {
                return ResourceManager.GetString("jobFilterBar_AllJobs_lbl", resourceCulture);
            }
        }
        
        public static string jobFilterBar_clearFilter_toolTip {
            get {
                return ResourceManager.GetString("jobFilterBar_clearFilter_toolTip", resourceCulture);
            }
        }
        
        public static string jobFilterBar_CommonFolder {
            get {
                return ResourceManager.GetString("jobFilterBar_CommonFolder", resourceCulture);
            }
        }
        
        public static string jobFilterBar_folderExpander_title {
            get {
                return ResourceManager.GetString("jobFilterBar_folderExpander_title", resourceCulture);
            }
        }
        
        public static string jobFilterBar_logicalPrinter_btn {
            get {
                return ResourceManager.GetString("jobFilterBar_logicalPrinter_btn", resourceCulture);
            }
        }
        
        public static string jobFilterBar_logicalPrinterExpander_title {
            get {
                return ResourceManager.GetString("jobFilterBar_logicalPrinterExpander_title", resourceCulture);
            }
        }
        
        public static string jobFilterBar_OtherPrinter {
            get {
                return ResourceManager.GetString("jobFilterBar_OtherPrinter", resourceCulture);
            }
        }
        
        public static string jobFilterBar_searchExpander_title {
            get {
                return ResourceManager.GetString("jobFilterBar_searchExpander_title", resourceCulture);
            }
        }
        
        public static string jobFilterBar_tagExpander_title {
            get {
                return ResourceManager.GetString("jobFilterBar_tagExpander_title", resourceCulture);
            }
        }
        
        public static string jobFilterBar_title {
            get {
                return ResourceManager.GetString("jobFilterBar_title", resourceCulture);
            }
        }
        
        public static string JobFilterSettingView_detailSearch_chk {
            get {
                return ResourceManager.GetString("JobFilterSettingView_detailSearch_chk", resourceCulture);
            }
        }
        
        public static string JobFilterSettingView_displayItems_lbl {
            get {
                return ResourceManager.GetString("JobFilterSettingView_displayItems_lbl", resourceCulture);
            }
        }
        
        public static string JobFilterSettingView_folder_chk {
            get {
                return ResourceManager.GetString("JobFilterSettingView_folder_chk", resourceCulture);
            }
        }
        
        public static string JobFilterSettingView_jobSearchBox_chk {
            get {
                return ResourceManager.GetString("JobFilterSettingView_jobSearchBox_chk", resourceCulture);
            }
        }
        
        public static string JobFilterSettingView_logicalPrinter_chk {
            get {
                return ResourceManager.GetString("JobFilterSettingView_logicalPrinter_chk", resourceCulture);
            }
        }
        
        public static string JobFilterSettingView_recentlyUsedJobs_chk {
            get {
                return ResourceManager.GetString("JobFilterSettingView_recentlyUsedJobs_chk", resourceCulture);
            }
        }
        
        public static string JobFilterSettingView_tag_chk {
            get {
                return ResourceManager.GetString("JobFilterSettingView_tag_chk", resourceCulture);
            }
        }
        
        public static string JobFilterSettingView_title {
            get {
                return ResourceManager.GetString("JobFilterSettingView_title", resourceCulture);
            }
        }
        
        public static string jobHistory_coverPage_job {
            get {
                return ResourceManager.GetString("jobHistory_coverPage_job", resourceCulture);
            }
        }
        
        public static string jobHistory_coverPage_no {
            get {
                return ResourceManager.GetString("jobHistory_coverPage_no", resourceCulture);
            }
        }
        
        public static string jobHistory_coverPage_standard {
            get {
                return ResourceManager.GetString("jobHistory_coverPage_standard", resourceCulture);
            }
        }
        
        public static string jobHistory_customPaperSize {
            get {
                return ResourceManager.GetString("jobHistory_customPaperSize", resourceCulture);
            }
        }
        
        public static string jobHistory_lastPage_collate {
            get {
                return ResourceManager.GetString("jobHistory_lastPage_collate", resourceCulture);
            }
        }
        
        public static string jobHistory_lastPage_lcds {
            get {
                return ResourceManager.GetString("jobHistory_lastPage_lcds", resourceCulture);
            }
        }
        
        public static string jobHistory_lastPage_noCopy {
            get {
                return ResourceManager.GetString("jobHistory_lastPage_noCopy", resourceCulture);
            }
        }
        
        public static string jobHistory_lastPage_uncollate {
            get {
                return ResourceManager.GetString("jobHistory_lastPage_uncollate", resourceCulture);
            }
        }
        
        public static string jobHistory_sort_no {
            get {
                return ResourceManager.GetString("jobHistory_sort_no", resourceCulture);
            }
        }
        
        public static string jobHistory_sort_yes {
            get {
                return ResourceManager.GetString("jobHistory_sort_yes", resourceCulture);
            }
        }
        
        public static string jobInfoCollect_fileType {
            get {
                return ResourceManager.GetString("jobInfoCollect_fileType", resourceCulture);
            }
        }
        
        public static string jobInfoCollect_jobAll_radio {
            get {
                return ResourceManager.GetString("jobInfoCollect_jobAll_radio", resourceCulture);
            }
        }
        
        public static string jobInfoCollect_jobData_radio {
            get {
                return ResourceManager.GetString("jobInfoCollect_jobData_radio", resourceCulture);
            }
        }
        
        public static string jobInfoCollect_jobProfile_radio {
            get {
                return ResourceManager.GetString("jobInfoCollect_jobProfile_radio", resourceCulture);
            }
        }
        
        public static string jobInfoCollect_runList_check {
            get {
                return ResourceManager.GetString("jobInfoCollect_runList_check", resourceCulture);
            }
        }
        
        public static string jobInfoCollect_select_label {
            get {
                return ResourceManager.GetString("jobInfoCollect_select_label", resourceCulture);
            }
        }
        
        public static string jobInfoCollect_systemLog_check {
            get {
                return ResourceManager.GetString("jobInfoCollect_systemLog_check", resourceCulture);
            }
        }
        
        public static string jobInfoCollectView_titile {
            get {
                return ResourceManager.GetString("jobInfoCollectView_titile", resourceCulture);
            }
        }
        
        public static string jobList_1bitTiff_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_1bitTiff_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_addFolder_btn {
            get {
                return ResourceManager.GetString("jobList_addFolder_btn", resourceCulture);
            }
        }
        
        public static string jobList_authJob_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_authJob_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_buildJob_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_buildJob_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_cancel_btn {
            get {
                return ResourceManager.GetString("jobList_cancel_btn", resourceCulture);
            }
        }
        
        public static string jobList_collect_btn {
            get {
                return ResourceManager.GetString("jobList_collect_btn", resourceCulture);
            }
        }
        
        public static string jobList_completeList_heading_lbl {
            get {
                return ResourceManager.GetString("jobList_completeList_heading_lbl", resourceCulture);
            }
        }
        
        public static string jobList_completeList_tab_heading_lbl {
            get {
                return ResourceManager.GetString("jobList_completeList_tab_heading_lbl", resourceCulture);
            }
        }
        
        public static string jobList_continue_btn {
            get {
                return ResourceManager.GetString("jobList_continue_btn", resourceCulture);
            }
        }
        
        public static string jobList_copy_btn {
            get {
                return ResourceManager.GetString("jobList_copy_btn", resourceCulture);
            }
        }
        
        public static string jobList_delete_btn {
            get {
                return ResourceManager.GetString("jobList_delete_btn", resourceCulture);
            }
        }
        
        public static string jobList_delete_confirm_force_delete_option {
            get {
                return ResourceManager.GetString("jobList_delete_confirm_force_delete_option", resourceCulture);
            }
        }
        
        public static string jobList_displayLayout {
            get {
                return ResourceManager.GetString("jobList_displayLayout", resourceCulture);
            }
        }
        
        public static string jobList_displaySetting_btn {
            get {
                return ResourceManager.GetString("jobList_displaySetting_btn", resourceCulture);
            }
        }
        
        public static string jobList_errorCompleteList_heading_lbl {
            get {
                return ResourceManager.GetString("jobList_errorCompleteList_heading_lbl", resourceCulture);
            }
        }
        
        public static string jobList_errorList_heading_lbl {
            get {
                return ResourceManager.GetString("jobList_errorList_heading_lbl", resourceCulture);
            }
        }
        
        public static string jobList_errorList_tab_heading_lbl {
            get {
                return ResourceManager.GetString("jobList_errorList_tab_heading_lbl", resourceCulture);
            }
        }
        
        public static string jobList_errrorCompleteList_tab_heading_lbl1 {
            get {
                return ResourceManager.GetString("jobList_errrorCompleteList_tab_heading_lbl1", resourceCulture);
            }
        }
        
        public static string jobList_filesize_in_kilobytes {
            get {
                return ResourceManager.GetString("jobList_filesize_in_kilobytes", resourceCulture);
            }
        }
        
        public static string jobList_filesize_in_megabytes {
            get {
                return ResourceManager.GetString("jobList_filesize_in_megabytes", resourceCulture);
            }
        }
        
        public static string jobList_haveBep_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_haveBep_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_haveRun_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_haveRun_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_haveThumbnail_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_haveThumbnail_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_heldList_heading_lbl {
            get {
                return ResourceManager.GetString("jobList_heldList_heading_lbl", resourceCulture);
            }
        }
        
        public static string jobList_heldList_tab_heading_lbl {
            get {
                return ResourceManager.GetString("jobList_heldList_tab_heading_lbl", resourceCulture);
            }
        }
        
        public static string joblist_heldReason_operation_cancel {
            get {
                return ResourceManager.GetString("joblist_heldReason_operation_cancel", resourceCulture);
            }
        }
        
        public static string joblist_heldReason_operation_copy {
            get {
                return ResourceManager.GetString("joblist_heldReason_operation_copy", resourceCulture);
            }
        }
        
        public static string joblist_heldReason_operation_hold {
            get {
                return ResourceManager.GetString("joblist_heldReason_operation_hold", resourceCulture);
            }
        }
        
        public static string joblist_heldReason_regist_resource {
            get {
                return ResourceManager.GetString("joblist_heldReason_regist_resource", resourceCulture);
            }
        }
        
        public static string joblist_heldReason_wait {
            get {
                return ResourceManager.GetString("joblist_heldReason_wait", resourceCulture);
            }
        }
        
        public static string jobList_hold_btn {
            get {
                return ResourceManager.GetString("jobList_hold_btn", resourceCulture);
            }
        }
        
        public static string jobList_holdPausedList_heading_lbl {
            get {
                return ResourceManager.GetString("jobList_holdPausedList_heading_lbl", resourceCulture);
            }
        }
        
        public static string jobList_holdPausedList_tab_heading_lbl {
            get {
                return ResourceManager.GetString("jobList_holdPausedList_tab_heading_lbl", resourceCulture);
            }
        }
        
        public static string jobList_holdWaitList_heading_lbl {
            get {
                return ResourceManager.GetString("jobList_holdWaitList_heading_lbl", resourceCulture);
            }
        }
        
        public static string jobList_holdWaitList_tab_heading_lbl {
            get {
                return ResourceManager.GetString("jobList_holdWaitList_tab_heading_lbl", resourceCulture);
            }
        }
        
        public static string jobList_imageWarning_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_imageWarning_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_ink_estimation_btn {
            get {
                return ResourceManager.GetString("jobList_ink_estimation_btn", resourceCulture);
            }
        }
        
        public static string jobList_itemNum_lbl {
            get {
                return ResourceManager.GetString("jobList_itemNum_lbl", resourceCulture);
            }
        }
        
        public static string jobList_jobest_btn {
            get {
                return ResourceManager.GetString("jobList_jobest_btn", resourceCulture);
            }
        }
        
        public static string jobList_jobLoader_btn {
            get {
                return ResourceManager.GetString("jobList_jobLoader_btn", resourceCulture);
            }
        }
        
        public static string jobList_lcdsConv_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_lcdsConv_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_lcdsInfo_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_lcdsInfo_icon_tooltip", resourceCulture);
            }
        }

        public static string jobList_lockedJob_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_lockedJob_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_otherCommand_btn {
            get {
                return ResourceManager.GetString("jobList_otherCommand_btn", resourceCulture);
            }
        }
        
        public static string jobList_pageProperty_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_pageProperty_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_pagesForRecordColumn {
            get {
                return ResourceManager.GetString("jobList_pagesForRecordColumn", resourceCulture);
            }
        }
        
        public static string jobList_preview_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_preview_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_printCopyProgressColumn_indeterminate_tooltip {
            get {
                return ResourceManager.GetString("jobList_printCopyProgressColumn_indeterminate_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_printCopyProgressColumn_lcds_indeterminate_tooltip {
            get {
                return ResourceManager.GetString("jobList_printCopyProgressColumn_lcds_indeterminate_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_printCopyProgressColumn_lcds_report_indeterminate_tooltip {
            get {
                return ResourceManager.GetString("jobList_printCopyProgressColumn_lcds_report_indeterminate_tooltip", resourceCulture);
            }
        }
    }
}
