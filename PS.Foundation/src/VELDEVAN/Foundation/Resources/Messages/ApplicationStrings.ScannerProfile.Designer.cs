namespace VELDEVAN.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string SaveCodeInspectionResult_folder_lbl {
            get {
                return ResourceManager.GetString("SaveCodeInspectionResult_folder_lbl", resourceCulture);
            }
        }
        
        public static string SaveCodeInspectionResult_title {
            get {
                return ResourceManager.GetString("SaveCodeInspectionResult_title", resourceCulture);
            }
        }
        
        public static string SaveCsvCodeInspectionResult_title {
            get {
                return ResourceManager.GetString("SaveCsvCodeInspectionResult_title", resourceCulture);
            }
        }
        
        public static string saveDesitination_title {
            get {
                return ResourceManager.GetString("saveDesitination_title", resourceCulture);
            }
        }
        
        public static string saveDestination_comboBoxItem {
            get {
                return ResourceManager.GetString("saveDestination_comboBoxItem", resourceCulture);
            }
        }
        
        public static string saveDestination_type_ftp {
            get {
                return ResourceManager.GetString("saveDestination_type_ftp", resourceCulture);
            }
        }
        
        public static string saveDestination_type_win {
            get {
                return ResourceManager.GetString("saveDestination_type_win", resourceCulture);
            }
        }
        
        public static string saveDestinationFtp_edit_title {
            get {
                return ResourceManager.GetString("saveDestinationFtp_edit_title", resourceCulture);
            }
        }
        
        public static string saveDestinationFtp_title {
            get {
                return ResourceManager.GetString("saveDestinationFtp_title", resourceCulture);
            }
        }
        
        public static string saveDestinationFtpTouch_edit_title {
            get {
                return ResourceManager.GetString("saveDestinationFtpTouch_edit_title", resourceCulture);
            }
        }
        
        public static string saveDestinationFtpTouch_title {
            get {
                return ResourceManager.GetString("saveDestinationFtpTouch_title", resourceCulture);
            }
        }
        
        public static string saveDestinationFtpView_destination_label {
            get {
                return ResourceManager.GetString("saveDestinationFtpView_destination_label", resourceCulture);
            }
        }
        
        public static string saveDestinationFtpView_folder_label {
            get {
                return ResourceManager.GetString("saveDestinationFtpView_folder_label", resourceCulture);
            }
        }
        
        public static string saveDestinationFtpView_outputCharCode_lbl {
            get {
                return ResourceManager.GetString("saveDestinationFtpView_outputCharCode_lbl", resourceCulture);
            }
        }
        
        public static string saveDestinationFtpView_usePASV_label {
            get {
                return ResourceManager.GetString("saveDestinationFtpView_usePASV_label", resourceCulture);
            }
        }
        
        public static string saveDestinationView_addFtp_btn {
            get {
                return ResourceManager.GetString("saveDestinationView_addFtp_btn", resourceCulture);
            }
        }
        
        public static string SaveDestinationView_addVipp_btn {
            get {
                return ResourceManager.GetString("SaveDestinationView_addVipp_btn", resourceCulture);
            }
        }
        
        public static string saveDestinationView_addWindows_btn {
            get {
                return ResourceManager.GetString("saveDestinationView_addWindows_btn", resourceCulture);
            }
        }
        
        public static string SaveDestinationView_deleteVipp_btn {
            get {
                return ResourceManager.GetString("SaveDestinationView_deleteVipp_btn", resourceCulture);
            }
        }
        
        public static string SaveDestinationView_destinationList_label {
            get {
                return ResourceManager.GetString("SaveDestinationView_destinationList_label", resourceCulture);
            }
        }
        
        public static string SaveDestinationView_vippRemoteHostList_lbl {
            get {
                return ResourceManager.GetString("SaveDestinationView_vippRemoteHostList_lbl", resourceCulture);
            }
        }
        
        public static string saveDestinationWindows_edit_title {
            get {
                return ResourceManager.GetString("saveDestinationWindows_edit_title", resourceCulture);
            }
        }
        
        public static string saveDestinationWindows_title {
            get {
                return ResourceManager.GetString("saveDestinationWindows_title", resourceCulture);
            }
        }
        
        public static string saveDestinationWindowsTouch_edit_title {
            get {
                return ResourceManager.GetString("saveDestinationWindowsTouch_edit_title", resourceCulture);
            }
        }
        
        public static string saveDestinationWindowsTouch_title {
            get {
                return ResourceManager.GetString("saveDestinationWindowsTouch_title", resourceCulture);
            }
        }
        
        public static string saveDestinationWindowsView_destination_label {
            get {
                return ResourceManager.GetString("saveDestinationWindowsView_destination_label", resourceCulture);
            }
        }
        
        public static string saveDestinationWindowsView_domain_label {
            get {
                return ResourceManager.GetString("saveDestinationWindowsView_domain_label", resourceCulture);
            }
        }
        
        public static string saveDestinationWindowsView_folder_label {
            get {
                return ResourceManager.GetString("saveDestinationWindowsView_folder_label", resourceCulture);
            }
        }
        
        public static string saveDestinationWindowsView_host_label {
            get {
                return ResourceManager.GetString("saveDestinationWindowsView_host_label", resourceCulture);
            }
        }
        
        public static string saveDestinationWindowsView_jdf_label {
            get {
                return ResourceManager.GetString("saveDestinationWindowsView_jdf_label", resourceCulture);
            }
        }
        
        public static string saveDestinationWindowsView_jobload_label {
            get {
                return ResourceManager.GetString("saveDestinationWindowsView_jobload_label", resourceCulture);
            }
        }
        
        public static string SaveErrorLog_folder_lbl {
            get {
                return ResourceManager.GetString("SaveErrorLog_folder_lbl", resourceCulture);
            }
        }
        
        public static string SaveErrorLog_fromJobHistory_title {
            get {
                return ResourceManager.GetString("SaveErrorLog_fromJobHistory_title", resourceCulture);
            }
        }
        
        public static string SaveErrorLog_title {
            get {
                return ResourceManager.GetString("SaveErrorLog_title", resourceCulture);
            }
        }
        
        public static string SaveErrorLogs_dateRange_check {
            get {
                return ResourceManager.GetString("SaveErrorLogs_dateRange_check", resourceCulture);
            }
        }
        
        public static string SaveErrorLogs_dateRange_end_lbl {
            get {
                return ResourceManager.GetString("SaveErrorLogs_dateRange_end_lbl", resourceCulture);
            }
        }
        
        public static string SaveErrorLogs_dateRange_start_lbl {
            get {
                return ResourceManager.GetString("SaveErrorLogs_dateRange_start_lbl", resourceCulture);
            }
        }
        
        public static string SaveErrorLogs_saveHWLog_check {
            get {
                return ResourceManager.GetString("SaveErrorLogs_saveHWLog_check", resourceCulture);
            }
        }
        
        public static string SaveErrorLogs_saveIOTLog_check {
            get {
                return ResourceManager.GetString("SaveErrorLogs_saveIOTLog_check", resourceCulture);
            }
        }
        
        public static string SaveErrorLogToCloud_acceptSending_chk {
            get {
                return ResourceManager.GetString("SaveErrorLogToCloud_acceptSending_chk", resourceCulture);
            }
        }
        
        public static string SaveErrorLogToCloud_attachment_lbl {
            get {
                return ResourceManager.GetString("SaveErrorLogToCloud_attachment_lbl", resourceCulture);
            }
        }
        
        public static string SaveErrorLogToCloud_comment_lbl {
            get {
                return ResourceManager.GetString("SaveErrorLogToCloud_comment_lbl", resourceCulture);
            }
        }
        
        public static string SaveErrorLogToCloud_confirmPrivacy_chk {
            get {
                return ResourceManager.GetString("SaveErrorLogToCloud_confirmPrivacy_chk", resourceCulture);
            }
        }
        
        public static string SaveErrorLogToCloud_dropHere_lbl {
            get {
                return ResourceManager.GetString("SaveErrorLogToCloud_dropHere_lbl", resourceCulture);
            }
        }
        
        public static string SaveErrorLogToCloud_notice_lbl {
            get {
                return ResourceManager.GetString("SaveErrorLogToCloud_notice_lbl", resourceCulture);
            }
        }
        
        public static string SaveErrorLogToCloud_sendButton_lbl {
            get {
                return ResourceManager.GetString("SaveErrorLogToCloud_sendButton_lbl", resourceCulture);
            }
        }
        
        public static string SaveErrorLogToCloud_title {
            get {
                return ResourceManager.GetString("SaveErrorLogToCloud_title", resourceCulture);
            }
        }
        
        public static string SaveInspectionReport_folder_lbl {
            get {
                return ResourceManager.GetString("SaveInspectionReport_folder_lbl", resourceCulture);
            }
        }
        
        public static string SaveInspectionReport_title {
            get {
                return ResourceManager.GetString("SaveInspectionReport_title", resourceCulture);
            }
        }
        
        public static string saveJobSearchConditionView_title {
            get {
                return ResourceManager.GetString("saveJobSearchConditionView_title", resourceCulture);
            }
        }
        
        public static string scannerProfile_adjust_radio {
            get {
                return ResourceManager.GetString("scannerProfile_adjust_radio", resourceCulture);
            }
        }
        
        public static string scannerProfile_Calibration_lbl {
            get {
                return ResourceManager.GetString("scannerProfile_Calibration_lbl", resourceCulture);
            }
        }
        
        public static string scannerProfile_chart_title {
            get {
                return ResourceManager.GetString("scannerProfile_chart_title", resourceCulture);
            }
        }
        
        public static string scannerProfile_colorimetric_txt {
            get {
                return ResourceManager.GetString("scannerProfile_colorimetric_txt", resourceCulture);
            }
        }
        
        public static string scannerProfile_copies_lbl {
            get {
                return ResourceManager.GetString("scannerProfile_copies_lbl", resourceCulture);
            }
        }
        
        public static string scannerProfile_creating_txt {
            get {
                return ResourceManager.GetString("scannerProfile_creating_txt", resourceCulture);
            }
        }
        
        public static string scannerProfile_device_lbl {
            get {
                return ResourceManager.GetString("scannerProfile_device_lbl", resourceCulture);
            }
        }
        
        public static string scannerProfile_explain_lbl {
            get {
                return ResourceManager.GetString("scannerProfile_explain_lbl", resourceCulture);
            }
        }
        
        public static string scannerProfile_export_tilte {
            get {
                return ResourceManager.GetString("scannerProfile_export_tilte", resourceCulture);
            }
        }
        
        public static string scannerProfile_i1_radio {
            get {
                return ResourceManager.GetString("scannerProfile_i1_radio", resourceCulture);
            }
        }
        
        public static string scannerProfile_import_tilte {
            get {
                return ResourceManager.GetString("scannerProfile_import_tilte", resourceCulture);
            }
        }
        
        public static string scannerProfile_load_lbl {
            get {
                return ResourceManager.GetString("scannerProfile_load_lbl", resourceCulture);
            }
        }
        
        public static string scannerProfile_load_title {
            get {
                return ResourceManager.GetString("scannerProfile_load_title", resourceCulture);
            }
        }
        
        public static string scannerProfile_newScanner_title {
            get {
                return ResourceManager.GetString("scannerProfile_newScanner_title", resourceCulture);
            }
        }
        
        public static string scannerProfile_outputLocation_lbl {
            get {
                return ResourceManager.GetString("scannerProfile_outputLocation_lbl", resourceCulture);
            }
        }
        
        public static string scannerProfile_printing_txt {
            get {
                return ResourceManager.GetString("scannerProfile_printing_txt", resourceCulture);
            }
        }
        
        public static string scannerProfile_processing_lbl {
            get {
                return ResourceManager.GetString("scannerProfile_processing_lbl", resourceCulture);
            }
        }
        
        public static string scannerProfile_readyScanOne_lbl {
            get {
                return ResourceManager.GetString("scannerProfile_readyScanOne_lbl", resourceCulture);
            }
        }
        
        public static string scannerProfile_readyScanThree_lbl {
            get {
                return ResourceManager.GetString("scannerProfile_readyScanThree_lbl", resourceCulture);
            }
        }
        
        public static string scannerProfile_readyScanTwo_lbl {
            get {
                return ResourceManager.GetString("scannerProfile_readyScanTwo_lbl", resourceCulture);
            }
        }
        
        public static string scannerProfile_reference_btn {
            get {
                return ResourceManager.GetString("scannerProfile_reference_btn", resourceCulture);
            }
        }
        
        public static string scannerProfile_save_btn {
            get {
                return ResourceManager.GetString("scannerProfile_save_btn", resourceCulture);
            }
        }
        
        public static string scannerProfile_scan {
            get {
                return ResourceManager.GetString("scannerProfile_scan", resourceCulture);
            }
        }
        
        public static string scannerProfile_scanning_txt {
            get {
                return ResourceManager.GetString("scannerProfile_scanning_txt", resourceCulture);
            }
        }
        
        public static string scannerProfile_scanOne_title {
            get {
                return ResourceManager.GetString("scannerProfile_scanOne_title", resourceCulture);
            }
        }
        
        public static string scannerProfile_scanThree_title {
            get {
                return ResourceManager.GetString("scannerProfile_scanThree_title", resourceCulture);
            }
        }
        
        public static string scannerProfile_scanTwo_title {
            get {
                return ResourceManager.GetString("scannerProfile_scanTwo_title", resourceCulture);
            }
        }
        
        public static string scannerProfile_screening_lbl {
            get {
                return ResourceManager.GetString("scannerProfile_screening_lbl", resourceCulture);
            }
        }
        
        public static string scannerProfile_setting_lbl {
            get {
                return ResourceManager.GetString("scannerProfile_setting_lbl", resourceCulture);
            }
        }
        
        public static string scannerProfile_setting_title {
            get {
                return ResourceManager.GetString("scannerProfile_setting_title", resourceCulture);
            }
        }
        
        public static string scannerProfile_step_four_lbl {
            get {
                return ResourceManager.GetString("scannerProfile_step_four_lbl", resourceCulture);
            }
        }
        
        public static string scannerProfile_step_one_lbl {
            get {
                return ResourceManager.GetString("scannerProfile_step_one_lbl", resourceCulture);
            }
        }
        
        public static string scannerProfile_step_three_one_lbl {
            get {
                return ResourceManager.GetString("scannerProfile_step_three_one_lbl", resourceCulture);
            }
        }
        
        public static string scannerProfile_step_three_three_lbl {
            get {
                return ResourceManager.GetString("scannerProfile_step_three_three_lbl", resourceCulture);
            }
        }
        
        public static string scannerProfile_step_three_two_lbl {
            get {
                return ResourceManager.GetString("scannerProfile_step_three_two_lbl", resourceCulture);
            }
        }
        
        public static string scannerProfile_step_two_lbl {
            get {
                return ResourceManager.GetString("scannerProfile_step_two_lbl", resourceCulture);
            }
        }
        
        public static string scannerProfile_title {
            get {
                return ResourceManager.GetString("scannerProfile_title", resourceCulture);
            }
        }
        
        public static string scannerProfilePropertyView_title {
            get {
                return ResourceManager.GetString("scannerProfilePropertyView_title", resourceCulture);
            }
        }
        
        public static string scannerProfileSaveView_title {
            get {
                return ResourceManager.GetString("scannerProfileSaveView_title", resourceCulture);
            }
        }
        
        public static string scheduledLogUpload_chk {
            get {
                return ResourceManager.GetString("scheduledLogUpload_chk", resourceCulture);
            }
        }
        
        public static string screenSettingView_angle_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_angle_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_angle_range {
            get {
                return ResourceManager.GetString("screenSettingView_angle_range", resourceCulture);
            }
        }
        
        public static string screenSettingView_c_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_c_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_diamond_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_diamond_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_k_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_k_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_lines_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_lines_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_m_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_m_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_oval_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_oval_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_perInch_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_perInch_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_perInch_range {
            get {
                return ResourceManager.GetString("screenSettingView_perInch_range", resourceCulture);
            }
        }
        
        public static string screenSettingView_round_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_round_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_shape_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_shape_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_title_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_title_lbl", resourceCulture);
            }
        }
        
        public static string screenSettingView_y_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_y_lbl", resourceCulture);
            }
        }
        
        public static string SeamDetectionSensorAdjustment_btn {
            get {
                return ResourceManager.GetString("SeamDetectionSensorAdjustment_btn", resourceCulture);
            }
        }
        
        public static string SeamDetectionSensorAdjustment_lbl {
            get {
                return ResourceManager.GetString("SeamDetectionSensorAdjustment_lbl", resourceCulture);
            }
        }
        
        public static string SearchConditionEdit_title {
            get {
                return ResourceManager.GetString("SearchConditionEdit_title", resourceCulture);
            }
        }
        
        public static string secondaryStrong_mode_lbl {
            get {
                return ResourceManager.GetString("secondaryStrong_mode_lbl", resourceCulture);
            }
        }
        
        public static string SecureDelete_Exec_ToolTip {
            get {
                return ResourceManager.GetString("SecureDelete_Exec_ToolTip", resourceCulture);
            }
        }
        
        public static string SecureDelete_On_ToolTip {
            get {
                return ResourceManager.GetString("SecureDelete_On_ToolTip", resourceCulture);
            }
        }
        
        public static string sendJob_attachFile_lbl {
            get {
                return ResourceManager.GetString("sendJob_attachFile_lbl", resourceCulture);
            }
        }
        
        public static string sendJob_delete_chk {
            get {
                return ResourceManager.GetString("sendJob_delete_chk", resourceCulture);
            }
        }
        
        public static string sendJob_dispositionNotification_chk {
            get {
                return ResourceManager.GetString("sendJob_dispositionNotification_chk", resourceCulture);
            }
        }
        
        public static string sendJob_specifySendTime_chk {
            get {
                return ResourceManager.GetString("sendJob_specifySendTime_chk", resourceCulture);
            }
        }
        
        public static string sendJob_title {
            get {
                return ResourceManager.GetString("sendJob_title", resourceCulture);
            }
        }
        
        public static string sendMailView_delete_btn {
            get {
                return ResourceManager.GetString("sendMailView_delete_btn", resourceCulture);
            }
        }
        
        public static string SendMailView_items_lbl {
            get {
                return ResourceManager.GetString("SendMailView_items_lbl", resourceCulture);
            }
        }
        
        public static string sendMailView_sendNow_btn {
            get {
                return ResourceManager.GetString("sendMailView_sendNow_btn", resourceCulture);
            }
        }
        
        public static string sendMailView_spilit_lbl {
            get {
                return ResourceManager.GetString("sendMailView_spilit_lbl", resourceCulture);
            }
        }
        
        public static string sendMailView_split_range_lbl {
            get {
                return ResourceManager.GetString("sendMailView_split_range_lbl", resourceCulture);
            }
        }
        
        public static string SendMailView_title {
            get {
                return ResourceManager.GetString("SendMailView_title", resourceCulture);
            }
        }
        
        public static string sendMailView_title_lbl {
            get {
                return ResourceManager.GetString("sendMailView_title_lbl", resourceCulture);
            }
        }
        
        public static string sendMailView_trans_jobs_lbl {
            get {
                return ResourceManager.GetString("sendMailView_trans_jobs_lbl", resourceCulture);
            }
        }
        
        public static string sendMailView_trans_jobs_range_lbl {
            get {
                return ResourceManager.GetString("sendMailView_trans_jobs_range_lbl", resourceCulture);
            }
        }
        
        public static string sendMailView_trans_lbl {
            get {
                return ResourceManager.GetString("sendMailView_trans_lbl", resourceCulture);
            }
        }
        
        public static string sendMailView_trans_range_lbl {
            get {
                return ResourceManager.GetString("sendMailView_trans_range_lbl", resourceCulture);
            }
        }
        
        public static string sendMailView_trans_request_lbl {
            get {
                return ResourceManager.GetString("sendMailView_trans_request_lbl", resourceCulture);
            }
        }
        
        public static string sendToServer_afterTransfer_lbl {
            get {
                return ResourceManager.GetString("sendToServer_afterTransfer_lbl", resourceCulture);
            }
        }
        
        public static string sendToServer_ready_tooltip {
            get {
                return ResourceManager.GetString("sendToServer_ready_tooltip", resourceCulture);
            }
        }
        
        public static string sendToServer_stopWait_btn {
            get {
                return ResourceManager.GetString("sendToServer_stopWait_btn", resourceCulture);
            }
        }
        
        public static string sendToServer_title {
            get {
                return ResourceManager.GetString("sendToServer_title", resourceCulture);
            }
        }
        
        public static string sendToServerView_serverList_lbl {
            get {
                return ResourceManager.GetString("sendToServerView_serverList_lbl", resourceCulture);
            }
        }
        
        public static string Sensitivity_Setting_Percent {
            get {
                return ResourceManager.GetString("Sensitivity_Setting_Percent", resourceCulture);
            }
        }
        
        public static string Sensor_Adjust {
            get {
                return ResourceManager.GetString("Sensor_Adjust", resourceCulture);
            }
        }
        
        public static string separator_Title {
            get {
                return ResourceManager.GetString("separator_Title", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_client_label {
            get {
                return ResourceManager.GetString("serverCommunicationView_client_label", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_client_range_label {
            get {
                return ResourceManager.GetString("serverCommunicationView_client_range_label", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_permitAddress_label {
            get {
                return ResourceManager.GetString("serverCommunicationView_permitAddress_label", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_permitConnection_label {
            get {
                return ResourceManager.GetString("serverCommunicationView_permitConnection_label", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_port_label {
            get {
                return ResourceManager.GetString("serverCommunicationView_port_label", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_port_range_label {
            get {
                return ResourceManager.GetString("serverCommunicationView_port_range_label", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_restrict_check {
            get {
                return ResourceManager.GetString("serverCommunicationView_restrict_check", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_timeout_label {
            get {
                return ResourceManager.GetString("serverCommunicationView_timeout_label", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_timeout_range_label {
            get {
                return ResourceManager.GetString("serverCommunicationView_timeout_range_label", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_title_label {
            get {
                return ResourceManager.GetString("serverCommunicationView_title_label", resourceCulture);
            }
        }
        
        public static string serverlog_collect_title {
            get {
                return ResourceManager.GetString("serverlog_collect_title", resourceCulture);
            }
        }
        
        public static string serverSelection_addServer_title {
            get {
                return ResourceManager.GetString("serverSelection_addServer_title", resourceCulture);
            }
        }
        
        public static string serverSelection_editServer_title {
            get {
                return ResourceManager.GetString("serverSelection_editServer_title", resourceCulture);
            }
        }
        
        public static string serverSelection_heading_lbl {
            get {
                return ResourceManager.GetString("serverSelection_heading_lbl", resourceCulture);
            }
        }
        
        public static string serverSelection_title {
            get {
                return ResourceManager.GetString("serverSelection_title", resourceCulture);
            }
        }
        
        public static string serverSelection_unknown_lbl {
            get {
                return ResourceManager.GetString("serverSelection_unknown_lbl", resourceCulture);
            }
        }
        
        public static string service_status_lbl {
            get {
                return ResourceManager.GetString("service_status_lbl", resourceCulture);
            }
        }
        
        public static string set_btn {
            get {
                return ResourceManager.GetString("set_btn", resourceCulture);
            }
        }
        
        public static string set_Time_Title {
            get {
                return ResourceManager.GetString("set_Time_Title", resourceCulture);
            }
        }
        
        public static string setCertificate_category_lbl {
            get {
                return ResourceManager.GetString("setCertificate_category_lbl", resourceCulture);
            }
        }
        
        public static string setCertificate_commonName_lbl {
            get {
                return ResourceManager.GetString("setCertificate_commonName_lbl", resourceCulture);
            }
        }
        
        public static string setCertificate_countryCode_lbl {
            get {
                return ResourceManager.GetString("setCertificate_countryCode_lbl", resourceCulture);
            }
        }
        
        public static string setCertificate_detail_title {
            get {
                return ResourceManager.GetString("setCertificate_detail_title", resourceCulture);
            }
        }
        
        public static string setCertificate_elliptic_lbl {
            get {
                return ResourceManager.GetString("setCertificate_elliptic_lbl", resourceCulture);
            }
        }
        
        public static string setCertificate_issued_lbl {
            get {
                return ResourceManager.GetString("setCertificate_issued_lbl", resourceCulture);
            }
        }
        
        public static string setCertificate_issuedTo_lbl {
            get {
                return ResourceManager.GetString("setCertificate_issuedTo_lbl", resourceCulture);
            }
        }
        
        public static string setCertificate_mailAddress_lbl {
            get {
                return ResourceManager.GetString("setCertificate_mailAddress_lbl", resourceCulture);
            }
        }
        
        public static string setCertificate_notAfter_lbl {
            get {
                return ResourceManager.GetString("setCertificate_notAfter_lbl", resourceCulture);
            }
        }
        
        public static string setCertificate_notBefore_lbl {
            get {
                return ResourceManager.GetString("setCertificate_notBefore_lbl", resourceCulture);
            }
        }
        
        public static string setCertificate_organizationName_lbl {
            get {
                return ResourceManager.GetString("setCertificate_organizationName_lbl", resourceCulture);
            }
        }
        
        public static string setCertificate_organizationUnitName_lbl {
            get {
                return ResourceManager.GetString("setCertificate_organizationUnitName_lbl", resourceCulture);
            }
        }
        
        public static string setCertificate_publicKeySize_lbl {
            get {
                return ResourceManager.GetString("setCertificate_publicKeySize_lbl", resourceCulture);
            }
        }
        
        public static string setCertificate_purpose_lbl {
            get {
                return ResourceManager.GetString("setCertificate_purpose_lbl", resourceCulture);
            }
        }
        
        public static string setCertificate_purposeStatus_lbl {
            get {
                return ResourceManager.GetString("setCertificate_purposeStatus_lbl", resourceCulture);
            }
        }
        
        public static string setCertificate_selectStatus_lbl {
            get {
                return ResourceManager.GetString("setCertificate_selectStatus_lbl", resourceCulture);
            }
        }
        
        public static string setCertificate_serialNumber_lbl {
            get {
                return ResourceManager.GetString("setCertificate_serialNumber_lbl", resourceCulture);
            }
        }
        
        public static string setCertificate_signatureAlgorithm_lbl {
            get {
                return ResourceManager.GetString("setCertificate_signatureAlgorithm_lbl", resourceCulture);
            }
        }
        
        public static string setCertificate_timeRangeValue_lbl {
            get {
                return ResourceManager.GetString("setCertificate_timeRangeValue_lbl", resourceCulture);
            }
        }
        
        public static string setCertificate_title {
            get {
                return ResourceManager.GetString("setCertificate_title", resourceCulture);
            }
        }
        
        public static string setCertificateExportView_title {
            get {
                return ResourceManager.GetString("setCertificateExportView_title", resourceCulture);
            }
        }
        
        public static string setCertificateImportView_title {
            get {
                return ResourceManager.GetString("setCertificateImportView_title", resourceCulture);
            }
        }
        
        public static string setCertificateNewCsr_save_btn {
            get {
                return ResourceManager.GetString("setCertificateNewCsr_save_btn", resourceCulture);
            }
        }
        
        public static string setCertificateNewCsrView_title {
            get {
                return ResourceManager.GetString("setCertificateNewCsrView_title", resourceCulture);
            }
        }
        
        public static string SetCertificateNewOwnView_title {
            get {
                return ResourceManager.GetString("SetCertificateNewOwnView_title", resourceCulture);
            }
        }
        
        public static string setting_content {
            get {
                return ResourceManager.GetString("setting_content", resourceCulture);
            }
        }
        
        public static string SettingItemsText {
            get {
                return ResourceManager.GetString("SettingItemsText", resourceCulture);
            }
        }
        
        public static string settingsForRectangles_title {
            get {
                return ResourceManager.GetString("settingsForRectangles_title", resourceCulture);
            }
        }
        
        public static string SettingView_Title {
            get {
                return ResourceManager.GetString("SettingView_Title", resourceCulture);
            }
        }
        
        public static string shareFolderSettingsView_allow_chk {
            get {
                return ResourceManager.GetString("shareFolderSettingsView_allow_chk", resourceCulture);
            }
        }
        
        public static string shareFolderSettingsView_another_chk {
            get {
                return ResourceManager.GetString("shareFolderSettingsView_another_chk", resourceCulture);
            }
        }
        
        public static string shareFolderSettingsView_name_lbl {
            get {
                return ResourceManager.GetString("shareFolderSettingsView_name_lbl", resourceCulture);
            }
        }
        
        public static string shareFolderSettingsView_path_lbl {
            get {
                return ResourceManager.GetString("shareFolderSettingsView_path_lbl", resourceCulture);
            }
        }
        
        public static string shareFolderSettingsView_select_btn {
            get {
                return ResourceManager.GetString("shareFolderSettingsView_select_btn", resourceCulture);
            }
        }
        
        public static string shareFolderSettingsView_title_lbl {
            get {
                return ResourceManager.GetString("shareFolderSettingsView_title_lbl", resourceCulture);
            }
        }
        
        public static string sharp1_Title {
            get {
                return ResourceManager.GetString("sharp1_Title", resourceCulture);
            }
        }
        
        public static string sharp2_Title {
            get {
                return ResourceManager.GetString("sharp2_Title", resourceCulture);
            }
        }
        
        public static string sharp3_Title {
            get {
                return ResourceManager.GetString("sharp3_Title", resourceCulture);
            }
        }
        
        public static string sharp4_Title {
            get {
                return ResourceManager.GetString("sharp4_Title", resourceCulture);
            }
        }
        
        public static string shortcut_SetDefault_btn {
            get {
                return ResourceManager.GetString("shortcut_SetDefault_btn", resourceCulture);
            }
        }
        
        public static string shortcut_UseSmallBtn {
            get {
                return ResourceManager.GetString("shortcut_UseSmallBtn", resourceCulture);
            }
        }
        
        public static string shortcutBar_afpdsTemplate_text {
            get {
                return ResourceManager.GetString("shortcutBar_afpdsTemplate_text", resourceCulture);
            }
        }
        
        public static string shortcutBar_Box_text {
            get {
                return ResourceManager.GetString("shortcutBar_Box_text", resourceCulture);
            }
        }
        
        public static string shortcutBar_colorAdjust_text {
            get {
                return ResourceManager.GetString("shortcutBar_colorAdjust_text", resourceCulture);
            }
        }
        
        public static string shortcutBar_colorCalib_text {
            get {
                return ResourceManager.GetString("shortcutBar_colorCalib_text", resourceCulture);
            }
        }
        
        public static string shortcutBar_colorCalibScan_text {
            get {
                return ResourceManager.GetString("shortcutBar_colorCalibScan_text", resourceCulture);
            }
        }
        
        public static string shortcutBar_colorCalibScanner_text {
            get {
                return ResourceManager.GetString("shortcutBar_colorCalibScanner_text", resourceCulture);
            }
        }
    }
}
