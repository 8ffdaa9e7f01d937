namespace VELDEVAN.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string IPDSExceptionView_jobId_lbl {
            get {
                return ResourceManager.GetString("IPDSExceptionView_jobId_lbl", resourceCulture);
            }
        }
        
        public static string IPDSExceptionView_jobName_lbl {
            get {
                return ResourceManager.GetString("IPDSExceptionView_jobName_lbl", resourceCulture);
            }
        }
        
        public static string IPDSExceptionView_title {
            get {
                return ResourceManager.GetString("IPDSExceptionView_title", resourceCulture);
            }
        }
        
        public static string IPDSPrintButtonText {
            get {
                return ResourceManager.GetString("IPDSPrintButtonText", resourceCulture);
            }
        }
        
        public static string ipdsProgressInfo_maintenance_tooltip {
            get {
                return ResourceManager.GetString("ipdsProgressInfo_maintenance_tooltip", resourceCulture);
            }
        }
        
        public static string IpdsReportListView_Title {
            get {
                return ResourceManager.GetString("IpdsReportListView_Title", resourceCulture);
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
        
        public static string ipdsSettingVie_startPrintJobBoundary_chk {
            get {
                return ResourceManager.GetString("ipdsSettingVie_startPrintJobBoundary_chk", resourceCulture);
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
        
        public static string ipdsSettingView_input_column {
            get {
                return ResourceManager.GetString("ipdsSettingView_input_column", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_ip_column {
            get {
                return ResourceManager.GetString("ipdsSettingView_ip_column", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_jobTimeout_lbl {
            get {
                return ResourceManager.GetString("ipdsSettingView_jobTimeout_lbl", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_jobTimeoutRange_lbl {
            get {
                return ResourceManager.GetString("ipdsSettingView_jobTimeoutRange_lbl", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_maxExpRecord_lbl {
            get {
                return ResourceManager.GetString("ipdsSettingView_maxExpRecord_lbl", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_maxExpRecordRange_lbl {
            get {
                return ResourceManager.GetString("ipdsSettingView_maxExpRecordRange_lbl", resourceCulture);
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
        
        public static string ItemsText {
            get {
                return ResourceManager.GetString("ItemsText", resourceCulture);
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
        
        public static string job_Detail_JobSize_lbl {
            get {
                return ResourceManager.GetString("job_Detail_JobSize_lbl", resourceCulture);
            }
        }
        
        public static string job_Detail_RIP_lbl {
            get {
                return ResourceManager.GetString("job_Detail_RIP_lbl", resourceCulture);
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
        
        public static string jobDetail_Format_lbl {
            get {
                return ResourceManager.GetString("jobDetail_Format_lbl", resourceCulture);
            }
        }
        
        public static string jobDetail_IPDSStatus_lbl {
            get {
                return ResourceManager.GetString("jobDetail_IPDSStatus_lbl", resourceCulture);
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
        
        public static string jobDetail_LogicalPrinterName_lbl {
            get {
                return ResourceManager.GetString("jobDetail_LogicalPrinterName_lbl", resourceCulture);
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
        
        public static string jobDetail_PageNo_lbl {
            get {
                return ResourceManager.GetString("jobDetail_PageNo_lbl", resourceCulture);
            }
        }
        
        public static string jobDetail_printedDateTime_lbl {
            get {
                return ResourceManager.GetString("jobDetail_printedDateTime_lbl", resourceCulture);
            }
        }
        
        public static string jobDetail_ReportId_lbl {
            get {
                return ResourceManager.GetString("jobDetail_ReportId_lbl", resourceCulture);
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
        
        public static string JobEstimationResultView_JobInfo_lbl {
            get {
                return ResourceManager.GetString("JobEstimationResultView_JobInfo_lbl", resourceCulture);
            }
        }
        
        public static string JobEstimationResultView_Result_lbl {
            get {
                return ResourceManager.GetString("JobEstimationResultView_Result_lbl", resourceCulture);
            }
        }
        
        public static string JobEstimationResultView_title {
            get {
                return ResourceManager.GetString("JobEstimationResultView_title", resourceCulture);
            }
        }
        
        public static string JobEstimationResutView_copy_lbl {
            get {
                return ResourceManager.GetString("JobEstimationResutView_copy_lbl", resourceCulture);
            }
        }
        
        public static string JobEstimationResutView_estimatedDate_lbl {
            get {
                return ResourceManager.GetString("JobEstimationResutView_estimatedDate_lbl", resourceCulture);
            }
        }
        
        public static string JobEstimationResutView_ink_Back_Average_lbl {
            get {
                return ResourceManager.GetString("JobEstimationResutView_ink_Back_Average_lbl", resourceCulture);
            }
        }
        
        public static string JobEstimationResutView_ink_Back_Total_lbl {
            get {
                return ResourceManager.GetString("JobEstimationResutView_ink_Back_Total_lbl", resourceCulture);
            }
        }
        
        public static string JobEstimationResutView_ink_Front_Average_lbl {
            get {
                return ResourceManager.GetString("JobEstimationResutView_ink_Front_Average_lbl", resourceCulture);
            }
        }
        
        public static string JobEstimationResutView_ink_Front_Total_lbl {
            get {
                return ResourceManager.GetString("JobEstimationResutView_ink_Front_Total_lbl", resourceCulture);
            }
        }
        
        public static string JobEstimationResutView_ink_per_copy_lbl {
            get {
                return ResourceManager.GetString("JobEstimationResutView_ink_per_copy_lbl", resourceCulture);
            }
        }
        
        public static string JobEstimationResutView_ink_Total_lbl {
            get {
                return ResourceManager.GetString("JobEstimationResutView_ink_Total_lbl", resourceCulture);
            }
        }
        
        public static string JobEstimationResutView_inkConsumption_lbl {
            get {
                return ResourceManager.GetString("JobEstimationResutView_inkConsumption_lbl", resourceCulture);
            }
        }
        
        public static string JobEstimationResutView_jobID_lbl {
            get {
                return ResourceManager.GetString("JobEstimationResutView_jobID_lbl", resourceCulture);
            }
        }
        
        public static string JobEstimationResutView_jobName_lbl {
            get {
                return ResourceManager.GetString("JobEstimationResutView_jobName_lbl", resourceCulture);
            }
        }
        
        public static string JobEstimationResutView_outputPage_lbl {
            get {
                return ResourceManager.GetString("JobEstimationResutView_outputPage_lbl", resourceCulture);
            }
        }
        
        public static string JobEstimationResutView_pageRange_lbl {
            get {
                return ResourceManager.GetString("JobEstimationResutView_pageRange_lbl", resourceCulture);
            }
        }
        
        public static string JobEstimationResutView_pageRange_value {
            get {
                return ResourceManager.GetString("JobEstimationResutView_pageRange_value", resourceCulture);
            }
        }
        
        public static string JobEstimationResutView_ripPerformance_lbl {
            get {
                return ResourceManager.GetString("JobEstimationResutView_ripPerformance_lbl", resourceCulture);
            }
        }
        
        public static string JobEstimationResutView_ripPerformanceResult_lbl {
            get {
                return ResourceManager.GetString("JobEstimationResutView_ripPerformanceResult_lbl", resourceCulture);
            }
        }
        
        public static string JobEstimationStartView_all_radio {
            get {
                return ResourceManager.GetString("JobEstimationStartView_all_radio", resourceCulture);
            }
        }
        
        public static string JobEstimationStartView_page_range_radio {
            get {
                return ResourceManager.GetString("JobEstimationStartView_page_range_radio", resourceCulture);
            }
        }
        
        public static string JobEstimationStartView_StartMessage {
            get {
                return ResourceManager.GetString("JobEstimationStartView_StartMessage", resourceCulture);
            }
        }
        
        public static string JobEstimationStartView_Title {
            get {
                return ResourceManager.GetString("JobEstimationStartView_Title", resourceCulture);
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
        
        public static string jobInfoUploadView_titile {
            get {
                return ResourceManager.GetString("jobInfoUploadView_titile", resourceCulture);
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
        
        public static string jobList_convert_abort_btn {
            get {
                return ResourceManager.GetString("jobList_convert_abort_btn", resourceCulture);
            }
        }
        
        public static string jobList_convert_delete_btn {
            get {
                return ResourceManager.GetString("jobList_convert_delete_btn", resourceCulture);
            }
        }
        
        public static string jobList_convert_start_btn {
            get {
                return ResourceManager.GetString("jobList_convert_start_btn", resourceCulture);
            }
        }
        
        public static string jobList_copy_btn {
            get {
                return ResourceManager.GetString("jobList_copy_btn", resourceCulture);
            }
        }
        
        public static string jobList_custom_imposition_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_custom_imposition_icon_tooltip", resourceCulture);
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
        
        public static string jobList_estimated_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_estimated_icon_tooltip", resourceCulture);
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
        
        public static string jobList_haveCodeInspectionResult_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_haveCodeInspectionResult_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_haveInspectionReport_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_haveInspectionReport_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_haveInspectionResult_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_haveInspectionResult_icon_tooltip", resourceCulture);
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
        
        public static string jobList_heldCompleteList_heading_lbl {
            get {
                return ResourceManager.GetString("jobList_heldCompleteList_heading_lbl", resourceCulture);
            }
        }
        
        public static string jobList_heldCompleteList_tab_heading_lbl {
            get {
                return ResourceManager.GetString("jobList_heldCompleteList_tab_heading_lbl", resourceCulture);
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
        
        public static string jobList_holdErrorCompleteList_heading_lbl {
            get {
                return ResourceManager.GetString("jobList_holdErrorCompleteList_heading_lbl", resourceCulture);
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
    }
}
