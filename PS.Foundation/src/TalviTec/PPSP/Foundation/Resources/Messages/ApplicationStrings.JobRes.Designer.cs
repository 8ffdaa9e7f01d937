namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {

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
        
        public static string jobSearch_selectAll_lbl {
            get {
                return ResourceManager.GetString("jobSearch_selectAll_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_stockSize_lbl {
            get {
                return ResourceManager.GetString("jobSearch_stockSize_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_TagNonExist {
            get {
                return ResourceManager.GetString("jobSearch_TagNonExist", resourceCulture);
            }
        }
        
        public static string jobSearch_templateName_lbl {
            get {
                return ResourceManager.GetString("jobSearch_templateName_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_variablePrintMode_lbl {
            get {
                return ResourceManager.GetString("jobSearch_variablePrintMode_lbl", resourceCulture);
            }
        }
        
        public static string jobSearchCondition_list_label {
            get {
                return ResourceManager.GetString("jobSearchCondition_list_label", resourceCulture);
            }
        }
        
        public static string jobSearchCondition_name_label {
            get {
                return ResourceManager.GetString("jobSearchCondition_name_label", resourceCulture);
            }
        }
        
        public static string jobSearchCondition_save_btn {
            get {
                return ResourceManager.GetString("jobSearchCondition_save_btn", resourceCulture);
            }
        }
        
        public static string jobSearchCondition_save_msg_lbl {
            get {
                return ResourceManager.GetString("jobSearchCondition_save_msg_lbl", resourceCulture);
            }
        }
        
        public static string JobSearchView_name_lbl {
            get {
                return ResourceManager.GetString("JobSearchView_name_lbl", resourceCulture);
            }
        }
        
        public static string jobSettingsView_spotSize_chk {
            get {
                return ResourceManager.GetString("jobSettingsView_spotSize_chk", resourceCulture);
            }
        }
        
        public static string jobSettingsView_spotSizeValue_range {
            get {
                return ResourceManager.GetString("jobSettingsView_spotSizeValue_range", resourceCulture);
            }
        }

        public static string jobSettingView_auto_check {
            get {
                return ResourceManager.GetString("jobSettingView_auto_check", resourceCulture);
            }
        }

        public static string jobSettingView_autoSpoolDelete_chk {
            get {
                return ResourceManager.GetString("jobSettingView_autoSpoolDelete_chk", resourceCulture);
            }
        }

        public static string jobSettingView_autoSpoolDelete_completedJob_chk {
            get {
                return ResourceManager.GetString("jobSettingView_autoSpoolDelete_completedJob_chk", resourceCulture);
            }
        }

        public static string jobSettingView_autoSpoolDelete_completedJobRip_chk {
            get {
                return ResourceManager.GetString("jobSettingView_autoSpoolDelete_completedJobRip_chk", resourceCulture);
            }
        }

        public static string jobSettingView_autoSpoolDelete_job_chk {
            get {
                return ResourceManager.GetString("jobSettingView_autoSpoolDelete_job_chk", resourceCulture);
            }
        }

        public static string jobSettingView_autoSpoolDelete_rip_chk {
            get {
                return ResourceManager.GetString("jobSettingView_autoSpoolDelete_rip_chk", resourceCulture);
            }
        }

        public static string jobSettingView_autoSpoolDelete_spoolCapacity {
            get {
                return ResourceManager.GetString("jobSettingView_autoSpoolDelete_spoolCapacity", resourceCulture);
            }
        }

        public static string jobSettingView_autoSpoolDelete_spoolCapacity_range {
            get {
                return ResourceManager.GetString("jobSettingView_autoSpoolDelete_spoolCapacity_range", resourceCulture);
            }
        }

        public static string jobSettingView_cmykprofile_btn {
            get {
                return ResourceManager.GetString("jobSettingView_cmykprofile_btn", resourceCulture);
            }
        }

        public static string jobSettingView_cmykprofile_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_cmykprofile_lbl", resourceCulture);
            }
        }

        public static string jobSettingView_create_check {
            get {
                return ResourceManager.GetString("jobSettingView_create_check", resourceCulture);
            }
        }

        public static string jobSettingView_create_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_create_lbl", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_dayOfWeek {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_dayOfWeek", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_Days {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Days", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_DaysRange {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_DaysRange", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_DaysTouch {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_DaysTouch", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_Fri {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Fri", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_Hours {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Hours", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_HoursRange {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_HoursRange", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_HoursTouch {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_HoursTouch", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_Minutes {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Minutes", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_MinutesRange {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_MinutesRange", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_MinutesTouch {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_MinutesTouch", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_Mon {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Mon", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_Sat {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Sat", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_Sun {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Sun", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_Thu {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Thu", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_timing {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_timing", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_title {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_title", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_Tue {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Tue", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_type {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_type", resourceCulture);
            }
        }

        public static string jobSettingView_deletejob_Wed {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Wed", resourceCulture);
            }
        }

        public static string jobSettingView_error_check {
            get {
                return ResourceManager.GetString("jobSettingView_error_check", resourceCulture);
            }
        }

        public static string jobSettingView_fastBlack_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_fastBlack_lbl", resourceCulture);
            }
        }

        public static string jobSettingView_forceDeletejob_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_forceDeletejob_lbl", resourceCulture);
            }
        }

        public static string jobSettingView_hairLineMinWidth_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_hairLineMinWidth_lbl", resourceCulture);
            }
        }

        public static string jobSettingView_hairLineMinWidth_range {
            get {
                return ResourceManager.GetString("jobSettingView_hairLineMinWidth_range", resourceCulture);
            }
        }

        public static string jobSettingView_hold_check {
            get {
                return ResourceManager.GetString("jobSettingView_hold_check", resourceCulture);
            }
        }

        public static string jobSettingView_imageWarning_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_imageWarning_lbl", resourceCulture);
            }
        }

        public static string jobSettingView_importJobPopup_chk {
            get {
                return ResourceManager.GetString("jobSettingView_importJobPopup_chk", resourceCulture);
            }
        }

        public static string jobSettingView_jobScheduleMode_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_jobScheduleMode_lbl", resourceCulture);
            }
        }

        public static string jobSettingView_keepDay_range_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_keepDay_range_lbl", resourceCulture);
            }
        }

        public static string jobSettingView_keepTime_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_keepTime_lbl", resourceCulture);
            }
        }

        public static string jobSettingView_magin_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_magin_lbl", resourceCulture);
            }
        }

        public static string jobSettingView_multiSelectJobSetting_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_multiSelectJobSetting_lbl", resourceCulture);
            }
        }

        public static string jobSettingView_next_btn_name {
            get {
                return ResourceManager.GetString("jobSettingView_next_btn_name", resourceCulture);
            }
        }

        public static string jobSettingView_photo_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_photo_lbl", resourceCulture);
            }
        }

        public static string jobSettingView_postscript_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_postscript_lbl", resourceCulture);
            }
        }

        public static string jobSettingView_prev_btn_name {
            get {
                return ResourceManager.GetString("jobSettingView_prev_btn_name", resourceCulture);
            }
        }

        public static string jobSettingView_print_check {
            get {
                return ResourceManager.GetString("jobSettingView_print_check", resourceCulture);
            }
        }

        public static string jobSettingView_range_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_range_lbl", resourceCulture);
            }
        }

        public static string jobSettingView_save_check {
            get {
                return ResourceManager.GetString("jobSettingView_save_check", resourceCulture);
            }
        }

        public static string jobSettingView_SeparationAllBlack_check {
            get {
                return ResourceManager.GetString("jobSettingView_SeparationAllBlack_check", resourceCulture);
            }
        }

        public static string jobSettingView_smooth_check {
            get {
                return ResourceManager.GetString("jobSettingView_smooth_check", resourceCulture);
            }
        }

        public static string jobSettingView_stop_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_stop_lbl", resourceCulture);
            }
        }

        public static string jobSettingView_stop_range_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_stop_range_lbl", resourceCulture);
            }
        }
	}
}
