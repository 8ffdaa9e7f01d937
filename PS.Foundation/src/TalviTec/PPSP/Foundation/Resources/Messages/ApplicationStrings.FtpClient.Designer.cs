namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string domainEditView_domain_lbl {
            get {
                return ResourceManager.GetString("domainEditView_domain_lbl", resourceCulture);
            }
        }
        
        public static string domainEditView_edit_title_lbl {
            get {
                return ResourceManager.GetString("domainEditView_edit_title_lbl", resourceCulture);
            }
        }
        
        public static string downstream_Descent {
            get {
                return ResourceManager.GetString("downstream_Descent", resourceCulture);
            }
        }
        
        public static string downstream_Rise {
            get {
                return ResourceManager.GetString("downstream_Rise", resourceCulture);
            }
        }
        
        public static string drive_Titie {
            get {
                return ResourceManager.GetString("drive_Titie", resourceCulture);
            }
        }
        
        public static string drop_Line {
            get {
                return ResourceManager.GetString("drop_Line", resourceCulture);
            }
        }
        
        public static string drop_Line_Number {
            get {
                return ResourceManager.GetString("drop_Line_Number", resourceCulture);
            }
        }
        
        public static string dryer_A_Tower_Title {
            get {
                return ResourceManager.GetString("dryer_A_Tower_Title", resourceCulture);
            }
        }
        
        public static string dryer_B_Tower_Title {
            get {
                return ResourceManager.GetString("dryer_B_Tower_Title", resourceCulture);
            }
        }
        
        public static string duplex_btn {
            get {
                return ResourceManager.GetString("duplex_btn", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_addHost_address_lbl {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_addHost_address_lbl", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_addHost_enabled_check {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_addHost_enabled_check", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_addHost_title {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_addHost_title", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_addHost_type_lbl {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_addHost_type_lbl", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_description_lbl {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_description_lbl", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_editHost_title {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_editHost_title", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_editHostList_btn {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_editHostList_btn", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_searchHost_heading_lbl {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_searchHost_heading_lbl", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_searchHost_title {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_searchHost_title", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_title {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_title", resourceCulture);
            }
        }
        
        public static string EditableProperty_SettingDialog_add_toolTip {
            get {
                return ResourceManager.GetString("EditableProperty_SettingDialog_add_toolTip", resourceCulture);
            }
        }
        
        public static string EditableProperty_SettingDialog_currentList_lbl {
            get {
                return ResourceManager.GetString("EditableProperty_SettingDialog_currentList_lbl", resourceCulture);
            }
        }
        
        public static string EditableProperty_SettingDialog_down_toolTip {
            get {
                return ResourceManager.GetString("EditableProperty_SettingDialog_down_toolTip", resourceCulture);
            }
        }
        
        public static string EditableProperty_SettingDialog_id_fixed_lbl {
            get {
                return ResourceManager.GetString("EditableProperty_SettingDialog_id_fixed_lbl", resourceCulture);
            }
        }
        
        public static string EditableProperty_SettingDialog_name_fixed_lbl {
            get {
                return ResourceManager.GetString("EditableProperty_SettingDialog_name_fixed_lbl", resourceCulture);
            }
        }
        
        public static string EditableProperty_SettingDialog_remove_toolTip {
            get {
                return ResourceManager.GetString("EditableProperty_SettingDialog_remove_toolTip", resourceCulture);
            }
        }
        
        public static string EditableProperty_SettingDialog_restoreDefault_btn {
            get {
                return ResourceManager.GetString("EditableProperty_SettingDialog_restoreDefault_btn", resourceCulture);
            }
        }
        
        public static string EditableProperty_SettingDialog_selectableGrid_lbl {
            get {
                return ResourceManager.GetString("EditableProperty_SettingDialog_selectableGrid_lbl", resourceCulture);
            }
        }
        
        public static string EditableProperty_SettingDialog_Title {
            get {
                return ResourceManager.GetString("EditableProperty_SettingDialog_Title", resourceCulture);
            }
        }
        
        public static string EditableProperty_SettingDialog_up_toolTip {
            get {
                return ResourceManager.GetString("EditableProperty_SettingDialog_up_toolTip", resourceCulture);
            }
        }
        
        public static string EditableProperty_Title {
            get {
                return ResourceManager.GetString("EditableProperty_Title", resourceCulture);
            }
        }
        
        public static string ejectiondetection_ejectionresult_lbl {
            get {
                return ResourceManager.GetString("ejectiondetection_ejectionresult_lbl", resourceCulture);
            }
        }
        
        public static string ejectiondetection_head {
            get {
                return ResourceManager.GetString("ejectiondetection_head", resourceCulture);
            }
        }
        
        public static string ejectiondetection_nozzlenumber_lbl {
            get {
                return ResourceManager.GetString("ejectiondetection_nozzlenumber_lbl", resourceCulture);
            }
        }
        
        public static string EjectionInfo_ContinuousFailures {
            get {
                return ResourceManager.GetString("EjectionInfo_ContinuousFailures", resourceCulture);
            }
        }
        
        public static string EjectionInfo_NotContinuousFailures {
            get {
                return ResourceManager.GetString("EjectionInfo_NotContinuousFailures", resourceCulture);
            }
        }
        
        public static string ejectSelecting_mode_drain_btn {
            get {
                return ResourceManager.GetString("ejectSelecting_mode_drain_btn", resourceCulture);
            }
        }
        
        public static string ejectSelecting_mode_eject_btn {
            get {
                return ResourceManager.GetString("ejectSelecting_mode_eject_btn", resourceCulture);
            }
        }
        
        public static string ejectSelecting_mode_eject_lbl {
            get {
                return ResourceManager.GetString("ejectSelecting_mode_eject_lbl", resourceCulture);
            }
        }
        
        public static string ejectSelecting_title {
            get {
                return ResourceManager.GetString("ejectSelecting_title", resourceCulture);
            }
        }
        
        public static string ejectSetting_mode {
            get {
                return ResourceManager.GetString("ejectSetting_mode", resourceCulture);
            }
        }
        
        public static string ejectSetting_mode_normal {
            get {
                return ResourceManager.GetString("ejectSetting_mode_normal", resourceCulture);
            }
        }
        
        public static string ejectSetting_mode_page {
            get {
                return ResourceManager.GetString("ejectSetting_mode_page", resourceCulture);
            }
        }
        
        public static string ejectSetting_mode_page_lbl {
            get {
                return ResourceManager.GetString("ejectSetting_mode_page_lbl", resourceCulture);
            }
        }
        
        public static string ejectSetting_title {
            get {
                return ResourceManager.GetString("ejectSetting_title", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_BackgroundColorSetting_Title {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_BackgroundColorSetting_Title", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_ImageResolutionSetting_Title {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_ImageResolutionSetting_Title", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_NavigatorColorSetting_Title {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_NavigatorColorSetting_Title", resourceCulture);
            }
        }
        
        public static string environmentSettingView_spTonerBackSetting_title {
            get {
                return ResourceManager.GetString("environmentSettingView_spTonerBackSetting_title", resourceCulture);
            }
        }
        
        public static string environmentSettingView_spTonerFrontBackSetting_title {
            get {
                return ResourceManager.GetString("environmentSettingView_spTonerFrontBackSetting_title", resourceCulture);
            }
        }
        
        public static string environmentSettingView_spTonerFrontSetting_title {
            get {
                return ResourceManager.GetString("environmentSettingView_spTonerFrontSetting_title", resourceCulture);
            }
        }
        
        public static string environmentSettingView_spTonerSetting_title {
            get {
                return ResourceManager.GetString("environmentSettingView_spTonerSetting_title", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_Title {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_Title", resourceCulture);
            }
        }
        
        public static string errorCompleteMergedJobListView_complete_check {
            get {
                return ResourceManager.GetString("errorCompleteMergedJobListView_complete_check", resourceCulture);
            }
        }
        
        public static string errorCompleteMergedJobListView_error_check {
            get {
                return ResourceManager.GetString("errorCompleteMergedJobListView_error_check", resourceCulture);
            }
        }
        
        public static string errorCompleteMergedJobListView_heading_lbl {
            get {
                return ResourceManager.GetString("errorCompleteMergedJobListView_heading_lbl", resourceCulture);
            }
        }
        
        public static string errorDetailDialog_title {
            get {
                return ResourceManager.GetString("errorDetailDialog_title", resourceCulture);
            }
        }
        
        public static string errorDetailView_detail_lbl {
            get {
                return ResourceManager.GetString("errorDetailView_detail_lbl", resourceCulture);
            }
        }
        
        public static string errorDetailView_level_lbl {
            get {
                return ResourceManager.GetString("errorDetailView_level_lbl", resourceCulture);
            }
        }
        
        public static string errorDetailView_message_lbl {
            get {
                return ResourceManager.GetString("errorDetailView_message_lbl", resourceCulture);
            }
        }
        
        public static string errorDetailView_time_lbl {
            get {
                return ResourceManager.GetString("errorDetailView_time_lbl", resourceCulture);
            }
        }
        
        public static string errorList_level_error {
            get {
                return ResourceManager.GetString("errorList_level_error", resourceCulture);
            }
        }
        
        public static string errorList_level_fatal {
            get {
                return ResourceManager.GetString("errorList_level_fatal", resourceCulture);
            }
        }
        
        public static string errorList_level_info {
            get {
                return ResourceManager.GetString("errorList_level_info", resourceCulture);
            }
        }
        
        public static string errorList_level_warning {
            get {
                return ResourceManager.GetString("errorList_level_warning", resourceCulture);
            }
        }
        
        public static string errorList_timeout {
            get {
                return ResourceManager.GetString("errorList_timeout", resourceCulture);
            }
        }
        
        public static string ErrorStay_CheckBox_txt {
            get {
                return ResourceManager.GetString("ErrorStay_CheckBox_txt", resourceCulture);
            }
        }
        
        public static string errorWindow_details_lbl {
            get {
                return ResourceManager.GetString("errorWindow_details_lbl", resourceCulture);
            }
        }
        
        public static string errorWindow_introductory_lbl {
            get {
                return ResourceManager.GetString("errorWindow_introductory_lbl", resourceCulture);
            }
        }
        
        public static string errorWindow_title {
            get {
                return ResourceManager.GetString("errorWindow_title", resourceCulture);
            }
        }
        
        public static string exit_avoid_btn {
            get {
                return ResourceManager.GetString("exit_avoid_btn", resourceCulture);
            }
        }
        
        public static string exit_avoid_Press_Title {
            get {
                return ResourceManager.GetString("exit_avoid_Press_Title", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_copyType_collate_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_copyType_collate_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_copyType_uncollate_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_copyType_uncollate_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_jobId_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_jobId_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_open_btn {
            get {
                return ResourceManager.GetString("faultJobRecovery_open_btn", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_operation_cancel_radio {
            get {
                return ResourceManager.GetString("faultJobRecovery_operation_cancel_radio", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_operation_continue_radio {
            get {
                return ResourceManager.GetString("faultJobRecovery_operation_continue_radio", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_operation_delete_radio {
            get {
                return ResourceManager.GetString("faultJobRecovery_operation_delete_radio", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_pageCount_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_pageCount_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_absolutePage_page_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_absolutePage_page_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_absolutePage_radio {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_absolutePage_radio", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_absolutePage_range_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_absolutePage_range_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_copyAndPage_copy_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_copyAndPage_copy_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_copyAndPage_copy_range_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_copyAndPage_copy_range_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_copyAndPage_page_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_copyAndPage_page_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_copyAndPage_page_range_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_copyAndPage_page_range_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_copyAndPage_radio {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_copyAndPage_radio", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_currentCopy_page_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_currentCopy_page_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_currentCopy_radio {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_currentCopy_radio", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_currentPage_copy_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_currentPage_copy_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_currentPage_radio {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_currentPage_radio", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_nextPage_radio {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_nextPage_radio", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_relativePage_page_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_relativePage_page_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_relativePage_radio {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_relativePage_radio", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_relativePage_range_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_relativePage_range_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_select_operation {
            get {
                return ResourceManager.GetString("faultJobRecovery_select_operation", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_title {
            get {
                return ResourceManager.GetString("faultJobRecovery_title", resourceCulture);
            }
        }
        
        public static string favorite_customize_title {
            get {
                return ResourceManager.GetString("favorite_customize_title", resourceCulture);
            }
        }
        
        public static string favorite_default_btn {
            get {
                return ResourceManager.GetString("favorite_default_btn", resourceCulture);
            }
        }
        
        public static string FeatureCategoryDialog_Title {
            get {
                return ResourceManager.GetString("FeatureCategoryDialog_Title", resourceCulture);
            }
        }
        
        public static string FeatureSelectionDialog_Title {
            get {
                return ResourceManager.GetString("FeatureSelectionDialog_Title", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_change_btn {
            get {
                return ResourceManager.GetString("FeatureSelectionView_change_btn", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_new_btn {
            get {
                return ResourceManager.GetString("FeatureSelectionView_new_btn", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_SelectedCategory {
            get {
                return ResourceManager.GetString("FeatureSelectionView_SelectedCategory", resourceCulture);
            }
        }
        
        public static string feederList_color_front_back {
            get {
                return ResourceManager.GetString("feederList_color_front_back", resourceCulture);
            }
        }
        
        public static string feederList_paperSize_custom {
            get {
                return ResourceManager.GetString("feederList_paperSize_custom", resourceCulture);
            }
        }
        
        public static string feederList_paperSize_full {
            get {
                return ResourceManager.GetString("feederList_paperSize_full", resourceCulture);
            }
        }
        
        public static string feederList_selection_item {
            get {
                return ResourceManager.GetString("feederList_selection_item", resourceCulture);
            }
        }
        
        public static string feederList_selection_item_stock {
            get {
                return ResourceManager.GetString("feederList_selection_item_stock", resourceCulture);
            }
        }
        
        public static string feederList_tray_msi_tooltip {
            get {
                return ResourceManager.GetString("feederList_tray_msi_tooltip", resourceCulture);
            }
        }
        
        public static string feederList_tray_tooltip {
            get {
                return ResourceManager.GetString("feederList_tray_tooltip", resourceCulture);
            }
        }
        
        public static string feederList_type_front_back {
            get {
                return ResourceManager.GetString("feederList_type_front_back", resourceCulture);
            }
        }
        
        public static string feederList_type_with_index {
            get {
                return ResourceManager.GetString("feederList_type_with_index", resourceCulture);
            }
        }
        
        public static string feederList_weight {
            get {
                return ResourceManager.GetString("feederList_weight", resourceCulture);
            }
        }
        
        public static string FileManager_export_title {
            get {
                return ResourceManager.GetString("FileManager_export_title", resourceCulture);
            }
        }
        
        public static string FileManager_logFolderPath_lbl {
            get {
                return ResourceManager.GetString("FileManager_logFolderPath_lbl", resourceCulture);
            }
        }
        
        public static string FileManager_name_lbl {
            get {
                return ResourceManager.GetString("FileManager_name_lbl", resourceCulture);
            }
        }
        
        public static string FileManager_select_export_lbl {
            get {
                return ResourceManager.GetString("FileManager_select_export_lbl", resourceCulture);
            }
        }
        
        public static string FileManager_title {
            get {
                return ResourceManager.GetString("FileManager_title", resourceCulture);
            }
        }
        
        public static string FileManager_userFile_export_title {
            get {
                return ResourceManager.GetString("FileManager_userFile_export_title", resourceCulture);
            }
        }
        
        public static string fileSelection_fileName_lbl {
            get {
                return ResourceManager.GetString("fileSelection_fileName_lbl", resourceCulture);
            }
        }
        
        public static string fileSelection_fileType_folder {
            get {
                return ResourceManager.GetString("fileSelection_fileType_folder", resourceCulture);
            }
        }
        
        public static string fileSelection_fileType_lbl {
            get {
                return ResourceManager.GetString("fileSelection_fileType_lbl", resourceCulture);
            }
        }
        
        public static string fileSelection_folderName_lbl {
            get {
                return ResourceManager.GetString("fileSelection_folderName_lbl", resourceCulture);
            }
        }
        
        public static string fill_Time {
            get {
                return ResourceManager.GetString("fill_Time", resourceCulture);
            }
        }
        
        public static string folderAddView_title {
            get {
                return ResourceManager.GetString("folderAddView_title", resourceCulture);
            }
        }
        
        public static string folderRenameView_title {
            get {
                return ResourceManager.GetString("folderRenameView_title", resourceCulture);
            }
        }
        
        public static string fontList_invalidFont_tooltip {
            get {
                return ResourceManager.GetString("fontList_invalidFont_tooltip", resourceCulture);
            }
        }
        
        public static string fontListPrintView_addedFont_check {
            get {
                return ResourceManager.GetString("fontListPrintView_addedFont_check", resourceCulture);
            }
        }
        
        public static string fontListPrintView_fontList_label {
            get {
                return ResourceManager.GetString("fontListPrintView_fontList_label", resourceCulture);
            }
        }
        
        public static string fontListPrintView_invalidFont_check {
            get {
                return ResourceManager.GetString("fontListPrintView_invalidFont_check", resourceCulture);
            }
        }
        
        public static string fontListPrintView_nameAndSample_radio {
            get {
                return ResourceManager.GetString("fontListPrintView_nameAndSample_radio", resourceCulture);
            }
        }
        
        public static string fontListPrintView_nameOnly_radio {
            get {
                return ResourceManager.GetString("fontListPrintView_nameOnly_radio", resourceCulture);
            }
        }
        
        public static string fontListPrintView_standardFont_check {
            get {
                return ResourceManager.GetString("fontListPrintView_standardFont_check", resourceCulture);
            }
        }
        
        public static string fontListPrintView_title {
            get {
                return ResourceManager.GetString("fontListPrintView_title", resourceCulture);
            }
        }
        
        public static string FontManager_fontDownload_end_btn {
            get {
                return ResourceManager.GetString("FontManager_fontDownload_end_btn", resourceCulture);
            }
        }
        
        public static string FontManager_fontDownload_lbl {
            get {
                return ResourceManager.GetString("FontManager_fontDownload_lbl", resourceCulture);
            }
        }
        
        public static string FontManager_fontDownload_start_btn {
            get {
                return ResourceManager.GetString("FontManager_fontDownload_start_btn", resourceCulture);
            }
        }
        
        public static string FontManager_fontDownload_update_btn {
            get {
                return ResourceManager.GetString("FontManager_fontDownload_update_btn", resourceCulture);
            }
        }
        
        public static string FontManager_fontList_lbl {
            get {
                return ResourceManager.GetString("FontManager_fontList_lbl", resourceCulture);
            }
        }
        
        public static string FontManager_title {
            get {
                return ResourceManager.GetString("FontManager_title", resourceCulture);
            }
        }
        
        public static string fontManagerView_optionFont_label {
            get {
                return ResourceManager.GetString("fontManagerView_optionFont_label", resourceCulture);
            }
        }
        
        public static string fontManagerView_print_button {
            get {
                return ResourceManager.GetString("fontManagerView_print_button", resourceCulture);
            }
        }
        
        public static string fontManagerView_standardFont_label {
            get {
                return ResourceManager.GetString("fontManagerView_standardFont_label", resourceCulture);
            }
        }
        
        public static string forcePrint_title {
            get {
                return ResourceManager.GetString("forcePrint_title", resourceCulture);
            }
        }
        
        public static string Form_Edit_title {
            get {
                return ResourceManager.GetString("Form_Edit_title", resourceCulture);
            }
        }
        
        public static string Form_New_title {
            get {
                return ResourceManager.GetString("Form_New_title", resourceCulture);
            }
        }
        
        public static string Form_Reference_title {
            get {
                return ResourceManager.GetString("Form_Reference_title", resourceCulture);
            }
        }
        
        public static string Form_Resource_Copy_title {
            get {
                return ResourceManager.GetString("Form_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string Form_Resource_Edit_title {
            get {
                return ResourceManager.GetString("Form_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string Form_Resource_Export_title {
            get {
                return ResourceManager.GetString("Form_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string Form_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("Form_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string Form_Resource_Import_title {
            get {
                return ResourceManager.GetString("Form_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string Form_Resource_New_title {
            get {
                return ResourceManager.GetString("Form_Resource_New_title", resourceCulture);
            }
        }
        
        public static string Form_Resource_Reference_title {
            get {
                return ResourceManager.GetString("Form_Resource_Reference_title", resourceCulture);
            }
        }
        
        public static string Form_ResourceSet_Copy_title {
            get {
                return ResourceManager.GetString("Form_ResourceSet_Copy_title", resourceCulture);
            }
        }
        
        public static string Form_ResourceSet_Edit_title {
            get {
                return ResourceManager.GetString("Form_ResourceSet_Edit_title", resourceCulture);
            }
        }
        
        public static string Form_ResourceSet_New_title {
            get {
                return ResourceManager.GetString("Form_ResourceSet_New_title", resourceCulture);
            }
        }
        
        public static string form_Setting_title {
            get {
                return ResourceManager.GetString("form_Setting_title", resourceCulture);
            }
        }
        
        public static string ftpClientSettingsView_fileBusy_lbl {
            get {
                return ResourceManager.GetString("ftpClientSettingsView_fileBusy_lbl", resourceCulture);
            }
        }
        
        public static string ftpClientSettingsView_fileBusy_range {
            get {
                return ResourceManager.GetString("ftpClientSettingsView_fileBusy_range", resourceCulture);
            }
        }
        
        public static string ftpClientSettingsView_fileDelete_check {
            get {
                return ResourceManager.GetString("ftpClientSettingsView_fileDelete_check", resourceCulture);
            }
        }
        
        public static string ftpClientSettingsView_ftpClientEntry_lbl {
            get {
                return ResourceManager.GetString("ftpClientSettingsView_ftpClientEntry_lbl", resourceCulture);
            }
        }
        
        public static string ftpClientSettingsView_hostDown_lbl {
            get {
                return ResourceManager.GetString("ftpClientSettingsView_hostDown_lbl", resourceCulture);
            }
        }
        
        public static string ftpClientSettingsView_hostDown_range {
            get {
                return ResourceManager.GetString("ftpClientSettingsView_hostDown_range", resourceCulture);
            }
        }
        
        public static string ftpClientSettingsView_hostName_column {
            get {
                return ResourceManager.GetString("ftpClientSettingsView_hostName_column", resourceCulture);
            }
        }
        
        public static string ftpClientSettingsView_maxFileSize_lbl {
            get {
                return ResourceManager.GetString("ftpClientSettingsView_maxFileSize_lbl", resourceCulture);
            }
        }
        
        public static string ftpClientSettingsView_maxFileSize_range {
            get {
                return ResourceManager.GetString("ftpClientSettingsView_maxFileSize_range", resourceCulture);
            }
        }
        
        public static string ftpClientSettingsView_replyError_lbl {
            get {
                return ResourceManager.GetString("ftpClientSettingsView_replyError_lbl", resourceCulture);
            }
        }
        
        public static string ftpClientSettingsView_replyError_range {
            get {
                return ResourceManager.GetString("ftpClientSettingsView_replyError_range", resourceCulture);
            }
        }
        
        public static string ftpClientSettingsView_sendNLST_lbl {
            get {
                return ResourceManager.GetString("ftpClientSettingsView_sendNLST_lbl", resourceCulture);
            }
        }
        
        public static string ftpClientSettingsView_sendNLST_range {
            get {
                return ResourceManager.GetString("ftpClientSettingsView_sendNLST_range", resourceCulture);
            }
        }
        
        public static string ftpClientSettingsView_serviceStartAction_lbl {
            get {
                return ResourceManager.GetString("ftpClientSettingsView_serviceStartAction_lbl", resourceCulture);
            }
        }
        
        public static string ftpClientSettingsView_serviceStartAction_recovery_radio {
            get {
                return ResourceManager.GetString("ftpClientSettingsView_serviceStartAction_recovery_radio", resourceCulture);
            }
        }
        
        public static string ftpClientSettingsView_serviceStartAction_start_radio {
            get {
                return ResourceManager.GetString("ftpClientSettingsView_serviceStartAction_start_radio", resourceCulture);
            }
        }
        
        public static string ftpClientSettingsView_serviceStartAction_stop_radio {
            get {
                return ResourceManager.GetString("ftpClientSettingsView_serviceStartAction_stop_radio", resourceCulture);
            }
        }
        
        public static string ftpClientSettingsView_spoolDirectoryName_column {
            get {
                return ResourceManager.GetString("ftpClientSettingsView_spoolDirectoryName_column", resourceCulture);
            }
        }
        
        public static string ftpClientSettingsView_title_lbl {
            get {
                return ResourceManager.GetString("ftpClientSettingsView_title_lbl", resourceCulture);
            }
        }
        
        public static string FtpCln_Cancel_btn {
            get {
                return ResourceManager.GetString("FtpCln_Cancel_btn", resourceCulture);
            }
        }
        
        public static string FtpCln_ConnectStatus_CommError {
            get {
                return ResourceManager.GetString("FtpCln_ConnectStatus_CommError", resourceCulture);
            }
        }
        
        public static string FtpCln_ConnectStatus_Error {
            get {
                return ResourceManager.GetString("FtpCln_ConnectStatus_Error", resourceCulture);
            }
        }
        
        public static string FtpCln_ConnectStatus_Ready {
            get {
                return ResourceManager.GetString("FtpCln_ConnectStatus_Ready", resourceCulture);
            }
        }
        
        public static string FtpCln_ConnectStatus_Retrieve {
            get {
                return ResourceManager.GetString("FtpCln_ConnectStatus_Retrieve", resourceCulture);
            }
        }
        
        public static string FtpCln_ConnectStatus_Stop {
            get {
                return ResourceManager.GetString("FtpCln_ConnectStatus_Stop", resourceCulture);
            }
        }
        
        public static string FtpCln_PriRetrieve_btn {
            get {
                return ResourceManager.GetString("FtpCln_PriRetrieve_btn", resourceCulture);
            }
        }
        
        public static string FtpCln_PriRetrieveDel_btn {
            get {
                return ResourceManager.GetString("FtpCln_PriRetrieveDel_btn", resourceCulture);
            }
        }
        
        public static string FtpCln_SequenceInit_btn {
            get {
                return ResourceManager.GetString("FtpCln_SequenceInit_btn", resourceCulture);
            }
        }
        
        public static string FtpCln_ServiceForceStop_btn {
            get {
                return ResourceManager.GetString("FtpCln_ServiceForceStop_btn", resourceCulture);
            }
        }
        
        public static string FtpCln_ServiceStart_btn {
            get {
                return ResourceManager.GetString("FtpCln_ServiceStart_btn", resourceCulture);
            }
        }
        
        public static string FtpCln_ServiceStop_btn {
            get {
                return ResourceManager.GetString("FtpCln_ServiceStop_btn", resourceCulture);
            }
        }
        
        public static string FtpCln_Spool_Retrieve_End {
            get {
                return ResourceManager.GetString("FtpCln_Spool_Retrieve_End", resourceCulture);
            }
        }
    }
}
