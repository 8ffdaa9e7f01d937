#pragma warning disable 1591

namespace TalviTec.MIRILIX.Foundation.Resources.Messages {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ApplicationStrings {
        
        public static string jobList_printCopyProgressColumn_lcds_tooltip {
            get {
                return ResourceManager.GetString("jobList_printCopyProgressColumn_lcds_tooltip", resourceCulture);
            }
        }

        public static string jobList_printCopyProgressColumn_tooltip {
            get {
                return ResourceManager.GetString("jobList_printCopyProgressColumn_tooltip", resourceCulture);
            }
        }

        public static string jobList_printProgressColumn_indeterminate_tooltip {
            get {
                return ResourceManager.GetString("jobList_printProgressColumn_indeterminate_tooltip", resourceCulture);
            }
        }

        public static string jobList_printProgressColumn_tooltip {
            get {
                return ResourceManager.GetString("jobList_printProgressColumn_tooltip", resourceCulture);
            }
        }

        public static string jobList_priority_lower_btn {
            get {
                return ResourceManager.GetString("jobList_priority_lower_btn", resourceCulture);
            }
        }

        public static string jobList_priority_promote_btn {
            get {
                return ResourceManager.GetString("jobList_priority_promote_btn", resourceCulture);
            }
        }

        public static string jobList_priority_raise_btn {
            get {
                return ResourceManager.GetString("jobList_priority_raise_btn", resourceCulture);
            }
        }

        public static string jobList_processingList_heading_lbl {
            get {
                return ResourceManager.GetString("jobList_processingList_heading_lbl", resourceCulture);
            }
        }

        public static string jobList_proofPrinteJob_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_proofPrinteJob_icon_tooltip", resourceCulture);
            }
        }

        public static string jobList_properties_btn {
            get {
                return ResourceManager.GetString("jobList_properties_btn", resourceCulture);
            }
        }

        public static string jobList_psPreflight_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_psPreflight_icon_tooltip", resourceCulture);
            }
        }

        public static string jobList_receiving_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_receiving_icon_tooltip", resourceCulture);
            }
        }

        public static string jobList_recentlyUsedJobs {
            get {
                return ResourceManager.GetString("jobList_recentlyUsedJobs", resourceCulture);
            }
        }

        public static string jobList_refresh_btn {
            get {
                return ResourceManager.GetString("jobList_refresh_btn", resourceCulture);
            }
        }

        public static string jobList_relAuth_btn {
            get {
                return ResourceManager.GetString("jobList_relAuth_btn", resourceCulture);
            }
        }

        public static string jobList_release_btn {
            get {
                return ResourceManager.GetString("jobList_release_btn", resourceCulture);
            }
        }

        public static string jobList_reload_busyIndicator_wait_lbl {
            get {
                return ResourceManager.GetString("jobList_reload_busyIndicator_wait_lbl", resourceCulture);
            }
        }

        public static string jobList_ripProgressColumn_indeterminate_raster_tooltip {
            get {
                return ResourceManager.GetString("jobList_ripProgressColumn_indeterminate_raster_tooltip", resourceCulture);
            }
        }

        public static string jobList_ripProgressColumn_indeterminate_tooltip {
            get {
                return ResourceManager.GetString("jobList_ripProgressColumn_indeterminate_tooltip", resourceCulture);
            }
        }

        public static string jobList_ripProgressColumn_raster_tooltip {
            get {
                return ResourceManager.GetString("jobList_ripProgressColumn_raster_tooltip", resourceCulture);
            }
        }

        public static string jobList_ripProgressColumn_tooltip {
            get {
                return ResourceManager.GetString("jobList_ripProgressColumn_tooltip", resourceCulture);
            }
        }

        public static string jobList_run_create_btn {
            get {
                return ResourceManager.GetString("jobList_run_create_btn", resourceCulture);
            }
        }

        public static string jobList_run_delete_btn {
            get {
                return ResourceManager.GetString("jobList_run_delete_btn", resourceCulture);
            }
        }

        public static string jobList_rushPrinteJob_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_rushPrinteJob_icon_tooltip", resourceCulture);
            }
        }

        public static string jobList_save_btn {
            get {
                return ResourceManager.GetString("jobList_save_btn", resourceCulture);
            }
        }

        public static string jobList_scheduledJob_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_scheduledJob_icon_tooltip", resourceCulture);
            }
        }

        public static string jobList_search_btn {
            get {
                return ResourceManager.GetString("jobList_search_btn", resourceCulture);
            }
        }

        public static string jobList_search_busyIndicator_wait_lbl {
            get {
                return ResourceManager.GetString("jobList_search_busyIndicator_wait_lbl", resourceCulture);
            }
        }

        public static string jobList_search_watermark {
            get {
                return ResourceManager.GetString("jobList_search_watermark", resourceCulture);
            }
        }

        public static string jobList_searchItemNum_lbl {
            get {
                return ResourceManager.GetString("jobList_searchItemNum_lbl", resourceCulture);
            }
        }

        public static string jobList_securityJob_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_securityJob_icon_tooltip", resourceCulture);
            }
        }

        public static string jobList_select_all_btn {
            get {
                return ResourceManager.GetString("jobList_select_all_btn", resourceCulture);
            }
        }

        public static string jobList_specialToner_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_specialToner_icon_tooltip", resourceCulture);
            }
        }

        public static string jobList_suspendedJob_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_suspendedJob_icon_tooltip", resourceCulture);
            }
        }

        public static string jobList_systempage_btn {
            get {
                return ResourceManager.GetString("jobList_systempage_btn", resourceCulture);
            }
        }

        public static string jobList_tagfilter_and_btn {
            get {
                return ResourceManager.GetString("jobList_tagfilter_and_btn", resourceCulture);
            }
        }

        public static string jobList_tagfilter_or_btn {
            get {
                return ResourceManager.GetString("jobList_tagfilter_or_btn", resourceCulture);
            }
        }

        public static string jobList_tagList_btn {
            get {
                return ResourceManager.GetString("jobList_tagList_btn", resourceCulture);
            }
        }

        public static string jobList_tagSearch_watermark {
            get {
                return ResourceManager.GetString("jobList_tagSearch_watermark", resourceCulture);
            }
        }

        public static string jobList_varietylist_text {
            get {
                return ResourceManager.GetString("jobList_varietylist_text", resourceCulture);
            }
        }

        public static string jobList_varietylist_text_large {
            get {
                return ResourceManager.GetString("jobList_varietylist_text_large", resourceCulture);
            }
        }

        public static string jobList_varietylist_thumbnail {
            get {
                return ResourceManager.GetString("jobList_varietylist_thumbnail", resourceCulture);
            }
        }

        public static string jobList_varietylist_thumbnail_carousel {
            get {
                return ResourceManager.GetString("jobList_varietylist_thumbnail_carousel", resourceCulture);
            }
        }

        public static string jobList_varietylist_thumbnail_large {
            get {
                return ResourceManager.GetString("jobList_varietylist_thumbnail_large", resourceCulture);
            }
        }

        public static string JobListColumnSetting_FreezeColumn_chk {
            get {
                return ResourceManager.GetString("JobListColumnSetting_FreezeColumn_chk", resourceCulture);
            }
        }

        public static string JobListColumnSetting_FreezeColumn_lbl {
            get {
                return ResourceManager.GetString("JobListColumnSetting_FreezeColumn_lbl", resourceCulture);
            }
        }

        public static string JobListColumnSetting_FreezeColumn_range_lbl {
            get {
                return ResourceManager.GetString("JobListColumnSetting_FreezeColumn_range_lbl", resourceCulture);
            }
        }

        public static string jobListColunmSetting_title {
            get {
                return ResourceManager.GetString("jobListColunmSetting_title", resourceCulture);
            }
        }

        public static string JobListDisplaySetting_ColumnDisplaySetting_lbl {
            get {
                return ResourceManager.GetString("JobListDisplaySetting_ColumnDisplaySetting_lbl", resourceCulture);
            }
        }

        public static string JobListDisplaySetting_errorJobList_lbl {
            get {
                return ResourceManager.GetString("JobListDisplaySetting_errorJobList_lbl", resourceCulture);
            }
        }

        public static string JobListDisplaySetting_holdJobList_lbl {
            get {
                return ResourceManager.GetString("JobListDisplaySetting_holdJobList_lbl", resourceCulture);
            }
        }

        public static string JobListDisplaySetting_horzontal_layout_lbl {
            get {
                return ResourceManager.GetString("JobListDisplaySetting_horzontal_layout_lbl", resourceCulture);
            }
        }

        public static string JobListDisplaySetting_processingJobList_lbl {
            get {
                return ResourceManager.GetString("JobListDisplaySetting_processingJobList_lbl", resourceCulture);
            }
        }

        public static string JobListDisplaySetting_vertical_layout_lbl {
            get {
                return ResourceManager.GetString("JobListDisplaySetting_vertical_layout_lbl", resourceCulture);
            }
        }

        public static string jobListLayout_Title {
            get {
                return ResourceManager.GetString("jobListLayout_Title", resourceCulture);
            }
        }

        public static string jobListLayoutView_error_complete_layout_lbl {
            get {
                return ResourceManager.GetString("jobListLayoutView_error_complete_layout_lbl", resourceCulture);
            }
        }

        public static string jobListLayoutView_error_complete_lbl {
            get {
                return ResourceManager.GetString("jobListLayoutView_error_complete_lbl", resourceCulture);
            }
        }

        public static string jobListLayoutView_error_complete_merge_radio {
            get {
                return ResourceManager.GetString("jobListLayoutView_error_complete_merge_radio", resourceCulture);
            }
        }

        public static string jobListLayoutView_error_complete_tab_radio {
            get {
                return ResourceManager.GetString("jobListLayoutView_error_complete_tab_radio", resourceCulture);
            }
        }

        public static string jobListLayoutView_hold_error_complete_lbl {
            get {
                return ResourceManager.GetString("jobListLayoutView_hold_error_complete_lbl", resourceCulture);
            }
        }

        public static string jobListLayoutView_hold_layout_lbl {
            get {
                return ResourceManager.GetString("jobListLayoutView_hold_layout_lbl", resourceCulture);
            }
        }

        public static string jobListLayoutView_hold_lbl {
            get {
                return ResourceManager.GetString("jobListLayoutView_hold_lbl", resourceCulture);
            }
        }

        public static string jobListLayoutView_layout_lbl {
            get {
                return ResourceManager.GetString("jobListLayoutView_layout_lbl", resourceCulture);
            }
        }

        public static string jobListLayoutView_processing_lbl {
            get {
                return ResourceManager.GetString("jobListLayoutView_processing_lbl", resourceCulture);
            }
        }

        public static string JobListPane_ExpandHeader {
            get {
                return ResourceManager.GetString("JobListPane_ExpandHeader", resourceCulture);
            }
        }

        public static string jobListView_selViewType_text {
            get {
                return ResourceManager.GetString("jobListView_selViewType_text", resourceCulture);
            }
        }

        public static string jobLoad_afterLoad_lbl {
            get {
                return ResourceManager.GetString("jobLoad_afterLoad_lbl", resourceCulture);
            }
        }

        public static string jobLoad_afterPrint_lbl {
            get {
                return ResourceManager.GetString("jobLoad_afterPrint_lbl", resourceCulture);
            }
        }

        public static string jobLoad_filename_lbl {
            get {
                return ResourceManager.GetString("jobLoad_filename_lbl", resourceCulture);
            }
        }

        public static string jobLoad_filterType_all {
            get {
                return ResourceManager.GetString("jobLoad_filterType_all", resourceCulture);
            }
        }

        public static string jobLoad_filterType_canRead {
            get {
                return ResourceManager.GetString("jobLoad_filterType_canRead", resourceCulture);
            }
        }

        public static string jobLoad_filterType_job {
            get {
                return ResourceManager.GetString("jobLoad_filterType_job", resourceCulture);
            }
        }

        public static string jobLoad_filterType_other {
            get {
                return ResourceManager.GetString("jobLoad_filterType_other", resourceCulture);
            }
        }

        public static string jobLoad_keepJobAfterPrint_check {
            get {
                return ResourceManager.GetString("jobLoad_keepJobAfterPrint_check", resourceCulture);
            }
        }

        public static string jobLoad_keepRipAfterPrint_check {
            get {
                return ResourceManager.GetString("jobLoad_keepRipAfterPrint_check", resourceCulture);
            }
        }

        public static string jobLoad_logicalPriner_lbl {
            get {
                return ResourceManager.GetString("jobLoad_logicalPriner_lbl", resourceCulture);
            }
        }

        public static string jobLoad_onlyReceive_radio {
            get {
                return ResourceManager.GetString("jobLoad_onlyReceive_radio", resourceCulture);
            }
        }

        public static string jobLoad_onlyRip_radio {
            get {
                return ResourceManager.GetString("jobLoad_onlyRip_radio", resourceCulture);
            }
        }

        public static string jobLoad_print_radio {
            get {
                return ResourceManager.GetString("jobLoad_print_radio", resourceCulture);
            }
        }

        public static string jobLoad_property_lbl {
            get {
                return ResourceManager.GetString("jobLoad_property_lbl", resourceCulture);
            }
        }

        public static string jobLoad_restoreSavedStatus_check {
            get {
                return ResourceManager.GetString("jobLoad_restoreSavedStatus_check", resourceCulture);
            }
        }

        public static string jobLoad_specifyFolder_check {
            get {
                return ResourceManager.GetString("jobLoad_specifyFolder_check", resourceCulture);
            }
        }

        public static string jobLoad_template_lbl {
            get {
                return ResourceManager.GetString("jobLoad_template_lbl", resourceCulture);
            }
        }

        public static string jobLoad_title {
            get {
                return ResourceManager.GetString("jobLoad_title", resourceCulture);
            }
        }

        public static string jobLog_busy_msg {
            get {
                return ResourceManager.GetString("jobLog_busy_msg", resourceCulture);
            }
        }

        public static string jobLog_days_range {
            get {
                return ResourceManager.GetString("jobLog_days_range", resourceCulture);
            }
        }

        public static string jobLog_displayRange_lbl {
            get {
                return ResourceManager.GetString("jobLog_displayRange_lbl", resourceCulture);
            }
        }

        public static string jobLog_end_lbl {
            get {
                return ResourceManager.GetString("jobLog_end_lbl", resourceCulture);
            }
        }

        public static string jobLog_jobs_range {
            get {
                return ResourceManager.GetString("jobLog_jobs_range", resourceCulture);
            }
        }

        public static string jobLog_keepDays_radio {
            get {
                return ResourceManager.GetString("jobLog_keepDays_radio", resourceCulture);
            }
        }

        public static string jobLog_keepNum_radio {
            get {
                return ResourceManager.GetString("jobLog_keepNum_radio", resourceCulture);
            }
        }

        public static string jobLog_paperWeight_unit {
            get {
                return ResourceManager.GetString("jobLog_paperWeight_unit", resourceCulture);
            }
        }

        public static string jobLog_print_btn {
            get {
                return ResourceManager.GetString("jobLog_print_btn", resourceCulture);
            }
        }

        public static string jobLog_save_btn {
            get {
                return ResourceManager.GetString("jobLog_save_btn", resourceCulture);
            }
        }

        public static string jobLog_save_check {
            get {
                return ResourceManager.GetString("jobLog_save_check", resourceCulture);
            }
        }

        public static string jobLog_setting_btn {
            get {
                return ResourceManager.GetString("jobLog_setting_btn", resourceCulture);
            }
        }

        public static string jobLog_start_lbl {
            get {
                return ResourceManager.GetString("jobLog_start_lbl", resourceCulture);
            }
        }

        public static string jobLog_title_lbl {
            get {
                return ResourceManager.GetString("jobLog_title_lbl", resourceCulture);
            }
        }

        public static string jobLog_title_msg {
            get {
                return ResourceManager.GetString("jobLog_title_msg", resourceCulture);
            }
        }

        public static string jobLog_total_item {
            get {
                return ResourceManager.GetString("jobLog_total_item", resourceCulture);
            }
        }

        public static string jobLogPrintView_title {
            get {
                return ResourceManager.GetString("jobLogPrintView_title", resourceCulture);
            }
        }

        public static string jobLogSaveView_title {
            get {
                return ResourceManager.GetString("jobLogSaveView_title", resourceCulture);
            }
        }

        public static string jobLogSettingView_Backup_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Backup_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_charCode_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_charCode_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_ContentSettnigs_Dialog_Title {
            get {
                return ResourceManager.GetString("jobLogSettingView_ContentSettnigs_Dialog_Title", resourceCulture);
            }
        }

        public static string jobLogSettingView_ContentSettnigs_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_ContentSettnigs_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_coverage_chk {
            get {
                return ResourceManager.GetString("jobLogSettingView_coverage_chk", resourceCulture);
            }
        }

        public static string jobLogSettingView_displayAlart_chk {
            get {
                return ResourceManager.GetString("jobLogSettingView_displayAlart_chk", resourceCulture);
            }
        }

        public static string jobLogSettingView_FileFormat_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_FileFormat_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_FilePrefix_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_FilePrefix_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_FileSettings_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_FileSettings_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_FileZip_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_FileZip_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_Frequency_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Frequency_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_Hour_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Hour_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_Hour_range_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Hour_range_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_inkEstimation_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_inkEstimation_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_Interval_Hour_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Interval_Hour_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_Interval_Hour_range_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Interval_Hour_range_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_Interval_Minute_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Interval_Minute_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_Interval_Minute_range_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Interval_Minute_range_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_itemSetting_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_itemSetting_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_JDFID_chk {
            get {
                return ResourceManager.GetString("jobLogSettingView_JDFID_chk", resourceCulture);
            }
        }

        public static string jobLogSettingView_KeepContent_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_KeepContent_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_LocalSave_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_LocalSave_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_LocalSaveDst_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_LocalSaveDst_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_LocalSaveDst_Select_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_LocalSaveDst_Select_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_Minute_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Minute_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_Minute_range_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Minute_range_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_mixJobSetting_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_mixJobSetting_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_mixJobSetting_merge_radio {
            get {
                return ResourceManager.GetString("jobLogSettingView_mixJobSetting_merge_radio", resourceCulture);
            }
        }

        public static string jobLogSettingView_mixJobSetting_separate_radio {
            get {
                return ResourceManager.GetString("jobLogSettingView_mixJobSetting_separate_radio", resourceCulture);
            }
        }

        public static string jobLogSettingView_Papersize_WL_chk {
            get {
                return ResourceManager.GetString("jobLogSettingView_Papersize_WL_chk", resourceCulture);
            }
        }

        public static string jobLogSettingView_Period_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Period_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_SaveDstSettings_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_SaveDstSettings_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_Sort_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Sort_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_specialToner_back {
            get {
                return ResourceManager.GetString("jobLogSettingView_specialToner_back", resourceCulture);
            }
        }

        public static string jobLogSettingView_specialToner_clear {
            get {
                return ResourceManager.GetString("jobLogSettingView_specialToner_clear", resourceCulture);
            }
        }

        public static string jobLogSettingView_specialToner_front {
            get {
                return ResourceManager.GetString("jobLogSettingView_specialToner_front", resourceCulture);
            }
        }

        public static string jobLogSettingView_specialToner_gold {
            get {
                return ResourceManager.GetString("jobLogSettingView_specialToner_gold", resourceCulture);
            }
        }

        public static string jobLogSettingView_specialToner_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_specialToner_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_specialToner_silver {
            get {
                return ResourceManager.GetString("jobLogSettingView_specialToner_silver", resourceCulture);
            }
        }

        public static string jobLogSettingView_specialToner_white {
            get {
                return ResourceManager.GetString("jobLogSettingView_specialToner_white", resourceCulture);
            }
        }

        public static string jobLogSettingView_specialTonerPages_chk {
            get {
                return ResourceManager.GetString("jobLogSettingView_specialTonerPages_chk", resourceCulture);
            }
        }

        public static string jobLogSettingView_specialTonerPages_detail_chk {
            get {
                return ResourceManager.GetString("jobLogSettingView_specialTonerPages_detail_chk", resourceCulture);
            }
        }

        public static string jobLogSettingView_title {
            get {
                return ResourceManager.GetString("jobLogSettingView_title", resourceCulture);
            }
        }

        public static string jobLogSettingView_Transfer_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Transfer_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_TransferDestination_Dialog_Title {
            get {
                return ResourceManager.GetString("jobLogSettingView_TransferDestination_Dialog_Title", resourceCulture);
            }
        }

        public static string jobLogSettingView_TransferDst_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_TransferDst_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_TransferDst_Select_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_TransferDst_Select_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_TransferDstFormat_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_TransferDstFormat_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_Weekly_Fri_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Weekly_Fri_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_Weekly_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Weekly_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_Weekly_Mon_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Weekly_Mon_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_Weekly_Sat_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Weekly_Sat_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_Weekly_Sun_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Weekly_Sun_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_Weekly_Thu_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Weekly_Thu_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_Weekly_Tue_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Weekly_Tue_lbl", resourceCulture);
            }
        }

        public static string jobLogSettingView_Weekly_Wed_lbl {
            get {
                return ResourceManager.GetString("jobLogSettingView_Weekly_Wed_lbl", resourceCulture);
            }
        }

        public static string jobLogsUtil_sort_account_radio {
            get {
                return ResourceManager.GetString("jobLogsUtil_sort_account_radio", resourceCulture);
            }
        }

        public static string jobLogsUtil_sort_date_radio {
            get {
                return ResourceManager.GetString("jobLogsUtil_sort_date_radio", resourceCulture);
            }
        }

        public static string jobLogsUtil_sort_label {
            get {
                return ResourceManager.GetString("jobLogsUtil_sort_label", resourceCulture);
            }
        }

        public static string jobLogsUtil_sort_owner_radio {
            get {
                return ResourceManager.GetString("jobLogsUtil_sort_owner_radio", resourceCulture);
            }
        }

        public static string jobLogView_displayRange_lbl {
            get {
                return ResourceManager.GetString("jobLogView_displayRange_lbl", resourceCulture);
            }
        }

        public static string jobLogView_move_last_btn_toolTip {
            get {
                return ResourceManager.GetString("jobLogView_move_last_btn_toolTip", resourceCulture);
            }
        }

        public static string jobLogView_move_next_btn_toolTip {
            get {
                return ResourceManager.GetString("jobLogView_move_next_btn_toolTip", resourceCulture);
            }
        }

        public static string jobLogView_move_prev_btn_toolTip {
            get {
                return ResourceManager.GetString("jobLogView_move_prev_btn_toolTip", resourceCulture);
            }
        }

        public static string jobLogView_move_top_btn_toolTip {
            get {
                return ResourceManager.GetString("jobLogView_move_top_btn_toolTip", resourceCulture);
            }
        }

        public static string JobProp_PrintButton_title {
            get {
                return ResourceManager.GetString("JobProp_PrintButton_title", resourceCulture);
            }
        }

        public static string JobProperty_Summary_SaveFileName {
            get {
                return ResourceManager.GetString("JobProperty_Summary_SaveFileName", resourceCulture);
            }
        }

        public static string jobProps_no_view_warn_next {
            get {
                return ResourceManager.GetString("jobProps_no_view_warn_next", resourceCulture);
            }
        }

        public static string jobProps_setJobProps_DeleteRun_multi_check {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_DeleteRun_multi_check", resourceCulture);
            }
        }

        public static string jobRes_common_CheckOff {
            get {
                return ResourceManager.GetString("jobRes_common_CheckOff", resourceCulture);
            }
        }

        public static string jobRes_common_CheckOn {
            get {
                return ResourceManager.GetString("jobRes_common_CheckOn", resourceCulture);
            }
        }

        public static string jobRes_copy_resource_name_lbl {
            get {
                return ResourceManager.GetString("jobRes_copy_resource_name_lbl", resourceCulture);
            }
        }

        public static string jobRes_copy_resource_set_name_lbl {
            get {
                return ResourceManager.GetString("jobRes_copy_resource_set_name_lbl", resourceCulture);
            }
        }

        public static string jobRes_copyName {
            get {
                return ResourceManager.GetString("jobRes_copyName", resourceCulture);
            }
        }

        public static string jobRes_copyName2 {
            get {
                return ResourceManager.GetString("jobRes_copyName2", resourceCulture);
            }
        }

        public static string jobRes_fileSelect_all {
            get {
                return ResourceManager.GetString("jobRes_fileSelect_all", resourceCulture);
            }
        }

        public static string jobRes_fileSelect_type {
            get {
                return ResourceManager.GetString("jobRes_fileSelect_type", resourceCulture);
            }
        }

        public static string jobRes_fileSelect_type1 {
            get {
                return ResourceManager.GetString("jobRes_fileSelect_type1", resourceCulture);
            }
        }

        public static string jobRes_fileSelect_type2 {
            get {
                return ResourceManager.GetString("jobRes_fileSelect_type2", resourceCulture);
            }
        }

        public static string jobRes_fileSelect_type3 {
            get {
                return ResourceManager.GetString("jobRes_fileSelect_type3", resourceCulture);
            }
        }

        public static string jobRes_imposition_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_imposition_btn_lbl", resourceCulture);
            }
        }

        public static string jobRes_MultiCopy_title {
            get {
                return ResourceManager.GetString("jobRes_MultiCopy_title", resourceCulture);
            }
        }

        public static string jobRes_pagination_background_color_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_background_color_lbl", resourceCulture);
            }
        }

        public static string jobRes_pagination_background_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_background_lbl", resourceCulture);
            }
        }

        public static string jobRes_pagination_endpage_2ndLast {
            get {
                return ResourceManager.GetString("jobRes_pagination_endpage_2ndLast", resourceCulture);
            }
        }

        public static string jobRes_pagination_endpage_3ndLast {
            get {
                return ResourceManager.GetString("jobRes_pagination_endpage_3ndLast", resourceCulture);
            }
        }

        public static string jobRes_pagination_endpage_description {
            get {
                return ResourceManager.GetString("jobRes_pagination_endpage_description", resourceCulture);
            }
        }

    }
}
#pragma warning restore 1591
