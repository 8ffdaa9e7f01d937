namespace VELDEVAN.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string MediaLib_BadNozzleSearch_Group2 {
            get {
                return ResourceManager.GetString("MediaLib_BadNozzleSearch_Group2", resourceCulture);
            }
        }
        
        public static string MediaLib_BadNozzleSearch_Group3 {
            get {
                return ResourceManager.GetString("MediaLib_BadNozzleSearch_Group3", resourceCulture);
            }
        }
        
        public static string MediaLib_BadNozzleSearch_Group4 {
            get {
                return ResourceManager.GetString("MediaLib_BadNozzleSearch_Group4", resourceCulture);
            }
        }
        
        public static string MediaLib_BadNozzleSearch_Group5 {
            get {
                return ResourceManager.GetString("MediaLib_BadNozzleSearch_Group5", resourceCulture);
            }
        }
        
        public static string MediaLib_BadNozzleSearch_NumOfLines_lavel {
            get {
                return ResourceManager.GetString("MediaLib_BadNozzleSearch_NumOfLines_lavel", resourceCulture);
            }
        }
        
        public static string MediaLib_bCheckCodePrint {
            get {
                return ResourceManager.GetString("MediaLib_bCheckCodePrint", resourceCulture);
            }
        }
        
        public static string MediaLib_bPageNo {
            get {
                return ResourceManager.GetString("MediaLib_bPageNo", resourceCulture);
            }
        }
        
        public static string MediaLib_bPrePrint {
            get {
                return ResourceManager.GetString("MediaLib_bPrePrint", resourceCulture);
            }
        }
        
        public static string MediaLib_bRegisterMark {
            get {
                return ResourceManager.GetString("MediaLib_bRegisterMark", resourceCulture);
            }
        }
        
        public static string MediaLib_bTomboMark {
            get {
                return ResourceManager.GetString("MediaLib_bTomboMark", resourceCulture);
            }
        }
        
        public static string MediaLib_CheckCode_HorizonPos {
            get {
                return ResourceManager.GetString("MediaLib_CheckCode_HorizonPos", resourceCulture);
            }
        }
        
        public static string MediaLib_CheckCode_Inside {
            get {
                return ResourceManager.GetString("MediaLib_CheckCode_Inside", resourceCulture);
            }
        }
        
        public static string MediaLib_CheckCode_NotUse {
            get {
                return ResourceManager.GetString("MediaLib_CheckCode_NotUse", resourceCulture);
            }
        }
        
        public static string MediaLib_CheckCode_Outside {
            get {
                return ResourceManager.GetString("MediaLib_CheckCode_Outside", resourceCulture);
            }
        }
        
        public static string MediaLib_CheckCode_OutsideEqual {
            get {
                return ResourceManager.GetString("MediaLib_CheckCode_OutsideEqual", resourceCulture);
            }
        }
        
        public static string MediaLib_CheckCode_Unit {
            get {
                return ResourceManager.GetString("MediaLib_CheckCode_Unit", resourceCulture);
            }
        }
        
        public static string MediaLib_CheckCode_Use {
            get {
                return ResourceManager.GetString("MediaLib_CheckCode_Use", resourceCulture);
            }
        }
        
        public static string MediaLib_CheckCode_VerticlePos {
            get {
                return ResourceManager.GetString("MediaLib_CheckCode_VerticlePos", resourceCulture);
            }
        }
        
        public static string MediaLib_CustomColor {
            get {
                return ResourceManager.GetString("MediaLib_CustomColor", resourceCulture);
            }
        }
        
        public static string MediaLib_CustomType {
            get {
                return ResourceManager.GetString("MediaLib_CustomType", resourceCulture);
            }
        }
        
        public static string MediaLib_CustomTypeWithWeight {
            get {
                return ResourceManager.GetString("MediaLib_CustomTypeWithWeight", resourceCulture);
            }
        }
        
        public static string MediaLib_Handle_Init_lbl {
            get {
                return ResourceManager.GetString("MediaLib_Handle_Init_lbl", resourceCulture);
            }
        }
        
        public static string MediaLib_Handle_lbl {
            get {
                return ResourceManager.GetString("MediaLib_Handle_lbl", resourceCulture);
            }
        }
        
        public static string MediaLib_lbl_CheckCode {
            get {
                return ResourceManager.GetString("MediaLib_lbl_CheckCode", resourceCulture);
            }
        }
        
        public static string MediaLib_lbl_CoatingMaterial {
            get {
                return ResourceManager.GetString("MediaLib_lbl_CoatingMaterial", resourceCulture);
            }
        }
        
        public static string MediaLib_lbl_CueSignalSelect {
            get {
                return ResourceManager.GetString("MediaLib_lbl_CueSignalSelect", resourceCulture);
            }
        }
        
        public static string MediaLib_lbl_InkSeparatorPage {
            get {
                return ResourceManager.GetString("MediaLib_lbl_InkSeparatorPage", resourceCulture);
            }
        }
        
        public static string MediaLib_lbl_PageNo {
            get {
                return ResourceManager.GetString("MediaLib_lbl_PageNo", resourceCulture);
            }
        }
        
        public static string MediaLib_lbl_PaperLength {
            get {
                return ResourceManager.GetString("MediaLib_lbl_PaperLength", resourceCulture);
            }
        }
        
        public static string MediaLib_lbl_PaperWidth {
            get {
                return ResourceManager.GetString("MediaLib_lbl_PaperWidth", resourceCulture);
            }
        }
        
        public static string MediaLib_lbl_PinHole {
            get {
                return ResourceManager.GetString("MediaLib_lbl_PinHole", resourceCulture);
            }
        }
        
        public static string MediaLib_lbl_RegisterMark {
            get {
                return ResourceManager.GetString("MediaLib_lbl_RegisterMark", resourceCulture);
            }
        }
        
        public static string MediaLib_lbl_SetSheetNum {
            get {
                return ResourceManager.GetString("MediaLib_lbl_SetSheetNum", resourceCulture);
            }
        }
        
        public static string MediaLib_lbl_TomboMark {
            get {
                return ResourceManager.GetString("MediaLib_lbl_TomboMark", resourceCulture);
            }
        }
        
        public static string MediaLib_Mark {
            get {
                return ResourceManager.GetString("MediaLib_Mark", resourceCulture);
            }
        }
        
        public static string MediaLib_MissingNozzleUpdate_title {
            get {
                return ResourceManager.GetString("MediaLib_MissingNozzleUpdate_title", resourceCulture);
            }
        }
        
        public static string MediaLib_NonOutputCorrection {
            get {
                return ResourceManager.GetString("MediaLib_NonOutputCorrection", resourceCulture);
            }
        }
        
        public static string MediaLib_PageNo_HorizonPos {
            get {
                return ResourceManager.GetString("MediaLib_PageNo_HorizonPos", resourceCulture);
            }
        }
        
        public static string MediaLib_PageNo_Inside {
            get {
                return ResourceManager.GetString("MediaLib_PageNo_Inside", resourceCulture);
            }
        }
        
        public static string MediaLib_PageNo_NotUse {
            get {
                return ResourceManager.GetString("MediaLib_PageNo_NotUse", resourceCulture);
            }
        }
        
        public static string MediaLib_PageNo_Outside {
            get {
                return ResourceManager.GetString("MediaLib_PageNo_Outside", resourceCulture);
            }
        }
        
        public static string MediaLib_PageNo_OutsideEqual {
            get {
                return ResourceManager.GetString("MediaLib_PageNo_OutsideEqual", resourceCulture);
            }
        }
        
        public static string MediaLib_PageNo_Unit {
            get {
                return ResourceManager.GetString("MediaLib_PageNo_Unit", resourceCulture);
            }
        }
        
        public static string MediaLib_PageNo_Use {
            get {
                return ResourceManager.GetString("MediaLib_PageNo_Use", resourceCulture);
            }
        }
        
        public static string MediaLib_PageNo_VerticlePos {
            get {
                return ResourceManager.GetString("MediaLib_PageNo_VerticlePos", resourceCulture);
            }
        }
        
        public static string MediaLib_PrePrint_NotUse {
            get {
                return ResourceManager.GetString("MediaLib_PrePrint_NotUse", resourceCulture);
            }
        }
        
        public static string MediaLib_PrePrint_Use {
            get {
                return ResourceManager.GetString("MediaLib_PrePrint_Use", resourceCulture);
            }
        }
        
        public static string MediaLib_Preview_DUPMark_lbl {
            get {
                return ResourceManager.GetString("MediaLib_Preview_DUPMark_lbl", resourceCulture);
            }
        }
        
        public static string MediaLib_Preview_PageNumber_lbl {
            get {
                return ResourceManager.GetString("MediaLib_Preview_PageNumber_lbl", resourceCulture);
            }
        }
        
        public static string MediaLib_Preview_RegistMark_lbl {
            get {
                return ResourceManager.GetString("MediaLib_Preview_RegistMark_lbl", resourceCulture);
            }
        }
        
        public static string MediaLib_Preview_ROFMark_lbl {
            get {
                return ResourceManager.GetString("MediaLib_Preview_ROFMark_lbl", resourceCulture);
            }
        }
        
        public static string MediaLib_Preview_TOFMark_lbl {
            get {
                return ResourceManager.GetString("MediaLib_Preview_TOFMark_lbl", resourceCulture);
            }
        }
        
        public static string MediaLib_Preview_TomboMark_lbl {
            get {
                return ResourceManager.GetString("MediaLib_Preview_TomboMark_lbl", resourceCulture);
            }
        }
        
        public static string MediaLib_Preview_VerifyCode_lbl {
            get {
                return ResourceManager.GetString("MediaLib_Preview_VerifyCode_lbl", resourceCulture);
            }
        }
        
        public static string MediaLib_PrintSide {
            get {
                return ResourceManager.GetString("MediaLib_PrintSide", resourceCulture);
            }
        }
        
        public static string MediaLib_PrintSide_Inside {
            get {
                return ResourceManager.GetString("MediaLib_PrintSide_Inside", resourceCulture);
            }
        }
        
        public static string MediaLib_PrintSide_Outside {
            get {
                return ResourceManager.GetString("MediaLib_PrintSide_Outside", resourceCulture);
            }
        }
        
        public static string MediaLib_RegisterMark_HorizonPos {
            get {
                return ResourceManager.GetString("MediaLib_RegisterMark_HorizonPos", resourceCulture);
            }
        }
        
        public static string MediaLib_RegisterMark_HorizonSize {
            get {
                return ResourceManager.GetString("MediaLib_RegisterMark_HorizonSize", resourceCulture);
            }
        }
        
        public static string MediaLib_RegisterMark_Inside {
            get {
                return ResourceManager.GetString("MediaLib_RegisterMark_Inside", resourceCulture);
            }
        }
        
        public static string MediaLib_RegisterMark_NotUse {
            get {
                return ResourceManager.GetString("MediaLib_RegisterMark_NotUse", resourceCulture);
            }
        }
        
        public static string MediaLib_RegisterMark_Outside {
            get {
                return ResourceManager.GetString("MediaLib_RegisterMark_Outside", resourceCulture);
            }
        }
        
        public static string MediaLib_RegisterMark_OutsideEqual {
            get {
                return ResourceManager.GetString("MediaLib_RegisterMark_OutsideEqual", resourceCulture);
            }
        }
        
        public static string MediaLib_RegisterMark_Unit {
            get {
                return ResourceManager.GetString("MediaLib_RegisterMark_Unit", resourceCulture);
            }
        }
        
        public static string MediaLib_RegisterMark_Use {
            get {
                return ResourceManager.GetString("MediaLib_RegisterMark_Use", resourceCulture);
            }
        }
        
        public static string MediaLib_RegisterMark_VerticlePos {
            get {
                return ResourceManager.GetString("MediaLib_RegisterMark_VerticlePos", resourceCulture);
            }
        }
        
        public static string MediaLib_RegisterMark_VerticleSize {
            get {
                return ResourceManager.GetString("MediaLib_RegisterMark_VerticleSize", resourceCulture);
            }
        }
        
        public static string MediaLib_Resource_Copy_Title {
            get {
                return ResourceManager.GetString("MediaLib_Resource_Copy_Title", resourceCulture);
            }
        }
        
        public static string MediaLib_Resource_Edit_Title {
            get {
                return ResourceManager.GetString("MediaLib_Resource_Edit_Title", resourceCulture);
            }
        }
        
        public static string MediaLib_Resource_New_Title {
            get {
                return ResourceManager.GetString("MediaLib_Resource_New_Title", resourceCulture);
            }
        }
        
        public static string MediaLib_Resource_Reference_Title {
            get {
                return ResourceManager.GetString("MediaLib_Resource_Reference_Title", resourceCulture);
            }
        }
        
        public static string MediaLib_RestoreCalib_lbl {
            get {
                return ResourceManager.GetString("MediaLib_RestoreCalib_lbl", resourceCulture);
            }
        }
        
        public static string MediaLib_RestoreMedia_lbl {
            get {
                return ResourceManager.GetString("MediaLib_RestoreMedia_lbl", resourceCulture);
            }
        }
        
        public static string MediaLib_ROF_Mark {
            get {
                return ResourceManager.GetString("MediaLib_ROF_Mark", resourceCulture);
            }
        }
        
        public static string MediaLib_SearchNozzle_CandidateNumber {
            get {
                return ResourceManager.GetString("MediaLib_SearchNozzle_CandidateNumber", resourceCulture);
            }
        }
        
        public static string MediaLib_SearchNozzle_Range_lbl {
            get {
                return ResourceManager.GetString("MediaLib_SearchNozzle_Range_lbl", resourceCulture);
            }
        }
        
        public static string MediaLib_Setting_Title {
            get {
                return ResourceManager.GetString("MediaLib_Setting_Title", resourceCulture);
            }
        }
        
        public static string MediaLib_SystemSetting_Use {
            get {
                return ResourceManager.GetString("MediaLib_SystemSetting_Use", resourceCulture);
            }
        }
        
        public static string MediaLib_Thickness {
            get {
                return ResourceManager.GetString("MediaLib_Thickness", resourceCulture);
            }
        }
        
        public static string MediaLib_TOF_Mark {
            get {
                return ResourceManager.GetString("MediaLib_TOF_Mark", resourceCulture);
            }
        }
        
        public static string MediaLib_TomboMark_HorizonPos {
            get {
                return ResourceManager.GetString("MediaLib_TomboMark_HorizonPos", resourceCulture);
            }
        }
        
        public static string MediaLib_TomboMark_Inside {
            get {
                return ResourceManager.GetString("MediaLib_TomboMark_Inside", resourceCulture);
            }
        }
        
        public static string MediaLib_TomboMark_NotUse {
            get {
                return ResourceManager.GetString("MediaLib_TomboMark_NotUse", resourceCulture);
            }
        }
        
        public static string MediaLib_TomboMark_Outside {
            get {
                return ResourceManager.GetString("MediaLib_TomboMark_Outside", resourceCulture);
            }
        }
        
        public static string MediaLib_TomboMark_OutsideEqual {
            get {
                return ResourceManager.GetString("MediaLib_TomboMark_OutsideEqual", resourceCulture);
            }
        }
        
        public static string MediaLib_TomboMark_Unit {
            get {
                return ResourceManager.GetString("MediaLib_TomboMark_Unit", resourceCulture);
            }
        }
        
        public static string MediaLib_TomboMark_Use {
            get {
                return ResourceManager.GetString("MediaLib_TomboMark_Use", resourceCulture);
            }
        }
        
        public static string MediaLib_TomboMark_VerticlePos {
            get {
                return ResourceManager.GetString("MediaLib_TomboMark_VerticlePos", resourceCulture);
            }
        }
        
        public static string MediaLib_TradMode_Use {
            get {
                return ResourceManager.GetString("MediaLib_TradMode_Use", resourceCulture);
            }
        }
        
        public static string MediaLib_UnevenCorrection {
            get {
                return ResourceManager.GetString("MediaLib_UnevenCorrection", resourceCulture);
            }
        }
        
        public static string MediaLib_UnitSelectMode {
            get {
                return ResourceManager.GetString("MediaLib_UnitSelectMode", resourceCulture);
            }
        }
        
        public static string MediaLib_UseWeight_ChkBox_lbl {
            get {
                return ResourceManager.GetString("MediaLib_UseWeight_ChkBox_lbl", resourceCulture);
            }
        }
        
        public static string MediaLib_UseWidePaper {
            get {
                return ResourceManager.GetString("MediaLib_UseWidePaper", resourceCulture);
            }
        }
        
        public static string MediaLibMgr_allocate_button {
            get {
                return ResourceManager.GetString("MediaLibMgr_allocate_button", resourceCulture);
            }
        }
        
        public static string MediaList_Edit_lbl {
            get {
                return ResourceManager.GetString("MediaList_Edit_lbl", resourceCulture);
            }
        }
        
        public static string MediaList_lbl {
            get {
                return ResourceManager.GetString("MediaList_lbl", resourceCulture);
            }
        }
        
        public static string MediaList_New_lbl {
            get {
                return ResourceManager.GetString("MediaList_New_lbl", resourceCulture);
            }
        }
        
        public static string mediaList_select_lbl {
            get {
                return ResourceManager.GetString("mediaList_select_lbl", resourceCulture);
            }
        }
        
        public static string mediaresView_pinhole_enable_combo {
            get {
                return ResourceManager.GetString("mediaresView_pinhole_enable_combo", resourceCulture);
            }
        }
        
        public static string medium_mode_lbl {
            get {
                return ResourceManager.GetString("medium_mode_lbl", resourceCulture);
            }
        }
        
        public static string menubar_eject_text {
            get {
                return ResourceManager.GetString("menubar_eject_text", resourceCulture);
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
        
        public static string MoveFolderView_title {
            get {
                return ResourceManager.GetString("MoveFolderView_title", resourceCulture);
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
        
        public static string msgLog_filter_clear_btn {
            get {
                return ResourceManager.GetString("msgLog_filter_clear_btn", resourceCulture);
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
        
        public static string msi_mediainfo_title {
            get {
                return ResourceManager.GetString("msi_mediainfo_title", resourceCulture);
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
        
        public static string NextReport_ToolTip {
            get {
                return ResourceManager.GetString("NextReport_ToolTip", resourceCulture);
            }
        }
        
        public static string not_btn {
            get {
                return ResourceManager.GetString("not_btn", resourceCulture);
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
        
        public static string Note_Setting_title {
            get {
                return ResourceManager.GetString("Note_Setting_title", resourceCulture);
            }
        }
        
        public static string NotifyErrorSetting_ActivateWindow_radio {
            get {
                return ResourceManager.GetString("NotifyErrorSetting_ActivateWindow_radio", resourceCulture);
            }
        }
        
        public static string NotifyErrorSetting_BlinkTaskBar_radio {
            get {
                return ResourceManager.GetString("NotifyErrorSetting_BlinkTaskBar_radio", resourceCulture);
            }
        }
        
        public static string NotifyErrorSetting_chk {
            get {
                return ResourceManager.GetString("NotifyErrorSetting_chk", resourceCulture);
            }
        }
        
        public static string NotifyErrorSettingDialog_title {
            get {
                return ResourceManager.GetString("NotifyErrorSettingDialog_title", resourceCulture);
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
        
        public static string OneBitTiffSettingsView_label {
            get {
                return ResourceManager.GetString("OneBitTiffSettingsView_label", resourceCulture);
            }
        }
        
        public static string OneBitTiffSettingsView_timeOut_scope {
            get {
                return ResourceManager.GetString("OneBitTiffSettingsView_timeOut_scope", resourceCulture);
            }
        }
        
        public static string OneBitTiffView_title_lbl {
            get {
                return ResourceManager.GetString("OneBitTiffView_title_lbl", resourceCulture);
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
        
        public static string output_profile_step1_content {
            get {
                return ResourceManager.GetString("output_profile_step1_content", resourceCulture);
            }
        }
        
        public static string output_profile_step2_content {
            get {
                return ResourceManager.GetString("output_profile_step2_content", resourceCulture);
            }
        }
        
        public static string output_profile_step3_content {
            get {
                return ResourceManager.GetString("output_profile_step3_content", resourceCulture);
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
        
        public static string OutputPaperSizePaperSize_Unit_Dot {
            get {
                return ResourceManager.GetString("OutputPaperSizePaperSize_Unit_Dot", resourceCulture);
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
        
        public static string outputProfile_ASKS_export_tilte {
            get {
                return ResourceManager.GetString("outputProfile_ASKS_export_tilte", resourceCulture);
            }
        }
        
        public static string outputProfile_creation_fileName_lbl {
            get {
                return ResourceManager.GetString("outputProfile_creation_fileName_lbl", resourceCulture);
            }
        }
    }
}
