namespace VELDEVAN.Foundation.Resources.Messages {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder によって自動生成されました
    // クラスのメンバを変更or削除するには、.ResX ファイルを編集して、
    // オプション /str を指定して ResGen を実行し直すか、または VS プロジェクトを再ビルドします。
    public partial class MessageStrings {
        
        /// <summary>
        ///   [Consume_TrachgUnitF_ExchangeMessage] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string Consume_TrachgUnitF_ExchangeMessage {
            get {
                return ResourceManager.GetString("Consume_TrachgUnitF_ExchangeMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [Consume_TrachgUnitF_Fudou_ExchangeMessage] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string Consume_TrachgUnitF_Fudou_ExchangeMessage {
            get {
                return ResourceManager.GetString("Consume_TrachgUnitF_Fudou_ExchangeMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [Consume_TraGuide_ExchangeMessage] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string Consume_TraGuide_ExchangeMessage {
            get {
                return ResourceManager.GetString("Consume_TraGuide_ExchangeMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [Consume_Waste_Full_Failed] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string Consume_Waste_Full_Failed {
            get {
                return ResourceManager.GetString("Consume_Waste_Full_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [Consume_Waste_Notset_Failed] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string Consume_Waste_Notset_Failed {
            get {
                return ResourceManager.GetString("Consume_Waste_Notset_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [ConsumeExchange_Developer] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string ConsumeExchange_Developer {
            get {
                return ResourceManager.GetString("ConsumeExchange_Developer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [copy_progressing_post] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string copy_progressing_post {
            get {
                return ResourceManager.GetString("copy_progressing_post", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [Correct_Start_error_no_media] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string Correct_Start_error_no_media {
            get {
                return ResourceManager.GetString("Correct_Start_error_no_media", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [correction_CorrectionValue_Range] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string correction_CorrectionValue_Range {
            get {
                return ResourceManager.GetString("correction_CorrectionValue_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [CoverageEstimationResult_getFailed] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string CoverageEstimationResult_getFailed {
            get {
                return ResourceManager.GetString("CoverageEstimationResult_getFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [cpmp_localeChange_comfirm] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string cpmp_localeChange_comfirm {
            get {
                return ResourceManager.GetString("cpmp_localeChange_comfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [cpmp_start_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string cpmp_start_error {
            get {
                return ResourceManager.GetString("cpmp_start_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [cpmp_ultraLowSetting_warning] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string cpmp_ultraLowSetting_warning {
            get {
                return ResourceManager.GetString("cpmp_ultraLowSetting_warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [createJointJob_authMode_warn] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string createJointJob_authMode_warn {
            get {
                return ResourceManager.GetString("createJointJob_authMode_warn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [createJointJob_hasSpPages_warn] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string createJointJob_hasSpPages_warn {
            get {
                return ResourceManager.GetString("createJointJob_hasSpPages_warn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [createJointJob_hasThumbnail_warn] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string createJointJob_hasThumbnail_warn {
            get {
                return ResourceManager.GetString("createJointJob_hasThumbnail_warn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [createJointJob_max_member_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string createJointJob_max_member_error {
            get {
                return ResourceManager.GetString("createJointJob_max_member_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [createJointJob_mixedAuthMode_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string createJointJob_mixedAuthMode_error {
            get {
                return ResourceManager.GetString("createJointJob_mixedAuthMode_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [createJointJob_noMemberJobs_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string createJointJob_noMemberJobs_error {
            get {
                return ResourceManager.GetString("createJointJob_noMemberJobs_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [createJointJob_nonExistent_jobs_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string createJointJob_nonExistent_jobs_error {
            get {
                return ResourceManager.GetString("createJointJob_nonExistent_jobs_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [createJointJob_noPageProperty_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string createJointJob_noPageProperty_error {
            get {
                return ResourceManager.GetString("createJointJob_noPageProperty_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [createJointJob_notsupport_format_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string createJointJob_notsupport_format_error {
            get {
                return ResourceManager.GetString("createJointJob_notsupport_format_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [createJointJob_progress] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string createJointJob_progress {
            get {
                return ResourceManager.GetString("createJointJob_progress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [createJointJob_riptype_warn] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string createJointJob_riptype_warn {
            get {
                return ResourceManager.GetString("createJointJob_riptype_warn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [createJointJob_thumbnailCreating_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string createJointJob_thumbnailCreating_error {
            get {
                return ResourceManager.GetString("createJointJob_thumbnailCreating_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [createProfile_cancel] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string createProfile_cancel {
            get {
                return ResourceManager.GetString("createProfile_cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [createProfile_OK] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string createProfile_OK {
            get {
                return ResourceManager.GetString("createProfile_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [csvCodeInspection_communicationError] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string csvCodeInspection_communicationError {
            get {
                return ResourceManager.GetString("csvCodeInspection_communicationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [csvCodeInspection_csvCodeInspectionResultError] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string csvCodeInspection_csvCodeInspectionResultError {
            get {
                return ResourceManager.GetString("csvCodeInspection_csvCodeInspectionResultError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [csvCodeInspection_importError] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string csvCodeInspection_importError {
            get {
                return ResourceManager.GetString("csvCodeInspection_importError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [csvCodeInspection_notExistError] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string csvCodeInspection_notExistError {
            get {
                return ResourceManager.GetString("csvCodeInspection_notExistError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [customImposer_jointJob_add_progress] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string customImposer_jointJob_add_progress {
            get {
                return ResourceManager.GetString("customImposer_jointJob_add_progress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [CustomImposer_Start_question] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string CustomImposer_Start_question {
            get {
                return ResourceManager.GetString("CustomImposer_Start_question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [CustomImposerBookBind_Change] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string CustomImposerBookBind_Change {
            get {
                return ResourceManager.GetString("CustomImposerBookBind_Change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [CustomImposerCanvasEdit_Error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string CustomImposerCanvasEdit_Error {
            get {
                return ResourceManager.GetString("CustomImposerCanvasEdit_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [CustomImposerCanvasEdit_Error_AspectratioKeep_Check] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string CustomImposerCanvasEdit_Error_AspectratioKeep_Check {
            get {
                return ResourceManager.GetString("CustomImposerCanvasEdit_Error_AspectratioKeep_Check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [CustomImposerCanvasThumb_Delete] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string CustomImposerCanvasThumb_Delete {
            get {
                return ResourceManager.GetString("CustomImposerCanvasThumb_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [CustomImposerCanvasThumb_Delete_Multi] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string CustomImposerCanvasThumb_Delete_Multi {
            get {
                return ResourceManager.GetString("CustomImposerCanvasThumb_Delete_Multi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [CustomImposerPageNumber_Change] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string CustomImposerPageNumber_Change {
            get {
                return ResourceManager.GetString("CustomImposerPageNumber_Change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [CustomImposerPageSize_Change] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string CustomImposerPageSize_Change {
            get {
                return ResourceManager.GetString("CustomImposerPageSize_Change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [CustomImposerTemplate_CanvasThumbPage_AutoChange] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string CustomImposerTemplate_CanvasThumbPage_AutoChange {
            get {
                return ResourceManager.GetString("CustomImposerTemplate_CanvasThumbPage_AutoChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [CustomImposerTemplate_CanvasThumbSize_AutoChange] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string CustomImposerTemplate_CanvasThumbSize_AutoChange {
            get {
                return ResourceManager.GetString("CustomImposerTemplate_CanvasThumbSize_AutoChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [CustomImposerTemplate_MaxPagePatternOver] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string CustomImposerTemplate_MaxPagePatternOver {
            get {
                return ResourceManager.GetString("CustomImposerTemplate_MaxPagePatternOver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [CustomImposerTemplateRepeat_Change] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string CustomImposerTemplateRepeat_Change {
            get {
                return ResourceManager.GetString("CustomImposerTemplateRepeat_Change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [CustomImpositionBookBind_Change] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string CustomImpositionBookBind_Change {
            get {
                return ResourceManager.GetString("CustomImpositionBookBind_Change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [CustomImpositionPage_Delete] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string CustomImpositionPage_Delete {
            get {
                return ResourceManager.GetString("CustomImpositionPage_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deletePrinter_warn] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deletePrinter_warn {
            get {
                return ResourceManager.GetString("deletePrinter_warn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [densityAdjust_export_fail] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string densityAdjust_export_fail {
            get {
                return ResourceManager.GetString("densityAdjust_export_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [densityAdjust_prop_add_point] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string densityAdjust_prop_add_point {
            get {
                return ResourceManager.GetString("densityAdjust_prop_add_point", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [densityAdjust_prop_same_point] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string densityAdjust_prop_same_point {
            get {
                return ResourceManager.GetString("densityAdjust_prop_same_point", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [densityAdjust_sameName_notify] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string densityAdjust_sameName_notify {
            get {
                return ResourceManager.GetString("densityAdjust_sameName_notify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [devcielink_feedback_warning] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string devcielink_feedback_warning {
            get {
                return ResourceManager.GetString("devcielink_feedback_warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [devcielink_Reference_Save_Confirm] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string devcielink_Reference_Save_Confirm {
            get {
                return ResourceManager.GetString("devcielink_Reference_Save_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [Device_Recover_StandbyMode_Confirm] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string Device_Recover_StandbyMode_Confirm {
            get {
                return ResourceManager.GetString("Device_Recover_StandbyMode_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [Device_Transit_StandbyMode_Confirm] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string Device_Transit_StandbyMode_Confirm {
            get {
                return ResourceManager.GetString("Device_Transit_StandbyMode_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLink_saveAdjust_cancelFailed] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLink_saveAdjust_cancelFailed {
            get {
                return ResourceManager.GetString("deviceLink_saveAdjust_cancelFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLink_saveAdjust_cancelInfo] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLink_saveAdjust_cancelInfo {
            get {
                return ResourceManager.GetString("deviceLink_saveAdjust_cancelInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLink_saveAdjust_failed] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLink_saveAdjust_failed {
            get {
                return ResourceManager.GetString("deviceLink_saveAdjust_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_adjstbycmyk_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_adjstbycmyk_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_adjstbycmyk_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_adjstbygrid_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_adjstbygrid_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_adjstbygrid_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_apply_process] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_apply_process {
            get {
                return ResourceManager.GetString("deviceLinkAjst_apply_process", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_calc_inoutcmyk_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_calc_inoutcmyk_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_calc_inoutcmyk_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_calc_outcmyk_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_calc_outcmyk_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_calc_outcmyk_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_cancel_process] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_cancel_process {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cancel_process", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_cmyk_nearwhite] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_cmyk_nearwhite {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmyk_nearwhite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_cmyk_outofrange] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_cmyk_outofrange {
            get {
                return ResourceManager.GetString("deviceLinkAjst_cmyk_outofrange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_complete_process] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_complete_process {
            get {
                return ResourceManager.GetString("deviceLinkAjst_complete_process", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_composite_uac_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_composite_uac_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_composite_uac_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_file_not_select] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_file_not_select {
            get {
                return ResourceManager.GetString("deviceLinkAjst_file_not_select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_grid_outofrange] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_grid_outofrange {
            get {
                return ResourceManager.GetString("deviceLinkAjst_grid_outofrange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_illegal_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_illegal_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_illegal_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_range_or_weight_outofrange] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_range_or_weight_outofrange {
            get {
                return ResourceManager.GetString("deviceLinkAjst_range_or_weight_outofrange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_read_uac_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_read_uac_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_read_uac_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_redo_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_redo_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_redo_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_reload_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_reload_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_reload_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_restore_profile_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_restore_profile_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_restore_profile_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_set_keeppurecolor_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_set_keeppurecolor_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_set_keeppurecolor_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_uac_not_select] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_uac_not_select {
            get {
                return ResourceManager.GetString("deviceLinkAjst_uac_not_select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkAjst_undo_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkAjst_undo_error {
            get {
                return ResourceManager.GetString("deviceLinkAjst_undo_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [devicelinkNew_fileName_none] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string devicelinkNew_fileName_none {
            get {
                return ResourceManager.GetString("devicelinkNew_fileName_none", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [devicelinkNew_InPutFile_none] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string devicelinkNew_InPutFile_none {
            get {
                return ResourceManager.GetString("devicelinkNew_InPutFile_none", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [devicelinkNew_OutPutFile_none] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string devicelinkNew_OutPutFile_none {
            get {
                return ResourceManager.GetString("devicelinkNew_OutPutFile_none", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProf_Create_Cancel] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProf_Create_Cancel {
            get {
                return ResourceManager.GetString("deviceLinkProf_Create_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProf_Create_CancelFail] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProf_Create_CancelFail {
            get {
                return ResourceManager.GetString("deviceLinkProf_Create_CancelFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProf_export_fail] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProf_export_fail {
            get {
                return ResourceManager.GetString("deviceLinkProf_export_fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProf_FeedBack_ColorDataNotExist] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProf_FeedBack_ColorDataNotExist {
            get {
                return ResourceManager.GetString("deviceLinkProf_FeedBack_ColorDataNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProf_FeedBack_CreateFailed] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProf_FeedBack_CreateFailed {
            get {
                return ResourceManager.GetString("deviceLinkProf_FeedBack_CreateFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProf_FeedBack_Error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProf_FeedBack_Error {
            get {
                return ResourceManager.GetString("deviceLinkProf_FeedBack_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProf_FeedBack_Fail] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProf_FeedBack_Fail {
            get {
                return ResourceManager.GetString("deviceLinkProf_FeedBack_Fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProf_FeedBack_GetInfoFailed] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProf_FeedBack_GetInfoFailed {
            get {
                return ResourceManager.GetString("deviceLinkProf_FeedBack_GetInfoFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProf_FeedBack_NotExist] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProf_FeedBack_NotExist {
            get {
                return ResourceManager.GetString("deviceLinkProf_FeedBack_NotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProf_kKeepRadio_warn] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProf_kKeepRadio_warn {
            get {
                return ResourceManager.GetString("deviceLinkProf_kKeepRadio_warn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProf_needMesPattern_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProf_needMesPattern_error {
            get {
                return ResourceManager.GetString("deviceLinkProf_needMesPattern_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProf_New_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProf_New_error {
            get {
                return ResourceManager.GetString("deviceLinkProf_New_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProf_New_override] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProf_New_override {
            get {
                return ResourceManager.GetString("deviceLinkProf_New_override", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProf_outNeedMesPattern_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProf_outNeedMesPattern_error {
            get {
                return ResourceManager.GetString("deviceLinkProf_outNeedMesPattern_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProf_outUnMatchPatch_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProf_outUnMatchPatch_error {
            get {
                return ResourceManager.GetString("deviceLinkProf_outUnMatchPatch_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProf_PressXYZ_Error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProf_PressXYZ_Error {
            get {
                return ResourceManager.GetString("deviceLinkProf_PressXYZ_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProf_PrinterXYZ_Error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProf_PrinterXYZ_Error {
            get {
                return ResourceManager.GetString("deviceLinkProf_PrinterXYZ_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProf_unMatchPatch_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProf_unMatchPatch_error {
            get {
                return ResourceManager.GetString("deviceLinkProf_unMatchPatch_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProfile_EditProperty_Fail] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProfile_EditProperty_Fail {
            get {
                return ResourceManager.GetString("deviceLinkProfile_EditProperty_Fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProfile_EditProperty_Same] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProfile_EditProperty_Same {
            get {
                return ResourceManager.GetString("deviceLinkProfile_EditProperty_Same", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProfile_GetProperty_Fail] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProfile_GetProperty_Fail {
            get {
                return ResourceManager.GetString("deviceLinkProfile_GetProperty_Fail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProfile_ProfProps_Reset_Error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProfile_ProfProps_Reset_Error {
            get {
                return ResourceManager.GetString("deviceLinkProfile_ProfProps_Reset_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProfile_ProfProps_SetToInitData_Error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProfile_ProfProps_SetToInitData_Error {
            get {
                return ResourceManager.GetString("deviceLinkProfile_ProfProps_SetToInitData_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProfile_ProfProps_SetToInitData_Success] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProfile_ProfProps_SetToInitData_Success {
            get {
                return ResourceManager.GetString("deviceLinkProfile_ProfProps_SetToInitData_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProfProps_end_warn] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProfProps_end_warn {
            get {
                return ResourceManager.GetString("deviceLinkProfProps_end_warn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [deviceLinkProfProps_returnInitial_warn] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceLinkProfProps_returnInitial_warn {
            get {
                return ResourceManager.GetString("deviceLinkProfProps_returnInitial_warn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [DeviceStructure_Update_Message] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string DeviceStructure_Update_Message {
            get {
                return ResourceManager.GetString("DeviceStructure_Update_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [diagChartPrint_confirm] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string diagChartPrint_confirm {
            get {
                return ResourceManager.GetString("diagChartPrint_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [diagChartPrint_failed] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string diagChartPrint_failed {
            get {
                return ResourceManager.GetString("diagChartPrint_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [diagChartPrint_no_chart] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string diagChartPrint_no_chart {
            get {
                return ResourceManager.GetString("diagChartPrint_no_chart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [diagChartPrint_print_insys_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string diagChartPrint_print_insys_error {
            get {
                return ResourceManager.GetString("diagChartPrint_print_insys_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [diagChartPrint_processing] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string diagChartPrint_processing {
            get {
                return ResourceManager.GetString("diagChartPrint_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [diagChartPrint_stopSchedule_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string diagChartPrint_stopSchedule_error {
            get {
                return ResourceManager.GetString("diagChartPrint_stopSchedule_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [diagChartPrint_upload_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string diagChartPrint_upload_error {
            get {
                return ResourceManager.GetString("diagChartPrint_upload_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [diagChartPrint_upload_insys_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string diagChartPrint_upload_insys_error {
            get {
                return ResourceManager.GetString("diagChartPrint_upload_insys_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [diagChartPrint_upload_network_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string diagChartPrint_upload_network_error {
            get {
                return ResourceManager.GetString("diagChartPrint_upload_network_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [diagChartPrint_upload_not_signed_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string diagChartPrint_upload_not_signed_error {
            get {
                return ResourceManager.GetString("diagChartPrint_upload_not_signed_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [diagChartPrint_upload_processing] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string diagChartPrint_upload_processing {
            get {
                return ResourceManager.GetString("diagChartPrint_upload_processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [dialog_resolve_errors] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string dialog_resolve_errors {
            get {
                return ResourceManager.GetString("dialog_resolve_errors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [dialog_warn_string] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string dialog_warn_string {
            get {
                return ResourceManager.GetString("dialog_warn_string", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [distributeTankHeater_Temp_Range] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string distributeTankHeater_Temp_Range {
            get {
                return ResourceManager.GetString("distributeTankHeater_Temp_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [download_remainingTime] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string download_remainingTime {
            get {
                return ResourceManager.GetString("download_remainingTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [DrainPrinter_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string DrainPrinter_error {
            get {
                return ResourceManager.GetString("DrainPrinter_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [dynamicConfigEditor_change_confirm] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string dynamicConfigEditor_change_confirm {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_change_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [dynamicConfigEditor_change_failed] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string dynamicConfigEditor_change_failed {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_change_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [dynamicConfigEditor_load_failed] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string dynamicConfigEditor_load_failed {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_load_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [dynamicConfigEditor_no_changes_made] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string dynamicConfigEditor_no_changes_made {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_no_changes_made", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [dynamicConfigEditor_searchHost_delete_confirm] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string dynamicConfigEditor_searchHost_delete_confirm {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_searchHost_delete_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [dynamicConfigEditor_searchHost_load_failed] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string dynamicConfigEditor_searchHost_load_failed {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_searchHost_load_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [dynamicConfigEditor_searchHost_remove_failed] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string dynamicConfigEditor_searchHost_remove_failed {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_searchHost_remove_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [dynamicConfigEditor_searchHost_set_failed] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string dynamicConfigEditor_searchHost_set_failed {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_searchHost_set_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [EditableProperty_SettingDialog_max_setting_alart] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string EditableProperty_SettingDialog_max_setting_alart {
            get {
                return ResourceManager.GetString("EditableProperty_SettingDialog_max_setting_alart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [editing_custom_template_save_question] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string editing_custom_template_save_question {
            get {
                return ResourceManager.GetString("editing_custom_template_save_question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [editPrinter_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string editPrinter_error {
            get {
                return ResourceManager.GetString("editPrinter_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [EjectionDetection_Analyze_Error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string EjectionDetection_Analyze_Error {
            get {
                return ResourceManager.GetString("EjectionDetection_Analyze_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [EjectionDetection_ExistProcessingJob_Error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string EjectionDetection_ExistProcessingJob_Error {
            get {
                return ResourceManager.GetString("EjectionDetection_ExistProcessingJob_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [EjectionDetection_PatternPrint_Error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string EjectionDetection_PatternPrint_Error {
            get {
                return ResourceManager.GetString("EjectionDetection_PatternPrint_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [EjectPrinter_confirm] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string EjectPrinter_confirm {
            get {
                return ResourceManager.GetString("EjectPrinter_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [EjectPrinter_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string EjectPrinter_error {
            get {
                return ResourceManager.GetString("EjectPrinter_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [error_no_csvFile] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string error_no_csvFile {
            get {
                return ResourceManager.GetString("error_no_csvFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [error_no_csvFileName] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string error_no_csvFileName {
            get {
                return ResourceManager.GetString("error_no_csvFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [error_resume_printing_process] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string error_resume_printing_process {
            get {
                return ResourceManager.GetString("error_resume_printing_process", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_aborted] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_aborted {
            get {
                return ResourceManager.GetString("errorcode_aborted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_additionalcmyk] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_additionalcmyk {
            get {
                return ResourceManager.GetString("errorcode_additionalcmyk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_allocateerror] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_allocateerror {
            get {
                return ResourceManager.GetString("errorcode_allocateerror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_dataerror] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_dataerror {
            get {
                return ResourceManager.GetString("errorcode_dataerror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_fbdeltaetoomuch] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_fbdeltaetoomuch {
            get {
                return ResourceManager.GetString("errorcode_fbdeltaetoomuch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_fbprofformaterror] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_fbprofformaterror {
            get {
                return ResourceManager.GetString("errorcode_fbprofformaterror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_filecannotfeedback] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_filecannotfeedback {
            get {
                return ResourceManager.GetString("errorcode_filecannotfeedback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_iccmwperror] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_iccmwperror {
            get {
                return ResourceManager.GetString("errorcode_iccmwperror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_iccversionerror] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_iccversionerror {
            get {
                return ResourceManager.GetString("errorcode_iccversionerror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_illegaldataformat] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_illegaldataformat {
            get {
                return ResourceManager.GetString("errorcode_illegaldataformat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_illegalparam] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_illegalparam {
            get {
                return ResourceManager.GetString("errorcode_illegalparam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_illegalprofile] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_illegalprofile {
            get {
                return ResourceManager.GetString("errorcode_illegalprofile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_inifileerror] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_inifileerror {
            get {
                return ResourceManager.GetString("errorcode_inifileerror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_inndevdataerror] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_inndevdataerror {
            get {
                return ResourceManager.GetString("errorcode_inndevdataerror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_mesfileerror] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_mesfileerror {
            get {
                return ResourceManager.GetString("errorcode_mesfileerror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_outdevdataerror] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_outdevdataerror {
            get {
                return ResourceManager.GetString("errorcode_outdevdataerror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_presscovnonb] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_presscovnonb {
            get {
                return ResourceManager.GetString("errorcode_presscovnonb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_presscovnonc] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_presscovnonc {
            get {
                return ResourceManager.GetString("errorcode_presscovnonc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_presscovnong] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_presscovnong {
            get {
                return ResourceManager.GetString("errorcode_presscovnong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_presscovnonk] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_presscovnonk {
            get {
                return ResourceManager.GetString("errorcode_presscovnonk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_presscovnonm] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_presscovnonm {
            get {
                return ResourceManager.GetString("errorcode_presscovnonm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_presscovnonr] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_presscovnonr {
            get {
                return ResourceManager.GetString("errorcode_presscovnonr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_presscovnonw] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_presscovnonw {
            get {
                return ResourceManager.GetString("errorcode_presscovnonw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_presscovnony] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_presscovnony {
            get {
                return ResourceManager.GetString("errorcode_presscovnony", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_pressnumberdifferent] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_pressnumberdifferent {
            get {
                return ResourceManager.GetString("errorcode_pressnumberdifferent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_printercovnonc] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_printercovnonc {
            get {
                return ResourceManager.GetString("errorcode_printercovnonc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_printercovnonk] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_printercovnonk {
            get {
                return ResourceManager.GetString("errorcode_printercovnonk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_printercovnonm] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_printercovnonm {
            get {
                return ResourceManager.GetString("errorcode_printercovnonm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_printercovnonw] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_printercovnonw {
            get {
                return ResourceManager.GetString("errorcode_printercovnonw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_printercovnony] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_printercovnony {
            get {
                return ResourceManager.GetString("errorcode_printercovnony", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_printernumberdifferent] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_printernumberdifferent {
            get {
                return ResourceManager.GetString("errorcode_printernumberdifferent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_readerror] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_readerror {
            get {
                return ResourceManager.GetString("errorcode_readerror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_retryerror] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_retryerror {
            get {
                return ResourceManager.GetString("errorcode_retryerror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_unsupperted] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_unsupperted {
            get {
                return ResourceManager.GetString("errorcode_unsupperted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorcode_writeerror] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorcode_writeerror {
            get {
                return ResourceManager.GetString("errorcode_writeerror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorCssvButtonLogSaving] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorCssvButtonLogSaving {
            get {
                return ResourceManager.GetString("errorCssvButtonLogSaving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorEmergencyShutdown] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorEmergencyShutdown {
            get {
                return ResourceManager.GetString("errorEmergencyShutdown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [ErrorInfo_Failed] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string ErrorInfo_Failed {
            get {
                return ResourceManager.GetString("ErrorInfo_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorLogSave_canceled] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorLogSave_canceled {
            get {
                return ResourceManager.GetString("errorLogSave_canceled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorLogSave_dateTime_empty] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorLogSave_dateTime_empty {
            get {
                return ResourceManager.GetString("errorLogSave_dateTime_empty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorLogSave_dateTime_wrongStartEnd] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorLogSave_dateTime_wrongStartEnd {
            get {
                return ResourceManager.GetString("errorLogSave_dateTime_wrongStartEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorLogSave_download_error] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorLogSave_download_error {
            get {
                return ResourceManager.GetString("errorLogSave_download_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorLogSave_downloading] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorLogSave_downloading {
            get {
                return ResourceManager.GetString("errorLogSave_downloading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorLogSave_duplicated] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorLogSave_duplicated {
            get {
                return ResourceManager.GetString("errorLogSave_duplicated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorLogSave_failed] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorLogSave_failed {
            get {
                return ResourceManager.GetString("errorLogSave_failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorLogSave_no_folder] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorLogSave_no_folder {
            get {
                return ResourceManager.GetString("errorLogSave_no_folder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorLogSave_no_log_dateTime] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorLogSave_no_log_dateTime {
            get {
                return ResourceManager.GetString("errorLogSave_no_log_dateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorLogSave_progressing] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorLogSave_progressing {
            get {
                return ResourceManager.GetString("errorLogSave_progressing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorLogSave_progressingStage] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorLogSave_progressingStage {
            get {
                return ResourceManager.GetString("errorLogSave_progressingStage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorLogSave_remain] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorLogSave_remain {
            get {
                return ResourceManager.GetString("errorLogSave_remain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorLogSave_saveIOTLog_confirm] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorLogSave_saveIOTLog_confirm {
            get {
                return ResourceManager.GetString("errorLogSave_saveIOTLog_confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   [errorLogSave_success] に類似した、ローカライズされた文字列を検索します。
        /// </summary>
        public static string errorLogSave_success {
            get {
                return ResourceManager.GetString("errorLogSave_success", resourceCulture);
            }
        }
    }
}
