namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string storage_Press_Title {
            get {
                return ResourceManager.GetString("storage_Press_Title", resourceCulture);
            }
        }
        
        public static string straight_Line_btn {
            get {
                return ResourceManager.GetString("straight_Line_btn", resourceCulture);
            }
        }
        
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        public static string String2 {
            get {
                return ResourceManager.GetString("String2", resourceCulture);
            }
        }
        
        public static string surface_Sequential_btn {
            get {
                return ResourceManager.GetString("surface_Sequential_btn", resourceCulture);
            }
        }
        
        public static string SysMgr_DetectingDischarge_Disable {
            get {
                return ResourceManager.GetString("SysMgr_DetectingDischarge_Disable", resourceCulture);
            }
        }
        
        public static string SysMgr_DetectingDischarge_Enable {
            get {
                return ResourceManager.GetString("SysMgr_DetectingDischarge_Enable", resourceCulture);
            }
        }
        
        public static string SysMgr_IotTrcMode_Disable {
            get {
                return ResourceManager.GetString("SysMgr_IotTrcMode_Disable", resourceCulture);
            }
        }
        
        public static string SysMgr_IotTrcMode_Enable {
            get {
                return ResourceManager.GetString("SysMgr_IotTrcMode_Enable", resourceCulture);
            }
        }
        
        public static string SysMgr_ShipCheckMode_Disable {
            get {
                return ResourceManager.GetString("SysMgr_ShipCheckMode_Disable", resourceCulture);
            }
        }
        
        public static string SysMgr_ShipCheckMode_Enable {
            get {
                return ResourceManager.GetString("SysMgr_ShipCheckMode_Enable", resourceCulture);
            }
        }
        
        public static string systemSettingBlankView_comment_lbl {
            get {
                return ResourceManager.GetString("systemSettingBlankView_comment_lbl", resourceCulture);
            }
        }
        
        public static string systemSettings_apply_btn {
            get {
                return ResourceManager.GetString("systemSettings_apply_btn", resourceCulture);
            }
        }
        
        public static string systemSettings_throwaway_btn {
            get {
                return ResourceManager.GetString("systemSettings_throwaway_btn", resourceCulture);
            }
        }
        
        public static string systemSettings_title_lbl {
            get {
                return ResourceManager.GetString("systemSettings_title_lbl", resourceCulture);
            }
        }
        
        public static string systemSettingsSummary_SaveFileName {
            get {
                return ResourceManager.GetString("systemSettingsSummary_SaveFileName", resourceCulture);
            }
        }
        
        public static string systemSettingsSummaryModel_check_off {
            get {
                return ResourceManager.GetString("systemSettingsSummaryModel_check_off", resourceCulture);
            }
        }
        
        public static string systemSettingsSummaryModel_check_on {
            get {
                return ResourceManager.GetString("systemSettingsSummaryModel_check_on", resourceCulture);
            }
        }
        
        public static string systemSettingsSummaryModel_PrinterAddress_IPv4_DNS {
            get {
                return ResourceManager.GetString("systemSettingsSummaryModel_PrinterAddress_IPv4_DNS", resourceCulture);
            }
        }
        
        public static string systemSettingsSummaryModel_PrinterAddress_IPv4_IPadress {
            get {
                return ResourceManager.GetString("systemSettingsSummaryModel_PrinterAddress_IPv4_IPadress", resourceCulture);
            }
        }
        
        public static string systemSettingsSummaryModel_PrinterAddress_IPv6_DNS {
            get {
                return ResourceManager.GetString("systemSettingsSummaryModel_PrinterAddress_IPv6_DNS", resourceCulture);
            }
        }
        
        public static string systemSettingsSummaryModel_PrinterAddress_IPv6_IPadress {
            get {
                return ResourceManager.GetString("systemSettingsSummaryModel_PrinterAddress_IPv6_IPadress", resourceCulture);
            }
        }
        
        public static string systemSettingsSummaryView_ItemContent_column {
            get {
                return ResourceManager.GetString("systemSettingsSummaryView_ItemContent_column", resourceCulture);
            }
        }
        
        public static string systemSettingsSummaryView_ItemName_column {
            get {
                return ResourceManager.GetString("systemSettingsSummaryView_ItemName_column", resourceCulture);
            }
        }
        
        public static string systemSettingsSummaryView_Print_Button {
            get {
                return ResourceManager.GetString("systemSettingsSummaryView_Print_Button", resourceCulture);
            }
        }
        
        public static string systemSettingsSummaryView_Save_Button {
            get {
                return ResourceManager.GetString("systemSettingsSummaryView_Save_Button", resourceCulture);
            }
        }
        
        public static string table_Mark_btn {
            get {
                return ResourceManager.GetString("table_Mark_btn", resourceCulture);
            }
        }
        
        public static string TACH_Signal_Title {
            get {
                return ResourceManager.GetString("TACH_Signal_Title", resourceCulture);
            }
        }
        
        public static string tagAddView_msg_lbl {
            get {
                return ResourceManager.GetString("tagAddView_msg_lbl", resourceCulture);
            }
        }
        
        public static string tagAddView_title {
            get {
                return ResourceManager.GetString("tagAddView_title", resourceCulture);
            }
        }
        
        public static string TagColorSetting_Any_radio {
            get {
                return ResourceManager.GetString("TagColorSetting_Any_radio", resourceCulture);
            }
        }
        
        public static string TagColorSetting_Designation_radio {
            get {
                return ResourceManager.GetString("TagColorSetting_Designation_radio", resourceCulture);
            }
        }
        
        public static string TagList_DesignationColor_DarkBlue {
            get {
                return ResourceManager.GetString("TagList_DesignationColor_DarkBlue", resourceCulture);
            }
        }
        
        public static string TagList_DesignationColor_DarkGray {
            get {
                return ResourceManager.GetString("TagList_DesignationColor_DarkGray", resourceCulture);
            }
        }
        
        public static string TagList_DesignationColor_DarkGreen {
            get {
                return ResourceManager.GetString("TagList_DesignationColor_DarkGreen", resourceCulture);
            }
        }
        
        public static string TagList_DesignationColor_DarkHotPink {
            get {
                return ResourceManager.GetString("TagList_DesignationColor_DarkHotPink", resourceCulture);
            }
        }
        
        public static string TagList_DesignationColor_DarkOrange {
            get {
                return ResourceManager.GetString("TagList_DesignationColor_DarkOrange", resourceCulture);
            }
        }
        
        public static string TagList_DesignationColor_DarkTurquoise {
            get {
                return ResourceManager.GetString("TagList_DesignationColor_DarkTurquoise", resourceCulture);
            }
        }
        
        public static string TagList_DesignationColor_LightLavender {
            get {
                return ResourceManager.GetString("TagList_DesignationColor_LightLavender", resourceCulture);
            }
        }
        
        public static string TagList_DesignationColor_LightViolet {
            get {
                return ResourceManager.GetString("TagList_DesignationColor_LightViolet", resourceCulture);
            }
        }
        
        public static string tagListView_title {
            get {
                return ResourceManager.GetString("tagListView_title", resourceCulture);
            }
        }
        
        public static string tank_Heater_Effective_btn {
            get {
                return ResourceManager.GetString("tank_Heater_Effective_btn", resourceCulture);
            }
        }
        
        public static string tank_Heater_Invalid_btn {
            get {
                return ResourceManager.GetString("tank_Heater_Invalid_btn", resourceCulture);
            }
        }
        
        public static string target_Temperature_Change_Title {
            get {
                return ResourceManager.GetString("target_Temperature_Change_Title", resourceCulture);
            }
        }
        
        public static string target_Temperature_Set_A_Tower {
            get {
                return ResourceManager.GetString("target_Temperature_Set_A_Tower", resourceCulture);
            }
        }
        
        public static string target_Temperature_Set_B_Tower {
            get {
                return ResourceManager.GetString("target_Temperature_Set_B_Tower", resourceCulture);
            }
        }
        
        public static string target_Temperature_Set_btn {
            get {
                return ResourceManager.GetString("target_Temperature_Set_btn", resourceCulture);
            }
        }
        
        public static string target_Temperature_Set_Title {
            get {
                return ResourceManager.GetString("target_Temperature_Set_Title", resourceCulture);
            }
        }
        
        public static string target_Temperature_title {
            get {
                return ResourceManager.GetString("target_Temperature_title", resourceCulture);
            }
        }
        
        public static string targetFile {
            get {
                return ResourceManager.GetString("targetFile", resourceCulture);
            }
        }
        
        public static string targetTemperature_Speed_Output {
            get {
                return ResourceManager.GetString("targetTemperature_Speed_Output", resourceCulture);
            }
        }
        
        public static string temperature_Value_Add_btn {
            get {
                return ResourceManager.GetString("temperature_Value_Add_btn", resourceCulture);
            }
        }
        
        public static string temperature_Value_Sub_btn {
            get {
                return ResourceManager.GetString("temperature_Value_Sub_btn", resourceCulture);
            }
        }
        
        public static string template_Export_title {
            get {
                return ResourceManager.GetString("template_Export_title", resourceCulture);
            }
        }
        
        public static string template_import_fileSelect {
            get {
                return ResourceManager.GetString("template_import_fileSelect", resourceCulture);
            }
        }
        
        public static string template_import_fileSelect_all {
            get {
                return ResourceManager.GetString("template_import_fileSelect_all", resourceCulture);
            }
        }
        
        public static string template_import_title {
            get {
                return ResourceManager.GetString("template_import_title", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_blankPage_preViewName {
            get {
                return ResourceManager.GetString("thumbnailEdit_blankPage_preViewName", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_blankSheet_preViewName {
            get {
                return ResourceManager.GetString("thumbnailEdit_blankSheet_preViewName", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_checkDuplex_changePostSetting {
            get {
                return ResourceManager.GetString("thumbnailEdit_checkDuplex_changePostSetting", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_checkDuplex_changePreSetting {
            get {
                return ResourceManager.GetString("thumbnailEdit_checkDuplex_changePreSetting", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_checkDuplex_nochange {
            get {
                return ResourceManager.GetString("thumbnailEdit_checkDuplex_nochange", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_checkDuplex_title {
            get {
                return ResourceManager.GetString("thumbnailEdit_checkDuplex_title", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_copied {
            get {
                return ResourceManager.GetString("thumbnailEdit_copied", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_page_delete {
            get {
                return ResourceManager.GetString("thumbnailEdit_page_delete", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_parentJob_mark {
            get {
                return ResourceManager.GetString("thumbnailEdit_parentJob_mark", resourceCulture);
            }
        }
        
        public static string timeline_errorderail_printcopies {
            get {
                return ResourceManager.GetString("timeline_errorderail_printcopies", resourceCulture);
            }
        }
        
        public static string timeline_errorderail_printpage {
            get {
                return ResourceManager.GetString("timeline_errorderail_printpage", resourceCulture);
            }
        }
        
        public static string timeline_errordetail_jobid {
            get {
                return ResourceManager.GetString("timeline_errordetail_jobid", resourceCulture);
            }
        }
        
        public static string timeline_errordetail_others {
            get {
                return ResourceManager.GetString("timeline_errordetail_others", resourceCulture);
            }
        }
        
        public static string timeline_jobdetail_others {
            get {
                return ResourceManager.GetString("timeline_jobdetail_others", resourceCulture);
            }
        }
        
        public static string timeline_jobdetail_papersize {
            get {
                return ResourceManager.GetString("timeline_jobdetail_papersize", resourceCulture);
            }
        }
        
        public static string timeline_jobdetail_statusText {
            get {
                return ResourceManager.GetString("timeline_jobdetail_statusText", resourceCulture);
            }
        }
        
        public static string timeline_jobdetail_totalcopy {
            get {
                return ResourceManager.GetString("timeline_jobdetail_totalcopy", resourceCulture);
            }
        }
        
        public static string timeline_jobdetail_totalpage {
            get {
                return ResourceManager.GetString("timeline_jobdetail_totalpage", resourceCulture);
            }
        }
        
        public static string timeline_jobdetail_totalprint {
            get {
                return ResourceManager.GetString("timeline_jobdetail_totalprint", resourceCulture);
            }
        }
        
        public static string timeline_jobList_itemNum_lbl {
            get {
                return ResourceManager.GetString("timeline_jobList_itemNum_lbl", resourceCulture);
            }
        }
        
        public static string timeline_legend_convert {
            get {
                return ResourceManager.GetString("timeline_legend_convert", resourceCulture);
            }
        }
        
        public static string timeline_legend_error {
            get {
                return ResourceManager.GetString("timeline_legend_error", resourceCulture);
            }
        }
        
        public static string timeline_legend_normal {
            get {
                return ResourceManager.GetString("timeline_legend_normal", resourceCulture);
            }
        }
        
        public static string timeline_legend_print {
            get {
                return ResourceManager.GetString("timeline_legend_print", resourceCulture);
            }
        }
        
        public static string timeline_legend_raster {
            get {
                return ResourceManager.GetString("timeline_legend_raster", resourceCulture);
            }
        }
        
        public static string timeline_legend_receive {
            get {
                return ResourceManager.GetString("timeline_legend_receive", resourceCulture);
            }
        }
        
        public static string timeline_legend_rip {
            get {
                return ResourceManager.GetString("timeline_legend_rip", resourceCulture);
            }
        }
        
        public static string timeline_legend_warning {
            get {
                return ResourceManager.GetString("timeline_legend_warning", resourceCulture);
            }
        }
        
        public static string timeline_periodBtn_10m {
            get {
                return ResourceManager.GetString("timeline_periodBtn_10m", resourceCulture);
            }
        }
        
        public static string timeline_periodBtn_12h {
            get {
                return ResourceManager.GetString("timeline_periodBtn_12h", resourceCulture);
            }
        }
        
        public static string timeline_periodBtn_1d {
            get {
                return ResourceManager.GetString("timeline_periodBtn_1d", resourceCulture);
            }
        }
        
        public static string timeline_periodBtn_1h {
            get {
                return ResourceManager.GetString("timeline_periodBtn_1h", resourceCulture);
            }
        }
        
        public static string timeline_periodBtn_1w {
            get {
                return ResourceManager.GetString("timeline_periodBtn_1w", resourceCulture);
            }
        }
        
        public static string timeline_periodBtn_30m {
            get {
                return ResourceManager.GetString("timeline_periodBtn_30m", resourceCulture);
            }
        }
        
        public static string timeline_periodBtn_All {
            get {
                return ResourceManager.GetString("timeline_periodBtn_All", resourceCulture);
            }
        }
        
        public static string timeline_printerStatus_header {
            get {
                return ResourceManager.GetString("timeline_printerStatus_header", resourceCulture);
            }
        }
        
        public static string timeline_taskdetail_end_time {
            get {
                return ResourceManager.GetString("timeline_taskdetail_end_time", resourceCulture);
            }
        }
        
        public static string timeline_taskdetail_error_info {
            get {
                return ResourceManager.GetString("timeline_taskdetail_error_info", resourceCulture);
            }
        }
        
        public static string timeline_taskdetail_start_time {
            get {
                return ResourceManager.GetString("timeline_taskdetail_start_time", resourceCulture);
            }
        }
        
        public static string timeline_wavedash_lbl {
            get {
                return ResourceManager.GetString("timeline_wavedash_lbl", resourceCulture);
            }
        }
        
        public static string timelineContentView_axisUnit_Day {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_Day", resourceCulture);
            }
        }
        
        public static string timelineContentView_axisUnit_decrease {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_decrease", resourceCulture);
            }
        }
        
        public static string timelineContentView_axisUnit_Hour {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_Hour", resourceCulture);
            }
        }
        
        public static string timelineContentView_axisUnit_increase {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_increase", resourceCulture);
            }
        }
        
        public static string timelineContentView_axisUnit_lbl {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_lbl", resourceCulture);
            }
        }
        
        public static string timelineContentView_axisUnit_Month {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_Month", resourceCulture);
            }
        }
        
        public static string timelineContentView_axisUnit_Week {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_Week", resourceCulture);
            }
        }
        
        public static string timelineContentView_CurrentTime {
            get {
                return ResourceManager.GetString("timelineContentView_CurrentTime", resourceCulture);
            }
        }
        
        public static string timelineContentView_dateRange_end_lbl {
            get {
                return ResourceManager.GetString("timelineContentView_dateRange_end_lbl", resourceCulture);
            }
        }
        
        public static string timelineContentView_dateRange_start_lbl {
            get {
                return ResourceManager.GetString("timelineContentView_dateRange_start_lbl", resourceCulture);
            }
        }
        
        public static string tintCurveEdit_title {
            get {
                return ResourceManager.GetString("tintCurveEdit_title", resourceCulture);
            }
        }
        
        public static string tintCurveNew_title {
            get {
                return ResourceManager.GetString("tintCurveNew_title", resourceCulture);
            }
        }
        
        public static string tintCurveReference_title {
            get {
                return ResourceManager.GetString("tintCurveReference_title", resourceCulture);
            }
        }
        
        public static string TitleBarMenu_Close {
            get {
                return ResourceManager.GetString("TitleBarMenu_Close", resourceCulture);
            }
        }
        
        public static string TitleBarMenu_Maximized {
            get {
                return ResourceManager.GetString("TitleBarMenu_Maximized", resourceCulture);
            }
        }
        
        public static string TitleBarMenu_Minimized {
            get {
                return ResourceManager.GetString("TitleBarMenu_Minimized", resourceCulture);
            }
        }
        
        public static string TitleBarMenu_Normal {
            get {
                return ResourceManager.GetString("TitleBarMenu_Normal", resourceCulture);
            }
        }
        
        public static string TomboMark_BothSide {
            get {
                return ResourceManager.GetString("TomboMark_BothSide", resourceCulture);
            }
        }
        
        public static string TomboMark_Linkage_On {
            get {
                return ResourceManager.GetString("TomboMark_Linkage_On", resourceCulture);
            }
        }
        
        public static string TomboMark_OffsetSettings {
            get {
                return ResourceManager.GetString("TomboMark_OffsetSettings", resourceCulture);
            }
        }
        
        public static string TomboMark_OneSide {
            get {
                return ResourceManager.GetString("TomboMark_OneSide", resourceCulture);
            }
        }
        
        public static string TomboMark_Position {
            get {
                return ResourceManager.GetString("TomboMark_Position", resourceCulture);
            }
        }
        
        public static string TomboMark_Title {
            get {
                return ResourceManager.GetString("TomboMark_Title", resourceCulture);
            }
        }
        
        public static string TouchUI_A_Tower_title {
            get {
                return ResourceManager.GetString("TouchUI_A_Tower_title", resourceCulture);
            }
        }
        
        public static string TouchUI_AB_Tower_title {
            get {
                return ResourceManager.GetString("TouchUI_AB_Tower_title", resourceCulture);
            }
        }
        
        public static string TouchUI_AfterPurged_title {
            get {
                return ResourceManager.GetString("TouchUI_AfterPurged_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Anomaly {
            get {
                return ResourceManager.GetString("TouchUI_Anomaly", resourceCulture);
            }
        }
        
        public static string TouchUI_ATower_title {
            get {
                return ResourceManager.GetString("TouchUI_ATower_title", resourceCulture);
            }
        }
        
        public static string TouchUI_AutomaticPurge_title {
            get {
                return ResourceManager.GetString("TouchUI_AutomaticPurge_title", resourceCulture);
            }
        }
        
        public static string TouchUI_AutoPurge_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_AutoPurge_ShortCut_Title", resourceCulture);
            }
        }
        
        public static string TouchUI_B_Tower_title {
            get {
                return ResourceManager.GetString("TouchUI_B_Tower_title", resourceCulture);
            }
        }
        
        public static string TouchUI_BaseSetting_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_BaseSetting_ShortCut_Title", resourceCulture);
            }
        }
        
        public static string TouchUI_BTower_title {
            get {
                return ResourceManager.GetString("TouchUI_BTower_title", resourceCulture);
            }
        }
        
        public static string TouchUI_CameraPosition_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_CameraPosition_ShortCut_Title", resourceCulture);
            }
        }
        
        public static string TouchUI_Cancel_btn {
            get {
                return ResourceManager.GetString("TouchUI_Cancel_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_CleaningStart_btn {
            get {
                return ResourceManager.GetString("TouchUI_CleaningStart_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_CMYKInputProfile_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_CMYKInputProfile_ShortCut_Title", resourceCulture);
            }
        }

        public static string TouchUI_color_1_gs_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_1_gs_overheat", resourceCulture);
            }
        }

        public static string TouchUI_color_1_gs_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_1_gs_thermocouple", resourceCulture);
            }
        }

        public static string TouchUI_color_1_os_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_1_os_overheat", resourceCulture);
            }
        }

        public static string TouchUI_color_1_os_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_1_os_thermocouple", resourceCulture);
            }
        }

        public static string TouchUI_color_2_gs_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_2_gs_overheat", resourceCulture);
            }
        }

        public static string TouchUI_color_2_gs_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_2_gs_thermocouple", resourceCulture);
            }
        }

        public static string TouchUI_color_2_os_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_2_os_overheat", resourceCulture);
            }
        }

        public static string TouchUI_color_2_os_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_2_os_thermocouple", resourceCulture);
            }
        }

        public static string TouchUI_color_3_gs_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_3_gs_overheat", resourceCulture);
            }
        }

        public static string TouchUI_color_3_gs_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_3_gs_thermocouple", resourceCulture);
            }
        }

        public static string TouchUI_color_3_os_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_3_os_overheat", resourceCulture);
            }
        }

        public static string TouchUI_color_3_os_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_3_os_thermocouple", resourceCulture);
            }
        }

        public static string TouchUI_color_4_gs_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_4_gs_overheat", resourceCulture);
            }
        }

        public static string TouchUI_color_4_gs_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_4_gs_thermocouple", resourceCulture);
            }
        }

        public static string TouchUI_color_4_os_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_4_os_overheat", resourceCulture);
            }
        }

        public static string TouchUI_color_4_os_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_4_os_thermocouple", resourceCulture);
            }
        }

        public static string TouchUI_ColorResource_btn {
            get {
                return ResourceManager.GetString("TouchUI_ColorResource_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_ColorResource_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_ColorResource_favoriteBtn", resourceCulture);
            }
        }
        
        public static string TouchUI_ColorResourceManager_title {
            get {
                return ResourceManager.GetString("TouchUI_ColorResourceManager_title", resourceCulture);
            }
        }
        
        public static string TouchUI_common_add_btn {
            get {
                return ResourceManager.GetString("TouchUI_common_add_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Common_title {
            get {
                return ResourceManager.GetString("TouchUI_Common_title", resourceCulture);
            }
        }
        
        public static string TouchUI_CompleteJobList_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_CompleteJobList_ShortCut_Title", resourceCulture);
            }
        }
        
        public static string TouchUI_Console_btn {
            get {
                return ResourceManager.GetString("TouchUI_Console_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Console_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_Console_favoriteBtn", resourceCulture);
            }
        }
        
        public static string TouchUI_consoleLog_header {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_header", resourceCulture);
            }
        }
        
        public static string TouchUI_consoleLog_search_watermark {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_search_watermark", resourceCulture);
            }
        }
        
        public static string TouchUI_consoleLog_showError_check {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_showError_check", resourceCulture);
            }
        }
        
        public static string TouchUI_consoleLog_showInfo_check {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_showInfo_check", resourceCulture);
            }
        }
        
        public static string TouchUI_consoleLog_showLower_check {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_showLower_check", resourceCulture);
            }
        }
        
        public static string TouchUI_consoleLog_showOpe_check {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_showOpe_check", resourceCulture);
            }
        }
        
        public static string TouchUI_consoleLog_showUpper_check {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_showUpper_check", resourceCulture);
            }
        }
        
        public static string TouchUI_consoleLog_showWarn_check {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_showWarn_check", resourceCulture);
            }
        }
        
        public static string TouchUI_consumable_btn {
            get {
                return ResourceManager.GetString("TouchUI_consumable_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Density {
            get {
                return ResourceManager.GetString("TouchUI_Density", resourceCulture);
            }
        }
        
        public static string TouchUI_Density_Preset_Setting {
            get {
                return ResourceManager.GetString("TouchUI_Density_Preset_Setting", resourceCulture);
            }
        }
        
        public static string TouchUI_DetailDialog_title {
            get {
                return ResourceManager.GetString("TouchUI_DetailDialog_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Detection_Result_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Detection_Result_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Detection_ResultDetail_btn {
            get {
                return ResourceManager.GetString("TouchUI_Detection_ResultDetail_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Detection_ResultStatus_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Detection_ResultStatus_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Detection_Time_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Detection_Time_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_DeviceLinkProf_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_DeviceLinkProf_ShortCut_Title", resourceCulture);
            }
        }
        
        public static string TouchUI_DispenserTankHeater_title {
            get {
                return ResourceManager.GetString("TouchUI_DispenserTankHeater_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_admission_blower_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_admission_blower_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_air_heater_disconnect_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_air_heater_disconnect_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_air_heater_overheat_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_air_heater_overheat_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_Air_Temperature_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Air_Temperature_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_AirCtrl_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_AirCtrl_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_CurrentSettingValue_title {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_CurrentSettingValue_title", resourceCulture);
            }
        }

        public static string TouchUI_Dryer_drum_heater_disconnect_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_drum_heater_disconnect_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_drum_heater_overheat_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_drum_heater_overheat_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_Drum_Temperature_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Drum_Temperature_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_DrumCtrl_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_DrumCtrl_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_DrumType_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_DrumType_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_dryer_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_dryer_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_emission_blower_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_emission_blower_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_emission_blower_inv_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_emission_blower_inv_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_GS_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_GS_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_heater_disconnect_enable {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_heater_disconnect_enable", resourceCulture);
            }
        }
        
        public static string TouchUI_Dryer_heater_disconnect_title {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_heater_disconnect_title", resourceCulture);
            }
        }
    }
}
