namespace VELDEVAN.Foundation.Resources.Messages {
    /// <summary>
    ///   検索、ローカライズされた文字列などを行うための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class ApplicationStrings {
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSearch_selectAll_lbl)
        /// </summary>
        public static string jobSearch_selectAll_lbl {
            get {
                return ResourceManager.GetString("jobSearch_selectAll_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSearch_TagNonExist)
        /// </summary>
        public static string jobSearch_TagNonExist {
            get {
                return ResourceManager.GetString("jobSearch_TagNonExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSearch_templateName_lbl)
        /// </summary>
        public static string jobSearch_templateName_lbl {
            get {
                return ResourceManager.GetString("jobSearch_templateName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSearch_variablePrintMode_lbl)
        /// </summary>
        public static string jobSearch_variablePrintMode_lbl {
            get {
                return ResourceManager.GetString("jobSearch_variablePrintMode_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSearchCondition_list_label)
        /// </summary>
        public static string jobSearchCondition_list_label {
            get {
                return ResourceManager.GetString("jobSearchCondition_list_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSearchCondition_name_label)
        /// </summary>
        public static string jobSearchCondition_name_label {
            get {
                return ResourceManager.GetString("jobSearchCondition_name_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSearchCondition_save_btn)
        /// </summary>
        public static string jobSearchCondition_save_btn {
            get {
                return ResourceManager.GetString("jobSearchCondition_save_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSearchCondition_save_msg_lbl)
        /// </summary>
        public static string jobSearchCondition_save_msg_lbl {
            get {
                return ResourceManager.GetString("jobSearchCondition_save_msg_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (JobSearchView_name_lbl)
        /// </summary>
        public static string JobSearchView_name_lbl {
            get {
                return ResourceManager.GetString("JobSearchView_name_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingsView_cmykCCModeAPPE_lbl)
        /// </summary>
        public static string jobSettingsView_cmykCCModeAPPE_lbl {
            get {
                return ResourceManager.GetString("jobSettingsView_cmykCCModeAPPE_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingsView_jobmarkSize_large_radio)
        /// </summary>
        public static string jobSettingsView_jobmarkSize_large_radio {
            get {
                return ResourceManager.GetString("jobSettingsView_jobmarkSize_large_radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingsView_jobmarkSize_lbl)
        /// </summary>
        public static string jobSettingsView_jobmarkSize_lbl {
            get {
                return ResourceManager.GetString("jobSettingsView_jobmarkSize_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingsView_jobmarkSize_normal_radio)
        /// </summary>
        public static string jobSettingsView_jobmarkSize_normal_radio {
            get {
                return ResourceManager.GetString("jobSettingsView_jobmarkSize_normal_radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingsView_ResConv_Label)
        /// </summary>
        public static string jobSettingsView_ResConv_Label {
            get {
                return ResourceManager.GetString("jobSettingsView_ResConv_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingsView_ResConvValue_range)
        /// </summary>
        public static string jobSettingsView_ResConvValue_range {
            get {
                return ResourceManager.GetString("jobSettingsView_ResConvValue_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingsView_split_chk)
        /// </summary>
        public static string jobSettingsView_split_chk {
            get {
                return ResourceManager.GetString("jobSettingsView_split_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingsView_split_lbl)
        /// </summary>
        public static string jobSettingsView_split_lbl {
            get {
                return ResourceManager.GetString("jobSettingsView_split_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingsView_spotSize_chk)
        /// </summary>
        public static string jobSettingsView_spotSize_chk {
            get {
                return ResourceManager.GetString("jobSettingsView_spotSize_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingsView_spotSizeValue_range)
        /// </summary>
        public static string jobSettingsView_spotSizeValue_range {
            get {
                return ResourceManager.GetString("jobSettingsView_spotSizeValue_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingsView_threshold_chk)
        /// </summary>
        public static string jobSettingsView_threshold_chk {
            get {
                return ResourceManager.GetString("jobSettingsView_threshold_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_auto_check)
        /// </summary>
        public static string jobSettingView_auto_check {
            get {
                return ResourceManager.GetString("jobSettingView_auto_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_autoSpoolDelete_chk)
        /// </summary>
        public static string jobSettingView_autoSpoolDelete_chk {
            get {
                return ResourceManager.GetString("jobSettingView_autoSpoolDelete_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_autoSpoolDelete_completedJob_chk)
        /// </summary>
        public static string jobSettingView_autoSpoolDelete_completedJob_chk {
            get {
                return ResourceManager.GetString("jobSettingView_autoSpoolDelete_completedJob_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_autoSpoolDelete_completedJobRip_chk)
        /// </summary>
        public static string jobSettingView_autoSpoolDelete_completedJobRip_chk {
            get {
                return ResourceManager.GetString("jobSettingView_autoSpoolDelete_completedJobRip_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_autoSpoolDelete_outputJob_chk)
        /// </summary>
        public static string jobSettingView_autoSpoolDelete_outputJob_chk {
            get {
                return ResourceManager.GetString("jobSettingView_autoSpoolDelete_outputJob_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_autoSpoolDelete_outputJobRip_chk)
        /// </summary>
        public static string jobSettingView_autoSpoolDelete_outputJobRip_chk {
            get {
                return ResourceManager.GetString("jobSettingView_autoSpoolDelete_outputJobRip_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_autoSpoolDelete_spoolCapacity)
        /// </summary>
        public static string jobSettingView_autoSpoolDelete_spoolCapacity {
            get {
                return ResourceManager.GetString("jobSettingView_autoSpoolDelete_spoolCapacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_autoSpoolDelete_spoolCapacity_range)
        /// </summary>
        public static string jobSettingView_autoSpoolDelete_spoolCapacity_range {
            get {
                return ResourceManager.GetString("jobSettingView_autoSpoolDelete_spoolCapacity_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_cmykprofile_btn)
        /// </summary>
        public static string jobSettingView_cmykprofile_btn {
            get {
                return ResourceManager.GetString("jobSettingView_cmykprofile_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_cmykprofile_lbl)
        /// </summary>
        public static string jobSettingView_cmykprofile_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_cmykprofile_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_create_check)
        /// </summary>
        public static string jobSettingView_create_check {
            get {
                return ResourceManager.GetString("jobSettingView_create_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_create_lbl)
        /// </summary>
        public static string jobSettingView_create_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_create_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_dayOfWeek)
        /// </summary>
        public static string jobSettingView_deletejob_dayOfWeek {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_dayOfWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_Days)
        /// </summary>
        public static string jobSettingView_deletejob_Days {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_DaysRange)
        /// </summary>
        public static string jobSettingView_deletejob_DaysRange {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_DaysRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_DaysTouch)
        /// </summary>
        public static string jobSettingView_deletejob_DaysTouch {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_DaysTouch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_Fri)
        /// </summary>
        public static string jobSettingView_deletejob_Fri {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Fri", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_Hours)
        /// </summary>
        public static string jobSettingView_deletejob_Hours {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_HoursRange)
        /// </summary>
        public static string jobSettingView_deletejob_HoursRange {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_HoursRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_HoursTouch)
        /// </summary>
        public static string jobSettingView_deletejob_HoursTouch {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_HoursTouch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_Minutes)
        /// </summary>
        public static string jobSettingView_deletejob_Minutes {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_MinutesRange)
        /// </summary>
        public static string jobSettingView_deletejob_MinutesRange {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_MinutesRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_MinutesTouch)
        /// </summary>
        public static string jobSettingView_deletejob_MinutesTouch {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_MinutesTouch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_Mon)
        /// </summary>
        public static string jobSettingView_deletejob_Mon {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Mon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_Sat)
        /// </summary>
        public static string jobSettingView_deletejob_Sat {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Sat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_Sun)
        /// </summary>
        public static string jobSettingView_deletejob_Sun {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Sun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_Thu)
        /// </summary>
        public static string jobSettingView_deletejob_Thu {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Thu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_timing)
        /// </summary>
        public static string jobSettingView_deletejob_timing {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_timing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_title)
        /// </summary>
        public static string jobSettingView_deletejob_title {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_Tue)
        /// </summary>
        public static string jobSettingView_deletejob_Tue {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Tue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_type)
        /// </summary>
        public static string jobSettingView_deletejob_type {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deletejob_Wed)
        /// </summary>
        public static string jobSettingView_deletejob_Wed {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Wed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_deleteRasterData_chk)
        /// </summary>
        public static string jobSettingView_deleteRasterData_chk {
            get {
                return ResourceManager.GetString("jobSettingView_deleteRasterData_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_error_check)
        /// </summary>
        public static string jobSettingView_error_check {
            get {
                return ResourceManager.GetString("jobSettingView_error_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_fastBlack_lbl)
        /// </summary>
        public static string jobSettingView_fastBlack_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_fastBlack_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_forceDeletejob_lbl)
        /// </summary>
        public static string jobSettingView_forceDeletejob_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_forceDeletejob_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_hairLineMinWidth_lbl)
        /// </summary>
        public static string jobSettingView_hairLineMinWidth_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_hairLineMinWidth_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_hairLineMinWidth_range)
        /// </summary>
        public static string jobSettingView_hairLineMinWidth_range {
            get {
                return ResourceManager.GetString("jobSettingView_hairLineMinWidth_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_hold_check)
        /// </summary>
        public static string jobSettingView_hold_check {
            get {
                return ResourceManager.GetString("jobSettingView_hold_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_imageWarning_lbl)
        /// </summary>
        public static string jobSettingView_imageWarning_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_imageWarning_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_importJobPopup_chk)
        /// </summary>
        public static string jobSettingView_importJobPopup_chk {
            get {
                return ResourceManager.GetString("jobSettingView_importJobPopup_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_jobScheduleMode_lbl)
        /// </summary>
        public static string jobSettingView_jobScheduleMode_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_jobScheduleMode_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_jobWfCollaborationMode)
        /// </summary>
        public static string jobSettingView_jobWfCollaborationMode {
            get {
                return ResourceManager.GetString("jobSettingView_jobWfCollaborationMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_keepDay_range_lbl)
        /// </summary>
        public static string jobSettingView_keepDay_range_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_keepDay_range_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_keepTime_lbl)
        /// </summary>
        public static string jobSettingView_keepTime_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_keepTime_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_magin_lbl)
        /// </summary>
        public static string jobSettingView_magin_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_magin_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_multiSelectJobSetting_lbl)
        /// </summary>
        public static string jobSettingView_multiSelectJobSetting_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_multiSelectJobSetting_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_next_btn_name)
        /// </summary>
        public static string jobSettingView_next_btn_name {
            get {
                return ResourceManager.GetString("jobSettingView_next_btn_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_OneBitTiffPreview_chk)
        /// </summary>
        public static string jobSettingView_OneBitTiffPreview_chk {
            get {
                return ResourceManager.GetString("jobSettingView_OneBitTiffPreview_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_photo_lbl)
        /// </summary>
        public static string jobSettingView_photo_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_photo_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_postscript_lbl)
        /// </summary>
        public static string jobSettingView_postscript_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_postscript_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_prev_btn_name)
        /// </summary>
        public static string jobSettingView_prev_btn_name {
            get {
                return ResourceManager.GetString("jobSettingView_prev_btn_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_print_check)
        /// </summary>
        public static string jobSettingView_print_check {
            get {
                return ResourceManager.GetString("jobSettingView_print_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_procmodeRasterSpl_lbl)
        /// </summary>
        public static string jobSettingView_procmodeRasterSpl_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_procmodeRasterSpl_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_range_lbl)
        /// </summary>
        public static string jobSettingView_range_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_range_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_save_check)
        /// </summary>
        public static string jobSettingView_save_check {
            get {
                return ResourceManager.GetString("jobSettingView_save_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_SeparationAllBlack_check)
        /// </summary>
        public static string jobSettingView_SeparationAllBlack_check {
            get {
                return ResourceManager.GetString("jobSettingView_SeparationAllBlack_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_smooth_check)
        /// </summary>
        public static string jobSettingView_smooth_check {
            get {
                return ResourceManager.GetString("jobSettingView_smooth_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_split_height)
        /// </summary>
        public static string jobSettingView_split_height {
            get {
                return ResourceManager.GetString("jobSettingView_split_height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_split_range)
        /// </summary>
        public static string jobSettingView_split_range {
            get {
                return ResourceManager.GetString("jobSettingView_split_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_split_width)
        /// </summary>
        public static string jobSettingView_split_width {
            get {
                return ResourceManager.GetString("jobSettingView_split_width", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_stop_lbl)
        /// </summary>
        public static string jobSettingView_stop_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_stop_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_stop_range_lbl)
        /// </summary>
        public static string jobSettingView_stop_range_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_stop_range_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_substitute_check)
        /// </summary>
        public static string jobSettingView_substitute_check {
            get {
                return ResourceManager.GetString("jobSettingView_substitute_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_title)
        /// </summary>
        public static string jobSettingView_title {
            get {
                return ResourceManager.GetString("jobSettingView_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_title_lbl)
        /// </summary>
        public static string jobSettingView_title_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_title_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobSettingView_treat_check)
        /// </summary>
        public static string jobSettingView_treat_check {
            get {
                return ResourceManager.GetString("jobSettingView_treat_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jobTagFilteringBar_title)
        /// </summary>
        public static string jobTagFilteringBar_title {
            get {
                return ResourceManager.GetString("jobTagFilteringBar_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_add_btn_toolTip)
        /// </summary>
        public static string jointJob_add_btn_toolTip {
            get {
                return ResourceManager.GetString("jointJob_add_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_available_list_lbl)
        /// </summary>
        public static string jointJob_available_list_lbl {
            get {
                return ResourceManager.GetString("jointJob_available_list_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_bottom_btn_toolTip)
        /// </summary>
        public static string jointJob_bottom_btn_toolTip {
            get {
                return ResourceManager.GetString("jointJob_bottom_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_colormode_6color)
        /// </summary>
        public static string jointJob_colormode_6color {
            get {
                return ResourceManager.GetString("jointJob_colormode_6color", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_colormode_color)
        /// </summary>
        public static string jointJob_colormode_color {
            get {
                return ResourceManager.GetString("jointJob_colormode_color", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_colormode_fullcolor2)
        /// </summary>
        public static string jointJob_colormode_fullcolor2 {
            get {
                return ResourceManager.GetString("jointJob_colormode_fullcolor2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_colormode_gray)
        /// </summary>
        public static string jointJob_colormode_gray {
            get {
                return ResourceManager.GetString("jointJob_colormode_gray", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_colormode_same_as_front)
        /// </summary>
        public static string jointJob_colormode_same_as_front {
            get {
                return ResourceManager.GetString("jointJob_colormode_same_as_front", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_copy_btn)
        /// </summary>
        public static string jointJob_copy_btn {
            get {
                return ResourceManager.GetString("jointJob_copy_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_copy_btn_toolTip)
        /// </summary>
        public static string jointJob_copy_btn_toolTip {
            get {
                return ResourceManager.GetString("jointJob_copy_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_copy_nameText)
        /// </summary>
        public static string jointJob_copy_nameText {
            get {
                return ResourceManager.GetString("jointJob_copy_nameText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_create_title)
        /// </summary>
        public static string jointJob_create_title {
            get {
                return ResourceManager.GetString("jointJob_create_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_down_btn_toolTip)
        /// </summary>
        public static string jointJob_down_btn_toolTip {
            get {
                return ResourceManager.GetString("jointJob_down_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_edit_btn)
        /// </summary>
        public static string jointJob_edit_btn {
            get {
                return ResourceManager.GetString("jointJob_edit_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_edit_job_btn)
        /// </summary>
        public static string jointJob_edit_job_btn {
            get {
                return ResourceManager.GetString("jointJob_edit_job_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_edit_option_btn)
        /// </summary>
        public static string jointJob_edit_option_btn {
            get {
                return ResourceManager.GetString("jointJob_edit_option_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_edit_title)
        /// </summary>
        public static string jointJob_edit_title {
            get {
                return ResourceManager.GetString("jointJob_edit_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_jobName_lbl)
        /// </summary>
        public static string jointJob_jobName_lbl {
            get {
                return ResourceManager.GetString("jointJob_jobName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_not_security)
        /// </summary>
        public static string jointJob_not_security {
            get {
                return ResourceManager.GetString("jointJob_not_security", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_print_btn)
        /// </summary>
        public static string jointJob_print_btn {
            get {
                return ResourceManager.GetString("jointJob_print_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_remove_btn_toolTip)
        /// </summary>
        public static string jointJob_remove_btn_toolTip {
            get {
                return ResourceManager.GetString("jointJob_remove_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_security)
        /// </summary>
        public static string jointJob_security {
            get {
                return ResourceManager.GetString("jointJob_security", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_selected_list_lbl)
        /// </summary>
        public static string jointJob_selected_list_lbl {
            get {
                return ResourceManager.GetString("jointJob_selected_list_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_status_lbl)
        /// </summary>
        public static string jointJob_status_lbl {
            get {
                return ResourceManager.GetString("jointJob_status_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_thumbnail_btn)
        /// </summary>
        public static string jointJob_thumbnail_btn {
            get {
                return ResourceManager.GetString("jointJob_thumbnail_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_top_btn_toolTip)
        /// </summary>
        public static string jointJob_top_btn_toolTip {
            get {
                return ResourceManager.GetString("jointJob_top_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_up_btn_toolTip)
        /// </summary>
        public static string jointJob_up_btn_toolTip {
            get {
                return ResourceManager.GetString("jointJob_up_btn_toolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJob_userName_lbl)
        /// </summary>
        public static string jointJob_userName_lbl {
            get {
                return ResourceManager.GetString("jointJob_userName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJobPrint_allPages_title)
        /// </summary>
        public static string jointJobPrint_allPages_title {
            get {
                return ResourceManager.GetString("jointJobPrint_allPages_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJobPrint_copies_title)
        /// </summary>
        public static string jointJobPrint_copies_title {
            get {
                return ResourceManager.GetString("jointJobPrint_copies_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJobPrint_evenPages_title)
        /// </summary>
        public static string jointJobPrint_evenPages_title {
            get {
                return ResourceManager.GetString("jointJobPrint_evenPages_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJobPrint_InPrint_lbl)
        /// </summary>
        public static string jointJobPrint_InPrint_lbl {
            get {
                return ResourceManager.GetString("jointJobPrint_InPrint_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJobPrint_oddPages_title)
        /// </summary>
        public static string jointJobPrint_oddPages_title {
            get {
                return ResourceManager.GetString("jointJobPrint_oddPages_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJobPrint_pageRange_title)
        /// </summary>
        public static string jointJobPrint_pageRange_title {
            get {
                return ResourceManager.GetString("jointJobPrint_pageRange_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJobPrint_Pages_title)
        /// </summary>
        public static string jointJobPrint_Pages_title {
            get {
                return ResourceManager.GetString("jointJobPrint_Pages_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJobPrint_printLogicalPage_title)
        /// </summary>
        public static string jointJobPrint_printLogicalPage_title {
            get {
                return ResourceManager.GetString("jointJobPrint_printLogicalPage_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJobPrint_printPhysicalPage_title)
        /// </summary>
        public static string jointJobPrint_printPhysicalPage_title {
            get {
                return ResourceManager.GetString("jointJobPrint_printPhysicalPage_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (jointJobPrint_title)
        /// </summary>
        public static string jointJobPrint_title {
            get {
                return ResourceManager.GetString("jointJobPrint_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LargePreview_title)
        /// </summary>
        public static string LargePreview_title {
            get {
                return ResourceManager.GetString("LargePreview_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LargePreview_title_Output)
        /// </summary>
        public static string LargePreview_title_Output {
            get {
                return ResourceManager.GetString("LargePreview_title_Output", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LargePreview_title_Raster)
        /// </summary>
        public static string LargePreview_title_Raster {
            get {
                return ResourceManager.GetString("LargePreview_title_Raster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LastReport_ToolTip)
        /// </summary>
        public static string LastReport_ToolTip {
            get {
                return ResourceManager.GetString("LastReport_ToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (launcher_columnSetting_lbl)
        /// </summary>
        public static string launcher_columnSetting_lbl {
            get {
                return ResourceManager.GetString("launcher_columnSetting_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (launcher_connect_btn)
        /// </summary>
        public static string launcher_connect_btn {
            get {
                return ResourceManager.GetString("launcher_connect_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (launcher_connectInfo_chk)
        /// </summary>
        public static string launcher_connectInfo_chk {
            get {
                return ResourceManager.GetString("launcher_connectInfo_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (launcher_consumable_chk)
        /// </summary>
        public static string launcher_consumable_chk {
            get {
                return ResourceManager.GetString("launcher_consumable_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (launcher_jobNums_chk)
        /// </summary>
        public static string launcher_jobNums_chk {
            get {
                return ResourceManager.GetString("launcher_jobNums_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (launcher_mainWindow_title)
        /// </summary>
        public static string launcher_mainWindow_title {
            get {
                return ResourceManager.GetString("launcher_mainWindow_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (launcher_preferences_btn)
        /// </summary>
        public static string launcher_preferences_btn {
            get {
                return ResourceManager.GetString("launcher_preferences_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (launcher_preferences_lang_lbl)
        /// </summary>
        public static string launcher_preferences_lang_lbl {
            get {
                return ResourceManager.GetString("launcher_preferences_lang_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (launcher_preferences_title)
        /// </summary>
        public static string launcher_preferences_title {
            get {
                return ResourceManager.GetString("launcher_preferences_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (launcher_processingJob_chk)
        /// </summary>
        public static string launcher_processingJob_chk {
            get {
                return ResourceManager.GetString("launcher_processingJob_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (launcher_XML_filter)
        /// </summary>
        public static string launcher_XML_filter {
            get {
                return ResourceManager.GetString("launcher_XML_filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_AlternatelyFlip_Title)
        /// </summary>
        public static string Layout_AlternatelyFlip_Title {
            get {
                return ResourceManager.GetString("Layout_AlternatelyFlip_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_BindOrientation_Title)
        /// </summary>
        public static string Layout_BindOrientation_Title {
            get {
                return ResourceManager.GetString("Layout_BindOrientation_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_Duplex_Title)
        /// </summary>
        public static string Layout_Duplex_Title {
            get {
                return ResourceManager.GetString("Layout_Duplex_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_EvenRotate_Title)
        /// </summary>
        public static string Layout_EvenRotate_Title {
            get {
                return ResourceManager.GetString("Layout_EvenRotate_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_FlipBackCover_Title)
        /// </summary>
        public static string Layout_FlipBackCover_Title {
            get {
                return ResourceManager.GetString("Layout_FlipBackCover_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_ImpositionGangUpX_Title)
        /// </summary>
        public static string Layout_ImpositionGangUpX_Title {
            get {
                return ResourceManager.GetString("Layout_ImpositionGangUpX_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_ImpositionGangUpY_Title)
        /// </summary>
        public static string Layout_ImpositionGangUpY_Title {
            get {
                return ResourceManager.GetString("Layout_ImpositionGangUpY_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_NumberOfCustomSheet_range_lbl)
        /// </summary>
        public static string Layout_NumberOfCustomSheet_range_lbl {
            get {
                return ResourceManager.GetString("Layout_NumberOfCustomSheet_range_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_NumberOfCustomSheet_Title)
        /// </summary>
        public static string Layout_NumberOfCustomSheet_Title {
            get {
                return ResourceManager.GetString("Layout_NumberOfCustomSheet_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_NumberOfRelativePage_range_lbl)
        /// </summary>
        public static string Layout_NumberOfRelativePage_range_lbl {
            get {
                return ResourceManager.GetString("Layout_NumberOfRelativePage_range_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_NumberOfRelativePage_Title)
        /// </summary>
        public static string Layout_NumberOfRelativePage_Title {
            get {
                return ResourceManager.GetString("Layout_NumberOfRelativePage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_OutputPageOffset_Title)
        /// </summary>
        public static string Layout_OutputPageOffset_Title {
            get {
                return ResourceManager.GetString("Layout_OutputPageOffset_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_OutputPageOffsetX_Title)
        /// </summary>
        public static string Layout_OutputPageOffsetX_Title {
            get {
                return ResourceManager.GetString("Layout_OutputPageOffsetX_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_OutputPageOffsetY_Title)
        /// </summary>
        public static string Layout_OutputPageOffsetY_Title {
            get {
                return ResourceManager.GetString("Layout_OutputPageOffsetY_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_OutputPageOrigin_Title)
        /// </summary>
        public static string Layout_OutputPageOrigin_Title {
            get {
                return ResourceManager.GetString("Layout_OutputPageOrigin_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_RepeatAllowRotate_Title)
        /// </summary>
        public static string Layout_RepeatAllowRotate_Title {
            get {
                return ResourceManager.GetString("Layout_RepeatAllowRotate_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_RepeatAuto_Title)
        /// </summary>
        public static string Layout_RepeatAuto_Title {
            get {
                return ResourceManager.GetString("Layout_RepeatAuto_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_RepeatLayoutEvenly_Title)
        /// </summary>
        public static string Layout_RepeatLayoutEvenly_Title {
            get {
                return ResourceManager.GetString("Layout_RepeatLayoutEvenly_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_RepeatMargin_Title)
        /// </summary>
        public static string Layout_RepeatMargin_Title {
            get {
                return ResourceManager.GetString("Layout_RepeatMargin_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_RepeatMarginLength_Title)
        /// </summary>
        public static string Layout_RepeatMarginLength_Title {
            get {
                return ResourceManager.GetString("Layout_RepeatMarginLength_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (Layout_RepeatMarginWidth_Title)
        /// </summary>
        public static string Layout_RepeatMarginWidth_Title {
            get {
                return ResourceManager.GetString("Layout_RepeatMarginWidth_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Reference_AllSelect_lbl)
        /// </summary>
        public static string LCDS_Reference_AllSelect_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_AllSelect_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Reference_CME_lbl)
        /// </summary>
        public static string LCDS_Reference_CME_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_CME_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Reference_control_resource_lbl)
        /// </summary>
        public static string LCDS_Reference_control_resource_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_control_resource_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Reference_control_source_lbl)
        /// </summary>
        public static string LCDS_Reference_control_source_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_control_source_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Reference_FileName_lbl)
        /// </summary>
        public static string LCDS_Reference_FileName_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_FileName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Reference_FileType_lbl)
        /// </summary>
        public static string LCDS_Reference_FileType_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_FileType_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Reference_FNT_lbl)
        /// </summary>
        public static string LCDS_Reference_FNT_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_FNT_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Reference_FRM_lbl)
        /// </summary>
        public static string LCDS_Reference_FRM_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_FRM_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Reference_FSL_lbl)
        /// </summary>
        public static string LCDS_Reference_FSL_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_FSL_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Reference_IMG_lbl)
        /// </summary>
        public static string LCDS_Reference_IMG_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_IMG_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Reference_img_resource_lbl)
        /// </summary>
        public static string LCDS_Reference_img_resource_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_img_resource_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Reference_JDL_lbl)
        /// </summary>
        public static string LCDS_Reference_JDL_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_JDL_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Reference_JSL_lbl)
        /// </summary>
        public static string LCDS_Reference_JSL_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_JSL_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Reference_LGO_lbl)
        /// </summary>
        public static string LCDS_Reference_LGO_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_LGO_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Reference_PDE_lbl)
        /// </summary>
        public static string LCDS_Reference_PDE_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_PDE_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Reference_SYS_lbl)
        /// </summary>
        public static string LCDS_Reference_SYS_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_SYS_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Reference_TIL_lbl)
        /// </summary>
        public static string LCDS_Reference_TIL_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_TIL_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Reference_TST_lbl)
        /// </summary>
        public static string LCDS_Reference_TST_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_TST_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Resource_Copy_title)
        /// </summary>
        public static string LCDS_Resource_Copy_title {
            get {
                return ResourceManager.GetString("LCDS_Resource_Copy_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Resource_Export_title)
        /// </summary>
        public static string LCDS_Resource_Export_title {
            get {
                return ResourceManager.GetString("LCDS_Resource_Export_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Resource_Import_FileSelect_All)
        /// </summary>
        public static string LCDS_Resource_Import_FileSelect_All {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Resource_Import_FileSelect_CME)
        /// </summary>
        public static string LCDS_Resource_Import_FileSelect_CME {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_CME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Resource_Import_FileSelect_FNT)
        /// </summary>
        public static string LCDS_Resource_Import_FileSelect_FNT {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_FNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Resource_Import_FileSelect_FRM)
        /// </summary>
        public static string LCDS_Resource_Import_FileSelect_FRM {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_FRM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Resource_Import_FileSelect_FSL)
        /// </summary>
        public static string LCDS_Resource_Import_FileSelect_FSL {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_FSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Resource_Import_FileSelect_IMG)
        /// </summary>
        public static string LCDS_Resource_Import_FileSelect_IMG {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_IMG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Resource_Import_FileSelect_JDL)
        /// </summary>
        public static string LCDS_Resource_Import_FileSelect_JDL {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_JDL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Resource_Import_FileSelect_JSL)
        /// </summary>
        public static string LCDS_Resource_Import_FileSelect_JSL {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_JSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Resource_Import_FileSelect_LGO)
        /// </summary>
        public static string LCDS_Resource_Import_FileSelect_LGO {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_LGO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Resource_Import_FileSelect_PDE)
        /// </summary>
        public static string LCDS_Resource_Import_FileSelect_PDE {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_PDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次のような型のローカライズされた文字列を検索します (LCDS_Resource_Import_FileSelect_SYS)
        /// </summary>
        public static string LCDS_Resource_Import_FileSelect_SYS {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_SYS", resourceCulture);
            }
        }
    }
}
