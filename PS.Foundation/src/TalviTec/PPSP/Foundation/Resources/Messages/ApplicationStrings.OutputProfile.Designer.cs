namespace TalviTec.PPSP.Foundation.Resources.Messages {
    /// <summary>
    ///   一般的なリソース クラス。文字列を検索する型指定を持つアプリケーションなどを扱います
    /// </summary>
    // このクラスは ResGen または Visual Studio によって自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に 
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class ApplicationStrings {

        public static string mailServerSettingView_port_range {
            get {
                return ResourceManager.GetString("mailServerSettingView_port_range", resourceCulture);
            }
        }

        public static string mailServerSettingView_sender_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_sender_lbl", resourceCulture);
            }
        }

        public static string mailServerSettingView_timeout_range_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_timeout_range_lbl", resourceCulture);
            }
        }

        public static string mailServerSettingView_title_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_title_lbl", resourceCulture);
            }
        }

        public static string mainMenuBar_console_btn {
            get {
                return ResourceManager.GetString("mainMenuBar_console_btn", resourceCulture);
            }
        }

        public static string mainMenuBar_job_btn {
            get {
                return ResourceManager.GetString("mainMenuBar_job_btn", resourceCulture);
            }
        }

        public static string mainMenuBar_resource_btn {
            get {
                return ResourceManager.GetString("mainMenuBar_resource_btn", resourceCulture);
            }
        }

        public static string mainMenuBar_status_btn {
            get {
                return ResourceManager.GetString("mainMenuBar_status_btn", resourceCulture);
            }
        }

        public static string mainMenuBar_timeline_btn {
            get {
                return ResourceManager.GetString("mainMenuBar_timeline_btn", resourceCulture);
            }
        }

        public static string mainWindow_remote_title {
            get {
                return ResourceManager.GetString("mainWindow_remote_title", resourceCulture);
            }
        }

        public static string mainWindow_title {
            get {
                return ResourceManager.GetString("mainWindow_title", resourceCulture);
            }
        }

        public static string make_btn {
            get {
                return ResourceManager.GetString("make_btn", resourceCulture);
            }
        }

        public static string MarginSettingsInvalidSize_Title {
            get {
                return ResourceManager.GetString("MarginSettingsInvalidSize_Title", resourceCulture);
            }
        }

        public static string MarginSettingsInvalidSizeX_Title {
            get {
                return ResourceManager.GetString("MarginSettingsInvalidSizeX_Title", resourceCulture);
            }
        }

        public static string MarginSettingsInvalidSizeY_Title {
            get {
                return ResourceManager.GetString("MarginSettingsInvalidSizeY_Title", resourceCulture);
            }
        }

        public static string MarginsSettings_BleedOutToSpineArea_Title {
            get {
                return ResourceManager.GetString("MarginsSettings_BleedOutToSpineArea_Title", resourceCulture);
            }
        }

        public static string MarginsSettingsBinding_BleedOutToSpineArea_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsBinding_BleedOutToSpineArea_Title", resourceCulture);
            }
        }

        public static string MarginsSettingsBinding_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsBinding_Title", resourceCulture);
            }
        }

        public static string MarginsSettingsGap_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsGap_Title", resourceCulture);
            }
        }

        public static string MarginsSettingsGapX_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsGapX_Title", resourceCulture);
            }
        }

        public static string MarginsSettingsGapY_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsGapY_Title", resourceCulture);
            }
        }

        public static string MarginsSettingsGroove_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsGroove_Title", resourceCulture);
            }
        }

        public static string MarginsSettingsSpine_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsSpine_Title", resourceCulture);
            }
        }

        public static string mark_Compensation_Title {
            get {
                return ResourceManager.GetString("mark_Compensation_Title", resourceCulture);
            }
        }

        public static string mark_Sensor_A_Tower_Title {
            get {
                return ResourceManager.GetString("mark_Sensor_A_Tower_Title", resourceCulture);
            }
        }

        public static string Mark_Sensor_Adjust {
            get {
                return ResourceManager.GetString("Mark_Sensor_Adjust", resourceCulture);
            }
        }

        public static string mark_Sensor_B_Tower_Title {
            get {
                return ResourceManager.GetString("mark_Sensor_B_Tower_Title", resourceCulture);
            }
        }

        public static string Mark_UserMark_Title {
            get {
                return ResourceManager.GetString("Mark_UserMark_Title", resourceCulture);
            }
        }

        public static string Mark_UserMarkAddMark_Title {
            get {
                return ResourceManager.GetString("Mark_UserMarkAddMark_Title", resourceCulture);
            }
        }

        public static string Mark_UserMarkFile_Title {
            get {
                return ResourceManager.GetString("Mark_UserMarkFile_Title", resourceCulture);
            }
        }

        public static string Mark_UserMarkPositionX_Title {
            get {
                return ResourceManager.GetString("Mark_UserMarkPositionX_Title", resourceCulture);
            }
        }

        public static string Mark_UserMarkPositionY_Title {
            get {
                return ResourceManager.GetString("Mark_UserMarkPositionY_Title", resourceCulture);
            }
        }

        public static string Mark_UserMarkSelectFile_Title {
            get {
                return ResourceManager.GetString("Mark_UserMarkSelectFile_Title", resourceCulture);
            }
        }

        public static string MaximumSheetsperSubset_Title {
            get {
                return ResourceManager.GetString("MaximumSheetsperSubset_Title", resourceCulture);
            }
        }

        public static string Mechacom_Address_lbl {
            get {
                return ResourceManager.GetString("Mechacom_Address_lbl", resourceCulture);
            }
        }

        public static string MechaCom_BackupData {
            get {
                return ResourceManager.GetString("MechaCom_BackupData", resourceCulture);
            }
        }

        public static string MechaCom_ControlInfo {
            get {
                return ResourceManager.GetString("MechaCom_ControlInfo", resourceCulture);
            }
        }

        public static string Mechacom_Data_lbl {
            get {
                return ResourceManager.GetString("Mechacom_Data_lbl", resourceCulture);
            }
        }

        public static string MechaCom_ManagedCounter {
            get {
                return ResourceManager.GetString("MechaCom_ManagedCounter", resourceCulture);
            }
        }

        public static string Mechacom_PrinterInfo_lbl {
            get {
                return ResourceManager.GetString("Mechacom_PrinterInfo_lbl", resourceCulture);
            }
        }

        public static string Mechacom_Setting_lbl {
            get {
                return ResourceManager.GetString("Mechacom_Setting_lbl", resourceCulture);
            }
        }

        public static string Mechacom_TestExit_btn {
            get {
                return ResourceManager.GetString("Mechacom_TestExit_btn", resourceCulture);
            }
        }

        public static string Mechacom_TestItems_lbl {
            get {
                return ResourceManager.GetString("Mechacom_TestItems_lbl", resourceCulture);
            }
        }

        public static string Mechacom_TestParam_lbl {
            get {
                return ResourceManager.GetString("Mechacom_TestParam_lbl", resourceCulture);
            }
        }

        public static string Mechacom_TestStart_btn {
            get {
                return ResourceManager.GetString("Mechacom_TestStart_btn", resourceCulture);
            }
        }

        public static string Mechacom_UnitTest_lbl {
            get {
                return ResourceManager.GetString("Mechacom_UnitTest_lbl", resourceCulture);
            }
        }

        public static string MechaComFirm {
            get {
                return ResourceManager.GetString("MechaComFirm", resourceCulture);
            }
        }

        public static string MechaComInfo {
            get {
                return ResourceManager.GetString("MechaComInfo", resourceCulture);
            }
        }

        public static string MechaComInfo_Backup {
            get {
                return ResourceManager.GetString("MechaComInfo_Backup", resourceCulture);
            }
        }

        public static string MechaComInfo_Restore {
            get {
                return ResourceManager.GetString("MechaComInfo_Restore", resourceCulture);
            }
        }

        public static string MechaComInfo_Save {
            get {
                return ResourceManager.GetString("MechaComInfo_Save", resourceCulture);
            }
        }

        public static string MechaComInfo_Show {
            get {
                return ResourceManager.GetString("MechaComInfo_Show", resourceCulture);
            }
        }

        public static string MenuTouchDialog_Title {
            get {
                return ResourceManager.GetString("MenuTouchDialog_Title", resourceCulture);
            }
        }

        public static string Mode_Exit_btn {
            get {
                return ResourceManager.GetString("Mode_Exit_btn", resourceCulture);
            }
        }

        public static string Mode_Start_btn {
            get {
                return ResourceManager.GetString("Mode_Start_btn", resourceCulture);
            }
        }

        public static string monitor_btn_name {
            get {
                return ResourceManager.GetString("monitor_btn_name", resourceCulture);
            }
        }

        public static string motor_Load_Rate_btn {
            get {
                return ResourceManager.GetString("motor_Load_Rate_btn", resourceCulture);
            }
        }

        public static string move_To_GS_Side_btn {
            get {
                return ResourceManager.GetString("move_To_GS_Side_btn", resourceCulture);
            }
        }

        public static string move_To_OS_Side_btn {
            get {
                return ResourceManager.GetString("move_To_OS_Side_btn", resourceCulture);
            }
        }

        public static string Msg_DryInk {
            get {
                return ResourceManager.GetString("Msg_DryInk", resourceCulture);
            }
        }

        public static string Msg_Toner {
            get {
                return ResourceManager.GetString("Msg_Toner", resourceCulture);
            }
        }

        public static string msgLog_Back {
            get {
                return ResourceManager.GetString("msgLog_Back", resourceCulture);
            }
        }

        public static string msglog_button {
            get {
                return ResourceManager.GetString("msglog_button", resourceCulture);
            }
        }

        public static string msglog_file_filter_all {
            get {
                return ResourceManager.GetString("msglog_file_filter_all", resourceCulture);
            }
        }

        public static string msgLog_file_filter01 {
            get {
                return ResourceManager.GetString("msgLog_file_filter01", resourceCulture);
            }
        }

        public static string msgLog_filter_btn {
            get {
                return ResourceManager.GetString("msgLog_filter_btn", resourceCulture);
            }
        }

        public static string msgLog_filterChar_cb {
            get {
                return ResourceManager.GetString("msgLog_filterChar_cb", resourceCulture);
            }
        }

        public static string msgLog_filtered_lbl {
            get {
                return ResourceManager.GetString("msgLog_filtered_lbl", resourceCulture);
            }
        }

        public static string msgLog_filterId_cb {
            get {
                return ResourceManager.GetString("msgLog_filterId_cb", resourceCulture);
            }
        }

        public static string msgLog_filterTask_cb {
            get {
                return ResourceManager.GetString("msgLog_filterTask_cb", resourceCulture);
            }
        }

        public static string msgLog_filterTime_cb {
            get {
                return ResourceManager.GetString("msgLog_filterTime_cb", resourceCulture);
            }
        }

        public static string msgLog_groupeBox_title {
            get {
                return ResourceManager.GetString("msgLog_groupeBox_title", resourceCulture);
            }
        }

        public static string msgLog_jobId {
            get {
                return ResourceManager.GetString("msgLog_jobId", resourceCulture);
            }
        }

        public static string msgLog_jobIdScope_lbl {
            get {
                return ResourceManager.GetString("msgLog_jobIdScope_lbl", resourceCulture);
            }
        }

        public static string msgLog_msgLogExportView_title {
            get {
                return ResourceManager.GetString("msgLog_msgLogExportView_title", resourceCulture);
            }
        }

        public static string msgLog_msgLogExportViewAll_title {
            get {
                return ResourceManager.GetString("msgLog_msgLogExportViewAll_title", resourceCulture);
            }
        }

        public static string msgLog_msgLogLoadView_title {
            get {
                return ResourceManager.GetString("msgLog_msgLogLoadView_title", resourceCulture);
            }
        }

        public static string msgLog_Next {
            get {
                return ResourceManager.GetString("msgLog_Next", resourceCulture);
            }
        }

        public static string msgLog_Search {
            get {
                return ResourceManager.GetString("msgLog_Search", resourceCulture);
            }
        }

        public static string msglog_SystemSetting_title {
            get {
                return ResourceManager.GetString("msglog_SystemSetting_title", resourceCulture);
            }
        }

        public static string msgLog_taskSearch_watermark {
            get {
                return ResourceManager.GetString("msgLog_taskSearch_watermark", resourceCulture);
            }
        }

        public static string msglog_VersionNumber_lbl {
            get {
                return ResourceManager.GetString("msglog_VersionNumber_lbl", resourceCulture);
            }
        }

        public static string MsgLogs_Title {
            get {
                return ResourceManager.GetString("MsgLogs_Title", resourceCulture);
            }
        }

        public static string msgLogViewer_Title {
            get {
                return ResourceManager.GetString("msgLogViewer_Title", resourceCulture);
            }
        }

        public static string msi_stockinfo_title {
            get {
                return ResourceManager.GetString("msi_stockinfo_title", resourceCulture);
            }
        }

        public static string naviBar_logonState_lbl {
            get {
                return ResourceManager.GetString("naviBar_logonState_lbl", resourceCulture);
            }
        }

        public static string next_F_btn {
            get {
                return ResourceManager.GetString("next_F_btn", resourceCulture);
            }
        }

        public static string not_btn {
            get {
                return ResourceManager.GetString("not_btn", resourceCulture);
            }
        }

        public static string not_Head_Adjust_btn {
            get {
                return ResourceManager.GetString("not_Head_Adjust_btn", resourceCulture);
            }
        }

        public static string not_Use_btn {
            get {
                return ResourceManager.GetString("not_Use_btn", resourceCulture);
            }
        }

        public static string Note_Resource_Copy_title {
            get {
                return ResourceManager.GetString("Note_Resource_Copy_title", resourceCulture);
            }
        }

        public static string Note_Resource_Edit_title {
            get {
                return ResourceManager.GetString("Note_Resource_Edit_title", resourceCulture);
            }
        }

        public static string Note_Resource_Export_title {
            get {
                return ResourceManager.GetString("Note_Resource_Export_title", resourceCulture);
            }
        }

        public static string Note_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("Note_Resource_Import_FileSelect", resourceCulture);
            }
        }

        public static string Note_Resource_Import_title {
            get {
                return ResourceManager.GetString("Note_Resource_Import_title", resourceCulture);
            }
        }

        public static string Note_Resource_New_title {
            get {
                return ResourceManager.GetString("Note_Resource_New_title", resourceCulture);
            }
        }

        public static string Note_Resource_Reference_title {
            get {
                return ResourceManager.GetString("Note_Resource_Reference_title", resourceCulture);
            }
        }

        public static string Note_ResourceSet_Copy_title {
            get {
                return ResourceManager.GetString("Note_ResourceSet_Copy_title", resourceCulture);
            }
        }

        public static string Note_ResourceSet_Edit_title {
            get {
                return ResourceManager.GetString("Note_ResourceSet_Edit_title", resourceCulture);
            }
        }

        public static string Note_ResourceSet_New_title {
            get {
                return ResourceManager.GetString("Note_ResourceSet_New_title", resourceCulture);
            }
        }

        public static string Note_Setting_title {
            get {
                return ResourceManager.GetString("Note_Setting_title", resourceCulture);
            }
        }

        public static string NotifyJobErrorView_JobID_lbl {
            get {
                return ResourceManager.GetString("NotifyJobErrorView_JobID_lbl", resourceCulture);
            }
        }

        public static string NotifyJobErrorView_JobName_lbl {
            get {
                return ResourceManager.GetString("NotifyJobErrorView_JobName_lbl", resourceCulture);
            }
        }

        public static string NotifyJobErrorView_PrintStop_lbl {
            get {
                return ResourceManager.GetString("NotifyJobErrorView_PrintStop_lbl", resourceCulture);
            }
        }

        public static string NotifyJobErrorView_Title_lbl {
            get {
                return ResourceManager.GetString("NotifyJobErrorView_Title_lbl", resourceCulture);
            }
        }

        public static string numeric_Input_Title {
            get {
                return ResourceManager.GetString("numeric_Input_Title", resourceCulture);
            }
        }

        public static string off_btn {
            get {
                return ResourceManager.GetString("off_btn", resourceCulture);
            }
        }

        public static string on_btn {
            get {
                return ResourceManager.GetString("on_btn", resourceCulture);
            }
        }

        public static string Open_Title {
            get {
                return ResourceManager.GetString("Open_Title", resourceCulture);
            }
        }

        public static string operationList_search_watermark {
            get {
                return ResourceManager.GetString("operationList_search_watermark", resourceCulture);
            }
        }

        public static string opTemplate_jobOption_lbl {
            get {
                return ResourceManager.GetString("opTemplate_jobOption_lbl", resourceCulture);
            }
        }

        public static string opTemplate_jobOption_ref_lbl {
            get {
                return ResourceManager.GetString("opTemplate_jobOption_ref_lbl", resourceCulture);
            }
        }

        public static string opTemplate_name_lbl {
            get {
                return ResourceManager.GetString("opTemplate_name_lbl", resourceCulture);
            }
        }

        public static string opTemplate_printers_lbl {
            get {
                return ResourceManager.GetString("opTemplate_printers_lbl", resourceCulture);
            }
        }

        public static string opTemplate_prop_title {
            get {
                return ResourceManager.GetString("opTemplate_prop_title", resourceCulture);
            }
        }

        public static string origin_Return_Operation {
            get {
                return ResourceManager.GetString("origin_Return_Operation", resourceCulture);
            }
        }

        public static string origin_Return_Operation_Close_btn {
            get {
                return ResourceManager.GetString("origin_Return_Operation_Close_btn", resourceCulture);
            }
        }

        public static string origin_Return_Operation_Run_btn {
            get {
                return ResourceManager.GetString("origin_Return_Operation_Run_btn", resourceCulture);
            }
        }

        public static string oscillator_btn {
            get {
                return ResourceManager.GetString("oscillator_btn", resourceCulture);
            }
        }

        public static string ossCredits_software_list_lbl {
            get {
                return ResourceManager.GetString("ossCredits_software_list_lbl", resourceCulture);
            }
        }

        public static string ossCredits_title {
            get {
                return ResourceManager.GetString("ossCredits_title", resourceCulture);
            }
        }

        public static string OtherConsumerable_corotron_lbl {
            get {
                return ResourceManager.GetString("OtherConsumerable_corotron_lbl", resourceCulture);
            }
        }

        public static string OtherConsumerable_Drum_lbl {
            get {
                return ResourceManager.GetString("OtherConsumerable_Drum_lbl", resourceCulture);
            }
        }

        public static string OtherConsumerable_finishing_lbl {
            get {
                return ResourceManager.GetString("OtherConsumerable_finishing_lbl", resourceCulture);
            }
        }

        public static string otherList_tooltip {
            get {
                return ResourceManager.GetString("otherList_tooltip", resourceCulture);
            }
        }

        public static string OtherSettings_LayoutAdjustOffsetBack_Title {
            get {
                return ResourceManager.GetString("OtherSettings_LayoutAdjustOffsetBack_Title", resourceCulture);
            }
        }

        public static string OtherSettings_LayoutAdjustOffsetFront_Title {
            get {
                return ResourceManager.GetString("OtherSettings_LayoutAdjustOffsetFront_Title", resourceCulture);
            }
        }

        public static string OtherSettings_LayoutOrientation_Title {
            get {
                return ResourceManager.GetString("OtherSettings_LayoutOrientation_Title", resourceCulture);
            }
        }

        public static string outPut_Change_Speed_Title {
            get {
                return ResourceManager.GetString("outPut_Change_Speed_Title", resourceCulture);
            }
        }

        public static string output_Change_title {
            get {
                return ResourceManager.GetString("output_Change_title", resourceCulture);
            }
        }

        public static string output_title {
            get {
                return ResourceManager.GetString("output_title", resourceCulture);
            }
        }

        public static string output_Toner_DoControl_lbl {
            get {
                return ResourceManager.GetString("output_Toner_DoControl_lbl", resourceCulture);
            }
        }

        public static string output_Toner_DoRegulate_lbl {
            get {
                return ResourceManager.GetString("output_Toner_DoRegulate_lbl", resourceCulture);
            }
        }

        public static string outputGamutViewer_NoSpot_title {
            get {
                return ResourceManager.GetString("outputGamutViewer_NoSpot_title", resourceCulture);
            }
        }

        public static string outputGamutViewer_title {
            get {
                return ResourceManager.GetString("outputGamutViewer_title", resourceCulture);
            }
        }

        public static string OutputPaperSizeLength_Title {
            get {
                return ResourceManager.GetString("OutputPaperSizeLength_Title", resourceCulture);
            }
        }

        public static string OutputPaperSizePaperSize_Title {
            get {
                return ResourceManager.GetString("OutputPaperSizePaperSize_Title", resourceCulture);
            }
        }

        public static string OutputPaperSizeWidth_Title {
            get {
                return ResourceManager.GetString("OutputPaperSizeWidth_Title", resourceCulture);
            }
        }

        public static string outputProf_creation_fileSelect_all {
            get {
                return ResourceManager.GetString("outputProf_creation_fileSelect_all", resourceCulture);
            }
        }

        public static string outputProf_creation_fileSelect_mes {
            get {
                return ResourceManager.GetString("outputProf_creation_fileSelect_mes", resourceCulture);
            }
        }

        public static string outputProfile_creation_fileName_lbl {
            get {
                return ResourceManager.GetString("outputProfile_creation_fileName_lbl", resourceCulture);
            }
        }

        public static string outputProfile_creation_NoSpot_title {
            get {
                return ResourceManager.GetString("outputProfile_creation_NoSpot_title", resourceCulture);
            }
        }

        public static string outputProfile_creation_patternData_chk {
            get {
                return ResourceManager.GetString("outputProfile_creation_patternData_chk", resourceCulture);
            }
        }

        public static string outputProfile_creation_patternData_do {
            get {
                return ResourceManager.GetString("outputProfile_creation_patternData_do", resourceCulture);
            }
        }

        public static string outputProfile_creation_patternData_lbl {
            get {
                return ResourceManager.GetString("outputProfile_creation_patternData_lbl", resourceCulture);
            }
        }

        public static string outputProfile_creation_patternData_undo {
            get {
                return ResourceManager.GetString("outputProfile_creation_patternData_undo", resourceCulture);
            }
        }

        public static string outputProfile_creation_printerSettings_lbl {
            get {
                return ResourceManager.GetString("outputProfile_creation_printerSettings_lbl", resourceCulture);
            }
        }

        public static string outputProfile_creation_profileSettings_lbl {
            get {
                return ResourceManager.GetString("outputProfile_creation_profileSettings_lbl", resourceCulture);
            }
        }

        public static string outputProfile_creation_title {
            get {
                return ResourceManager.GetString("outputProfile_creation_title", resourceCulture);
            }
        }

        public static string outputProfile_creationFileSelect_NoSpot_title {
            get {
                return ResourceManager.GetString("outputProfile_creationFileSelect_NoSpot_title", resourceCulture);
            }
        }

        public static string outputProfile_creationFileSelect_title {
            get {
                return ResourceManager.GetString("outputProfile_creationFileSelect_title", resourceCulture);
            }
        }

        public static string outputProfile_creationSettings_precision_lbl {
            get {
                return ResourceManager.GetString("outputProfile_creationSettings_precision_lbl", resourceCulture);
            }
        }

        public static string outputProfile_creationSettings_rgbInputProfile_lbl {
            get {
                return ResourceManager.GetString("outputProfile_creationSettings_rgbInputProfile_lbl", resourceCulture);
            }
        }

        public static string outputProfile_creationSettings_title {
            get {
                return ResourceManager.GetString("outputProfile_creationSettings_title", resourceCulture);
            }
        }

        public static string outputProfile_detailedSettings_btn {
            get {
                return ResourceManager.GetString("outputProfile_detailedSettings_btn", resourceCulture);
            }
        }

        public static string outputProfile_export_tilte {
            get {
                return ResourceManager.GetString("outputProfile_export_tilte", resourceCulture);
            }
        }

        public static string outputProfile_mgr_NoSpot_title {
            get {
                return ResourceManager.GetString("outputProfile_mgr_NoSpot_title", resourceCulture);
            }
        }

        public static string outputProfile_mgr_title {
            get {
                return ResourceManager.GetString("outputProfile_mgr_title", resourceCulture);
            }
        }

        public static string outputProfile_select_title {
            get {
                return ResourceManager.GetString("outputProfile_select_title", resourceCulture);
            }
        }

        public static string outputProfile_selectFile_btn {
            get {
                return ResourceManager.GetString("outputProfile_selectFile_btn", resourceCulture);
            }
        }

        public static string outputProfile_tonerTotal_Control {
            get {
                return ResourceManager.GetString("outputProfile_tonerTotal_Control", resourceCulture);
            }
        }

        public static string outputProfile_tonerTotal_Regulate {
            get {
                return ResourceManager.GetString("outputProfile_tonerTotal_Regulate", resourceCulture);
            }
        }

        public static string outputProfileEdit_title {
            get {
                return ResourceManager.GetString("outputProfileEdit_title", resourceCulture);
            }
        }

        public static string outputProfileStepView_information {
            get {
                return ResourceManager.GetString("outputProfileStepView_information", resourceCulture);
            }
        }

        public static string outputProfileStepView_run2_btn {
            get {
                return ResourceManager.GetString("outputProfileStepView_run2_btn", resourceCulture);
            }
        }

        public static string outputProfileStepView_run3_btn {
            get {
                return ResourceManager.GetString("outputProfileStepView_run3_btn", resourceCulture);
            }
        }

        public static string outputProfileStepView_step1 {
            get {
                return ResourceManager.GetString("outputProfileStepView_step1", resourceCulture);
            }
        }

        public static string outputProfileStepView_step1_PrintChartType_lbl {
            get {
                return ResourceManager.GetString("outputProfileStepView_step1_PrintChartType_lbl", resourceCulture);
            }
        }

        public static string outputProfileStepView_step1_title {
            get {
                return ResourceManager.GetString("outputProfileStepView_step1_title", resourceCulture);
            }
        }

        public static string outputProfileStepView_step2 {
            get {
                return ResourceManager.GetString("outputProfileStepView_step2", resourceCulture);
            }
        }

        public static string outputProfileStepView_step2_mesDevice_lbl {
            get {
                return ResourceManager.GetString("outputProfileStepView_step2_mesDevice_lbl", resourceCulture);
            }
        }

        public static string outputProfileStepView_step2_saveFilePath_lbl {
            get {
                return ResourceManager.GetString("outputProfileStepView_step2_saveFilePath_lbl", resourceCulture);
            }
        }

        public static string outputProfileStepView_step2_title {
            get {
                return ResourceManager.GetString("outputProfileStepView_step2_title", resourceCulture);
            }
        }

        public static string outputProfileStepView_step3 {
            get {
                return ResourceManager.GetString("outputProfileStepView_step3", resourceCulture);
            }
        }

        public static string outputProfileStepView_step3_profileName_lbl {
            get {
                return ResourceManager.GetString("outputProfileStepView_step3_profileName_lbl", resourceCulture);
            }
        }

        public static string outputProfileStepView_step3_title {
            get {
                return ResourceManager.GetString("outputProfileStepView_step3_title", resourceCulture);
            }
        }

        public static string outputProfImport_NoSpot_tilte {
            get {
                return ResourceManager.GetString("outputProfImport_NoSpot_tilte", resourceCulture);
            }
        }

        public static string outputProfImport_tilte {
            get {
                return ResourceManager.GetString("outputProfImport_tilte", resourceCulture);
            }
        }

        public static string outputProperties_NoSpot_title {
            get {
                return ResourceManager.GetString("outputProperties_NoSpot_title", resourceCulture);
            }
        }

        public static string outputProperties_title {
            get {
                return ResourceManager.GetString("outputProperties_title", resourceCulture);
            }
        }

        public static string outputTrayList_tray_tooltip {
            get {
                return ResourceManager.GetString("outputTrayList_tray_tooltip", resourceCulture);
            }
        }

        public static string outputTrayOverWrite_Title {
            get {
                return ResourceManager.GetString("outputTrayOverWrite_Title", resourceCulture);
            }
        }

        public static string PA_CorrectionValue {
            get {
                return ResourceManager.GetString("PA_CorrectionValue", resourceCulture);
            }
        }

        public static string PA_DataInput {
            get {
                return ResourceManager.GetString("PA_DataInput", resourceCulture);
            }
        }

        public static string PA_DataInput_Cancel {
            get {
                return ResourceManager.GetString("PA_DataInput_Cancel", resourceCulture);
            }
        }

        public static string PA_DataInput_OK {
            get {
                return ResourceManager.GetString("PA_DataInput_OK", resourceCulture);
            }
        }

        public static string PA_PrinterHead_Already {
            get {
                return ResourceManager.GetString("PA_PrinterHead_Already", resourceCulture);
            }
        }

        public static string PA_PrintHead_Tower {
            get {
                return ResourceManager.GetString("PA_PrintHead_Tower", resourceCulture);
            }
        }

        public static string PageMarks_BackMark_Title {
            get {
                return ResourceManager.GetString("PageMarks_BackMark_Title", resourceCulture);
            }
        }

        public static string PageMarks_BackSignature_Title {
            get {
                return ResourceManager.GetString("PageMarks_BackSignature_Title", resourceCulture);
            }
        }

        public static string PageMarks_ColorStrip_Title {
            get {
                return ResourceManager.GetString("PageMarks_ColorStrip_Title", resourceCulture);
            }
        }

        public static string PageMarks_FoldMark_Title {
            get {
                return ResourceManager.GetString("PageMarks_FoldMark_Title", resourceCulture);
            }
        }

        public static string PageMarks_FontSizeOne_Title {
            get {
                return ResourceManager.GetString("PageMarks_FontSizeOne_Title", resourceCulture);
            }
        }

        public static string PageMarks_FontSizeOneUnit_Title {
            get {
                return ResourceManager.GetString("PageMarks_FontSizeOneUnit_Title", resourceCulture);
            }
        }

        public static string PageMarks_FontSizeTwo_Title {
            get {
                return ResourceManager.GetString("PageMarks_FontSizeTwo_Title", resourceCulture);
            }
        }

        public static string PageMarks_FontSizeTwoUnit_Title {
            get {
                return ResourceManager.GetString("PageMarks_FontSizeTwoUnit_Title", resourceCulture);
            }
        }

        public static string PageMarks_JobInformation_Title {
            get {
                return ResourceManager.GetString("PageMarks_JobInformation_Title", resourceCulture);
            }
        }

        public static string PageMarks_PositioningCropMark_Title {
            get {
                return ResourceManager.GetString("PageMarks_PositioningCropMark_Title", resourceCulture);
            }
        }

        public static string PageMarks_PrintPageNumberOutsideTrim_Title {
            get {
                return ResourceManager.GetString("PageMarks_PrintPageNumberOutsideTrim_Title", resourceCulture);
            }
        }

        public static string PageMarks_RepeatCropMark_Title {
            get {
                return ResourceManager.GetString("PageMarks_RepeatCropMark_Title", resourceCulture);
            }
        }

        public static string pages_Number {
            get {
                return ResourceManager.GetString("pages_Number", resourceCulture);
            }
        }

        public static string Pagination_Resource_Copy_title {
            get {
                return ResourceManager.GetString("Pagination_Resource_Copy_title", resourceCulture);
            }
        }

        public static string Pagination_Resource_Edit_title {
            get {
                return ResourceManager.GetString("Pagination_Resource_Edit_title", resourceCulture);
            }
        }

        public static string Pagination_Resource_Export_title {
            get {
                return ResourceManager.GetString("Pagination_Resource_Export_title", resourceCulture);
            }
        }
    }
}
