namespace VELDEVAN.Foundation.Resources.Messages {
    public partial class ApplicationStrings {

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

        public static string jobRes_FinishCondition_lbl {
            get {
                return ResourceManager.GetString("jobRes_FinishCondition_lbl", resourceCulture);
            }
        }

        public static string jobRes_imposition_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_imposition_btn_lbl", resourceCulture);
            }
        }

        public static string jobRes_IPDS_DefaultStacker_lbl {
            get {
                return ResourceManager.GetString("jobRes_IPDS_DefaultStacker_lbl", resourceCulture);
            }
        }

        public static string Jobres_IPDS_Force2up {
            get {
                return ResourceManager.GetString("Jobres_IPDS_Force2up", resourceCulture);
            }
        }

        public static string Jobres_IPDS_ForceSimplex {
            get {
                return ResourceManager.GetString("Jobres_IPDS_ForceSimplex", resourceCulture);
            }
        }

        public static string jobRes_IPDS_IpdsBin_1 {
            get {
                return ResourceManager.GetString("jobRes_IPDS_IpdsBin_1", resourceCulture);
            }
        }

        public static string jobRes_IPDS_IpdsBin_2 {
            get {
                return ResourceManager.GetString("jobRes_IPDS_IpdsBin_2", resourceCulture);
            }
        }

        public static string jobRes_IPDS_IpdsBin_3 {
            get {
                return ResourceManager.GetString("jobRes_IPDS_IpdsBin_3", resourceCulture);
            }
        }

        public static string jobRes_IPDS_IpdsBin_4 {
            get {
                return ResourceManager.GetString("jobRes_IPDS_IpdsBin_4", resourceCulture);
            }
        }

        public static string jobRes_IPDS_IpdsBin_5 {
            get {
                return ResourceManager.GetString("jobRes_IPDS_IpdsBin_5", resourceCulture);
            }
        }

        public static string jobRes_IPDS_IpdsBin_6 {
            get {
                return ResourceManager.GetString("jobRes_IPDS_IpdsBin_6", resourceCulture);
            }
        }

        public static string jobRes_IPDS_IpdsBin_7 {
            get {
                return ResourceManager.GetString("jobRes_IPDS_IpdsBin_7", resourceCulture);
            }
        }

        public static string jobRes_IPDS_IpdsBin_8 {
            get {
                return ResourceManager.GetString("jobRes_IPDS_IpdsBin_8", resourceCulture);
            }
        }

        public static string jobRes_IPDS_IpdsBin_9 {
            get {
                return ResourceManager.GetString("jobRes_IPDS_IpdsBin_9", resourceCulture);
            }
        }

        public static string jobRes_IPDS_IpdsBin_lbl {
            get {
                return ResourceManager.GetString("jobRes_IPDS_IpdsBin_lbl", resourceCulture);
            }
        }

        public static string jobRes_IPDS_IpdsTray_lbl {
            get {
                return ResourceManager.GetString("jobRes_IPDS_IpdsTray_lbl", resourceCulture);
            }
        }

        public static string jobRes_IPDS_SideSelect_lbl {
            get {
                return ResourceManager.GetString("jobRes_IPDS_SideSelect_lbl", resourceCulture);
            }
        }

        public static string jobRes_IPDS_StackSetting_IpdsBin_lbl {
            get {
                return ResourceManager.GetString("jobRes_IPDS_StackSetting_IpdsBin_lbl", resourceCulture);
            }
        }

        public static string jobRes_IPDS_StackSetting_lbl {
            get {
                return ResourceManager.GetString("jobRes_IPDS_StackSetting_lbl", resourceCulture);
            }
        }

        public static string jobRes_IPDS_StackSetting_Printer_lbl {
            get {
                return ResourceManager.GetString("jobRes_IPDS_StackSetting_Printer_lbl", resourceCulture);
            }
        }

        public static string jobRes_IPDS_TrayType_lbl {
            get {
                return ResourceManager.GetString("jobRes_IPDS_TrayType_lbl", resourceCulture);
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

        public static string jobRes_pagination_endpage_Last {
            get {
                return ResourceManager.GetString("jobRes_pagination_endpage_Last", resourceCulture);
            }
        }

        public static string jobRes_pagination_endpage_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_endpage_lbl", resourceCulture);
            }
        }

        public static string jobRes_pagination_font_color_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_font_color_lbl", resourceCulture);
            }
        }

        public static string jobRes_pagination_fontcolor_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_fontcolor_lbl", resourceCulture);
            }
        }

        public static string jobRes_pagination_fontname_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_fontname_lbl", resourceCulture);
            }
        }

        public static string jobRes_pagination_fontsize_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_fontsize_lbl", resourceCulture);
            }
        }

        public static string jobRes_pagination_insert_allpage_number_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_insert_allpage_number_lbl", resourceCulture);
            }
        }

        public static string jobRes_pagination_Offset_Range {
            get {
                return ResourceManager.GetString("jobRes_pagination_Offset_Range", resourceCulture);
            }
        }

        public static string jobRes_pagination_OffsetX_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_OffsetX_lbl", resourceCulture);
            }
        }

        public static string jobRes_pagination_OffsetY_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_OffsetY_lbl", resourceCulture);
            }
        }

        public static string jobRes_pagination_postset_string_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_postset_string_lbl", resourceCulture);
            }
        }

        public static string jobRes_pagination_preset_string_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_preset_string_lbl", resourceCulture);
            }
        }

        public static string jobRes_pagination_print_pos_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_print_pos_lbl", resourceCulture);
            }
        }

        public static string jobRes_pagination_printinfo_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_printinfo_lbl", resourceCulture);
            }
        }

        public static string jobRes_pagination_selectcolor_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_selectcolor_lbl", resourceCulture);
            }
        }

        public static string jobRes_pagination_Side1_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_Side1_lbl", resourceCulture);
            }
        }

        public static string jobRes_pagination_Side2_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_Side2_lbl", resourceCulture);
            }
        }

        public static string jobRes_pagination_startnumber_description {
            get {
                return ResourceManager.GetString("jobRes_pagination_startnumber_description", resourceCulture);
            }
        }

        public static string jobRes_pagination_startnumber_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_startnumber_lbl", resourceCulture);
            }
        }

        public static string jobRes_pagination_startpage_description {
            get {
                return ResourceManager.GetString("jobRes_pagination_startpage_description", resourceCulture);
            }
        }

        public static string jobRes_pagination_startpage_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_startpage_lbl", resourceCulture);
            }
        }

        public static string jobRes_pagination_transparent_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_transparent_lbl", resourceCulture);
            }
        }

        public static string jobRes_Progress_Explanation {
            get {
                return ResourceManager.GetString("jobRes_Progress_Explanation", resourceCulture);
            }
        }

        public static string jobRes_Progress_Status {
            get {
                return ResourceManager.GetString("jobRes_Progress_Status", resourceCulture);
            }
        }

        public static string jobRes_Progress_Step {
            get {
                return ResourceManager.GetString("jobRes_Progress_Step", resourceCulture);
            }
        }

        public static string jobRes_property_FontSize {
            get {
                return ResourceManager.GetString("jobRes_property_FontSize", resourceCulture);
            }
        }

        public static string jobRes_Resolution_lbl {
            get {
                return ResourceManager.GetString("jobRes_Resolution_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_area_decode_new_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_area_decode_new_btn_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_area_new_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_area_new_btn_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_chatPrint_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_chatPrint_btn_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_comment_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_comment_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_copy_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_copy_btn_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_copy_destination_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_copy_destination_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_copy_source_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_copy_source_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_count_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_count_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_delete_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_delete_btn_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_edit_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_edit_btn_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_export_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_export_btn_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_import_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_import_btn_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_lcds_reference_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_lcds_reference_btn_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_name_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_name_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_new_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_new_btn_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_redisp_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_redisp_btn_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_sample_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_sample_btn_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_set_name_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_name_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_set_restore_form_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_restore_form_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_set_restore_imposition_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_restore_imposition_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_set_restore_pagination_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_restore_pagination_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_set_restore_trapping_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_restore_trapping_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_set_restore_watermark_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_restore_watermark_lbl", resourceCulture);
            }
        }

        public static string jobRes_resource_stklibmgr_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_stklibmgr_btn_lbl", resourceCulture);
            }
        }

        public static string jobRes_select_export_lbl {
            get {
                return ResourceManager.GetString("jobRes_select_export_lbl", resourceCulture);
            }
        }

        public static string jobRes_select_filename_lbl {
            get {
                return ResourceManager.GetString("jobRes_select_filename_lbl", resourceCulture);
            }
        }

        public static string jobRes_select_import_lbl {
            get {
                return ResourceManager.GetString("jobRes_select_import_lbl", resourceCulture);
            }
        }

        public static string jobRes_templateSelect_lbl {
            get {
                return ResourceManager.GetString("jobRes_templateSelect_lbl", resourceCulture);
            }
        }

        public static string jobRes_trap_ink_style_edit_title {
            get {
                return ResourceManager.GetString("jobRes_trap_ink_style_edit_title", resourceCulture);
            }
        }

        public static string jobRes_trap_ink_style_new_title {
            get {
                return ResourceManager.GetString("jobRes_trap_ink_style_new_title", resourceCulture);
            }
        }

        public static string jobRes_trap_ink_style_tab {
            get {
                return ResourceManager.GetString("jobRes_trap_ink_style_tab", resourceCulture);
            }
        }

        public static string jobRes_trap_settings_tab {
            get {
                return ResourceManager.GetString("jobRes_trap_settings_tab", resourceCulture);
            }
        }

        public static string jobRes_trapping_1bit_images {
            get {
                return ResourceManager.GetString("jobRes_trapping_1bit_images", resourceCulture);
            }
        }

        public static string jobRes_trapping_between_images {
            get {
                return ResourceManager.GetString("jobRes_trapping_between_images", resourceCulture);
            }
        }

        public static string jobRes_trapping_black_color_limit_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_black_color_limit_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_black_density_limit_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_black_density_limit_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_color_difference_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_color_difference_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_conbine_style_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_conbine_style_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_distribution_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_distribution_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_edge_style_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_edge_style_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_image_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_image_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_ink_name_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_ink_name_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_ink_style_delete_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_ink_style_delete_btn_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_ink_style_edit_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_ink_style_edit_btn_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_ink_style_new_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_ink_style_new_btn_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_ink_type_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_ink_type_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_inside_images {
            get {
                return ResourceManager.GetString("jobRes_trapping_inside_images", resourceCulture);
            }
        }

        public static string jobRes_trapping_ND_value_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_ND_value_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_object_images {
            get {
                return ResourceManager.GetString("jobRes_trapping_object_images", resourceCulture);
            }
        }

        public static string jobRes_trapping_reduces_color_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_reduces_color_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_regist_ink_count_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_regist_ink_count_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_slide_trap_limit_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_slide_trap_limit_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_style_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_style_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_threshold_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_threshold_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_threshold_unit {
            get {
                return ResourceManager.GetString("jobRes_trapping_threshold_unit", resourceCulture);
            }
        }

        public static string jobRes_trapping_width_black_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_width_black_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_width_default_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_width_default_lbl", resourceCulture);
            }
        }

        public static string jobRes_trapping_width_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_width_lbl", resourceCulture);
            }
        }

        public static string JobRes_Watermark_FullColor {
            get {
                return ResourceManager.GetString("JobRes_Watermark_FullColor", resourceCulture);
            }
        }

        public static string JobRes_Watermark_Grayscale {
            get {
                return ResourceManager.GetString("JobRes_Watermark_Grayscale", resourceCulture);
            }
        }

        public static string jobSave_customFileName_check {
            get {
                return ResourceManager.GetString("jobSave_customFileName_check", resourceCulture);
            }
        }

        public static string jobSave_customName_lbl {
            get {
                return ResourceManager.GetString("jobSave_customName_lbl", resourceCulture);
            }
        }

        public static string jobSave_dirname_lbl {
            get {
                return ResourceManager.GetString("jobSave_dirname_lbl", resourceCulture);
            }
        }

        public static string jobSave_jobNameToFileName_check {
            get {
                return ResourceManager.GetString("jobSave_jobNameToFileName_check", resourceCulture);
            }
        }

        public static string jobSave_overwrite_check {
            get {
                return ResourceManager.GetString("jobSave_overwrite_check", resourceCulture);
            }
        }

        public static string jobSave_selectFolder_btn {
            get {
                return ResourceManager.GetString("jobSave_selectFolder_btn", resourceCulture);
            }
        }

        public static string jobSave_title {
            get {
                return ResourceManager.GetString("jobSave_title", resourceCulture);
            }
        }

        public static string jobSearch_account_lbl {
            get {
                return ResourceManager.GetString("jobSearch_account_lbl", resourceCulture);
            }
        }

        public static string jobSearch_addCondition_btn {
            get {
                return ResourceManager.GetString("jobSearch_addCondition_btn", resourceCulture);
            }
        }

        public static string jobSearch_allowDeleteJob_lbl {
            get {
                return ResourceManager.GetString("jobSearch_allowDeleteJob_lbl", resourceCulture);
            }
        }

        public static string jobSearch_application_lbl {
            get {
                return ResourceManager.GetString("jobSearch_application_lbl", resourceCulture);
            }
        }

        public static string jobSearch_Capital {
            get {
                return ResourceManager.GetString("jobSearch_Capital", resourceCulture);
            }
        }

        public static string jobSearch_clearCondition_btn {
            get {
                return ResourceManager.GetString("jobSearch_clearCondition_btn", resourceCulture);
            }
        }

        public static string jobSearch_colorMode_lbl {
            get {
                return ResourceManager.GetString("jobSearch_colorMode_lbl", resourceCulture);
            }
        }

        public static string jobSearch_colorPatch_lbl {
            get {
                return ResourceManager.GetString("jobSearch_colorPatch_lbl", resourceCulture);
            }
        }

        public static string jobSearch_comment_lbl {
            get {
                return ResourceManager.GetString("jobSearch_comment_lbl", resourceCulture);
            }
        }

        public static string jobSearch_condition_lbl {
            get {
                return ResourceManager.GetString("jobSearch_condition_lbl", resourceCulture);
            }
        }

        public static string jobSearch_customMemo_lbl {
            get {
                return ResourceManager.GetString("jobSearch_customMemo_lbl", resourceCulture);
            }
        }

        public static string jobSearch_dateFromToday_lbl {
            get {
                return ResourceManager.GetString("jobSearch_dateFromToday_lbl", resourceCulture);
            }
        }

        public static string jobSearch_dateFromToday_radio {
            get {
                return ResourceManager.GetString("jobSearch_dateFromToday_radio", resourceCulture);
            }
        }

        public static string jobSearch_dateSpecify_radio {
            get {
                return ResourceManager.GetString("jobSearch_dateSpecify_radio", resourceCulture);
            }
        }

        public static string jobSearch_deleteAllCondition_btn {
            get {
                return ResourceManager.GetString("jobSearch_deleteAllCondition_btn", resourceCulture);
            }
        }

        public static string jobSearch_dialogTitile {
            get {
                return ResourceManager.GetString("jobSearch_dialogTitile", resourceCulture);
            }
        }

        public static string jobSearch_fileName_lbl {
            get {
                return ResourceManager.GetString("jobSearch_fileName_lbl", resourceCulture);
            }
        }

        public static string jobSearch_fileType_lbl {
            get {
                return ResourceManager.GetString("jobSearch_fileType_lbl", resourceCulture);
            }
        }

        public static string jobSearch_impositionMode_lbl {
            get {
                return ResourceManager.GetString("jobSearch_impositionMode_lbl", resourceCulture);
            }
        }

        public static string jobSearch_impositionTemplate_lbl {
            get {
                return ResourceManager.GetString("jobSearch_impositionTemplate_lbl", resourceCulture);
            }
        }

        public static string jobSearch_jobName_lbl {
            get {
                return ResourceManager.GetString("jobSearch_jobName_lbl", resourceCulture);
            }
        }

        public static string jobSearch_logicalPrinter_lbl {
            get {
                return ResourceManager.GetString("jobSearch_logicalPrinter_lbl", resourceCulture);
            }
        }

        public static string jobSearch_mediaSize_lbl {
            get {
                return ResourceManager.GetString("jobSearch_mediaSize_lbl", resourceCulture);
            }
        }

        public static string jobSearch_memoComment_lbl {
            get {
                return ResourceManager.GetString("jobSearch_memoComment_lbl", resourceCulture);
            }
        }

        public static string jobSearch_memoCommentContent_lbl {
            get {
                return ResourceManager.GetString("jobSearch_memoCommentContent_lbl", resourceCulture);
            }
        }

        public static string jobSearch_optionMemo_lbl {
            get {
                return ResourceManager.GetString("jobSearch_optionMemo_lbl", resourceCulture);
            }
        }

        public static string jobSearch_outputDate_lbl {
            get {
                return ResourceManager.GetString("jobSearch_outputDate_lbl", resourceCulture);
            }
        }

        public static string jobSearch_outputDateEnd_lbl {
            get {
                return ResourceManager.GetString("jobSearch_outputDateEnd_lbl", resourceCulture);
            }
        }

        public static string jobSearch_outputDateStart_lbl {
            get {
                return ResourceManager.GetString("jobSearch_outputDateStart_lbl", resourceCulture);
            }
        }

        public static string jobSearch_owner_lbl {
            get {
                return ResourceManager.GetString("jobSearch_owner_lbl", resourceCulture);
            }
        }

        public static string jobSearch_receivedDate_lbl {
            get {
                return ResourceManager.GetString("jobSearch_receivedDate_lbl", resourceCulture);
            }
        }

        public static string jobSearch_receivedDateEnd_lbl {
            get {
                return ResourceManager.GetString("jobSearch_receivedDateEnd_lbl", resourceCulture);
            }
        }

        public static string jobSearch_receivedDateStart_lbl {
            get {
                return ResourceManager.GetString("jobSearch_receivedDateStart_lbl", resourceCulture);
            }
        }

        public static string jobSearch_ripStatus_lbl {
            get {
                return ResourceManager.GetString("jobSearch_ripStatus_lbl", resourceCulture);
            }
        }
    }
}
