namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {

		public static string jobSettingView_substitute_check {
			get {
				return ResourceManager.GetString("jobSettingView_substitute_check", resourceCulture);
			}
		}
		
		public static string jobSettingView_title {
			get {
				return ResourceManager.GetString("jobSettingView_title", resourceCulture);
			}
		}
		
		public static string jobSettingView_title_lbl {
			get {
				return ResourceManager.GetString("jobSettingView_title_lbl", resourceCulture);
			}
		}
		
		public static string jobSettingView_treat_check {
			get {
				return ResourceManager.GetString("jobSettingView_treat_check", resourceCulture);
			}
		}
		
		public static string jobTagFilteringBar_title {
			get {
				return ResourceManager.GetString("jobTagFilteringBar_title", resourceCulture);
			}
		}
		
		public static string LargePreview_title {
			get {
				return ResourceManager.GetString("LargePreview_title", resourceCulture);
			}
		}
		
		public static string LargePreview_title_Output {
			get {
				return ResourceManager.GetString("LargePreview_title_Output", resourceCulture);
			}
		}
		
		public static string LargePreview_title_Raster {
			get {
				return ResourceManager.GetString("LargePreview_title_Raster", resourceCulture);
			}
		}
		
		public static string launcher_columnSetting_lbl {
			get {
				return ResourceManager.GetString("launcher_columnSetting_lbl", resourceCulture);
			}
		}
		
		public static string launcher_connect_btn {
			get {
				return ResourceManager.GetString("launcher_connect_btn", resourceCulture);
			}
		}
		
		public static string launcher_connectInfo_chk {
			get {
				return ResourceManager.GetString("launcher_connectInfo_chk", resourceCulture);
			}
		}
		
		public static string launcher_consumable_chk {
			get {
				return ResourceManager.GetString("launcher_consumable_chk", resourceCulture);
			}
		}
		
		public static string launcher_jobNums_chk {
			get {
				return ResourceManager.GetString("launcher_jobNums_chk", resourceCulture);
			}
		}
		
		public static string launcher_mainWindow_title {
			get {
				return ResourceManager.GetString("launcher_mainWindow_title", resourceCulture);
			}
		}
		
		public static string launcher_preferences_btn {
			get {
				return ResourceManager.GetString("launcher_preferences_btn", resourceCulture);
			}
		}
		
		public static string launcher_preferences_lang_lbl {
			get {
				return ResourceManager.GetString("launcher_preferences_lang_lbl", resourceCulture);
			}
		}
		
		public static string launcher_preferences_title {
			get {
				return ResourceManager.GetString("launcher_preferences_title", resourceCulture);
			}
		}
		
		public static string launcher_processingJob_chk {
			get {
				return ResourceManager.GetString("launcher_processingJob_chk", resourceCulture);
			}
		}
		
		public static string launcher_XML_filter {
			get {
				return ResourceManager.GetString("launcher_XML_filter", resourceCulture);
			}
		}
		
		public static string Layout_BindOrientation_Title {
			get {
				return ResourceManager.GetString("Layout_BindOrientation_Title", resourceCulture);
			}
		}
		
		public static string Layout_Duplex_Title {
			get {
				return ResourceManager.GetString("Layout_Duplex_Title", resourceCulture);
			}
		}
		
		public static string Layout_EvenRotate_Title {
			get {
				return ResourceManager.GetString("Layout_EvenRotate_Title", resourceCulture);
			}
		}
		
		public static string Layout_FlipBackCover_Title {
			get {
				return ResourceManager.GetString("Layout_FlipBackCover_Title", resourceCulture);
			}
		}
		
		public static string Layout_NumberOfCustomSheet_range_lbl {
			get {
				return ResourceManager.GetString("Layout_NumberOfCustomSheet_range_lbl", resourceCulture);
			}
		}
		
		public static string Layout_NumberOfCustomSheet_Title {
			get {
				return ResourceManager.GetString("Layout_NumberOfCustomSheet_Title", resourceCulture);
			}
		}
		
		public static string Layout_NumberOfRelativePage_range_lbl {
			get {
				return ResourceManager.GetString("Layout_NumberOfRelativePage_range_lbl", resourceCulture);
			}
		}
		
		public static string Layout_NumberOfRelativePage_Title {
			get {
				return ResourceManager.GetString("Layout_NumberOfRelativePage_Title", resourceCulture);
			}
		}
		
		public static string Layout_RepeatAllowRotate_Title {
			get {
				return ResourceManager.GetString("Layout_RepeatAllowRotate_Title", resourceCulture);
			}
		}
		
		public static string Layout_RepeatAuto_Title {
			get {
				return ResourceManager.GetString("Layout_RepeatAuto_Title", resourceCulture);
			}
		}
		
		public static string Layout_RepeatFlipHalf_Title {
			get {
				return ResourceManager.GetString("Layout_RepeatFlipHalf_Title", resourceCulture);
			}
		}
		
		public static string Layout_RepeatLayoutEvenly_Title {
			get {
				return ResourceManager.GetString("Layout_RepeatLayoutEvenly_Title", resourceCulture);
			}
		}
		
		public static string Layout_RepeatMargin_Title {
			get {
				return ResourceManager.GetString("Layout_RepeatMargin_Title", resourceCulture);
			}
		}
		
		public static string Layout_RepeatMarginLength_Title {
			get {
				return ResourceManager.GetString("Layout_RepeatMarginLength_Title", resourceCulture);
			}
		}
		
		public static string Layout_RepeatMarginWidth_Title {
			get {
				return ResourceManager.GetString("Layout_RepeatMarginWidth_Title", resourceCulture);
			}
		}
		
		public static string LCDS_Reference_AllSelect_lbl {
			get {
				return ResourceManager.GetString("LCDS_Reference_AllSelect_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Reference_CME_lbl {
			get {
				return ResourceManager.GetString("LCDS_Reference_CME_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Reference_control_resource_lbl {
			get {
				return ResourceManager.GetString("LCDS_Reference_control_resource_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Reference_control_source_lbl {
			get {
				return ResourceManager.GetString("LCDS_Reference_control_source_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Reference_FileName_lbl {
			get {
				return ResourceManager.GetString("LCDS_Reference_FileName_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Reference_FileType_lbl {
			get {
				return ResourceManager.GetString("LCDS_Reference_FileType_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Reference_FNT_lbl {
			get {
				return ResourceManager.GetString("LCDS_Reference_FNT_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Reference_FRM_lbl {
			get {
				return ResourceManager.GetString("LCDS_Reference_FRM_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Reference_FSL_lbl {
			get {
				return ResourceManager.GetString("LCDS_Reference_FSL_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Reference_IMG_lbl {
			get {
				return ResourceManager.GetString("LCDS_Reference_IMG_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Reference_img_resource_lbl {
			get {
				return ResourceManager.GetString("LCDS_Reference_img_resource_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Reference_JDL_lbl {
			get {
				return ResourceManager.GetString("LCDS_Reference_JDL_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Reference_JSL_lbl {
			get {
				return ResourceManager.GetString("LCDS_Reference_JSL_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Reference_LGO_lbl {
			get {
				return ResourceManager.GetString("LCDS_Reference_LGO_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Reference_PDE_lbl {
			get {
				return ResourceManager.GetString("LCDS_Reference_PDE_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Reference_SYS_lbl {
			get {
				return ResourceManager.GetString("LCDS_Reference_SYS_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Reference_TIL_lbl {
			get {
				return ResourceManager.GetString("LCDS_Reference_TIL_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Reference_TST_lbl {
			get {
				return ResourceManager.GetString("LCDS_Reference_TST_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Resource_Copy_title {
			get {
				return ResourceManager.GetString("LCDS_Resource_Copy_title", resourceCulture);
			}
		}
		
		public static string LCDS_Resource_Export_title {
			get {
				return ResourceManager.GetString("LCDS_Resource_Export_title", resourceCulture);
			}
		}
		
		public static string LCDS_Resource_Import_FileSelect_All {
			get {
				return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_All", resourceCulture);
			}
		}
		
		public static string LCDS_Resource_Import_FileSelect_CME {
			get {
				return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_CME", resourceCulture);
			}
		}
		
		public static string LCDS_Resource_Import_FileSelect_FNT {
			get {
				return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_FNT", resourceCulture);
			}
		}
		
		public static string LCDS_Resource_Import_FileSelect_FRM {
			get {
				return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_FRM", resourceCulture);
			}
		}
		
		public static string LCDS_Resource_Import_FileSelect_FSL {
			get {
				return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_FSL", resourceCulture);
			}
		}
		
		public static string LCDS_Resource_Import_FileSelect_IMG {
			get {
				return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_IMG", resourceCulture);
			}
		}
		
		public static string LCDS_Resource_Import_FileSelect_JDL {
			get {
				return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_JDL", resourceCulture);
			}
		}
		
		public static string LCDS_Resource_Import_FileSelect_JSL {
			get {
				return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_JSL", resourceCulture);
			}
		}
		
		public static string LCDS_Resource_Import_FileSelect_LGO {
			get {
				return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_LGO", resourceCulture);
			}
		}
		
		public static string LCDS_Resource_Import_FileSelect_PDE {
			get {
				return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_PDE", resourceCulture);
			}
		}
		
		public static string LCDS_Resource_Import_FileSelect_SYS {
			get {
				return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_SYS", resourceCulture);
			}
		}
		
		public static string LCDS_Resource_Import_FileSelect_TIL {
			get {
				return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_TIL", resourceCulture);
			}
		}
		
		public static string LCDS_Resource_Import_FileSelect_TST {
			get {
				return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_TST", resourceCulture);
			}
		}
		
		public static string LCDS_Resource_Import_title {
			get {
				return ResourceManager.GetString("LCDS_Resource_Import_title", resourceCulture);
			}
		}
		
		public static string LCDS_Resource_Reference_title {
			get {
				return ResourceManager.GetString("LCDS_Resource_Reference_title", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_Both_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_Both_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_CME_title {
			get {
				return ResourceManager.GetString("LCDS_Sample_CME_title", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_Copies_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_Copies_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_Copies_MaxMin_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_Copies_MaxMin_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_Direction_MaxMin_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_Direction_MaxMin_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_FNT_Enlargement_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_FNT_Enlargement_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_FNT_Horizontal_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_FNT_Horizontal_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_FNT_IBMChara_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_FNT_IBMChara_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_FNT_title {
			get {
				return ResourceManager.GetString("LCDS_Sample_FNT_title", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_FNT_Vertical_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_FNT_Vertical_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_FormSize_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_FormSize_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_FRM_Direction_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_FRM_Direction_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_FRM_FormPrint_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_FRM_FormPrint_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_FRM_title {
			get {
				return ResourceManager.GetString("LCDS_Sample_FRM_title", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_Front_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_Front_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_IMG_offset_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_IMG_offset_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_IMG_Scaling_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_IMG_Scaling_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_IMG_Unit_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_IMG_Unit_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_IMG_X_Direction_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_IMG_X_Direction_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_IMG_Y_Direction_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_IMG_Y_Direction_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_JDL_title {
			get {
				return ResourceManager.GetString("LCDS_Sample_JDL_title", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_JobBehavior_hold_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_JobBehavior_hold_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_JobBehavior_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_JobBehavior_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_JobBehavior_print_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_JobBehavior_print_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_LGO_title {
			get {
				return ResourceManager.GetString("LCDS_Sample_LGO_title", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_offsetDirection_MaxMin_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_offsetDirection_MaxMin_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_PDE_title {
			get {
				return ResourceManager.GetString("LCDS_Sample_PDE_title", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_PrintDirection_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_PrintDirection_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_PrintFace_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_PrintFace_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_Scaling_MaxMin_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_Scaling_MaxMin_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_Template_lbl {
			get {
				return ResourceManager.GetString("LCDS_Sample_Template_lbl", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_TIL_title {
			get {
				return ResourceManager.GetString("LCDS_Sample_TIL_title", resourceCulture);
			}
		}
		
		public static string LCDS_Sample_TST_title {
			get {
				return ResourceManager.GetString("LCDS_Sample_TST_title", resourceCulture);
			}
		}
		
		public static string LCDS_Sapmle_IMG_title {
			get {
				return ResourceManager.GetString("LCDS_Sapmle_IMG_title", resourceCulture);
			}
		}
		
		public static string lcdsHeaderSettingView_lcdsHeader_lbl {
			get {
				return ResourceManager.GetString("lcdsHeaderSettingView_lcdsHeader_lbl", resourceCulture);
			}
		}
		
		public static string lcdsHeaderSettingView_title_lbl {
			get {
				return ResourceManager.GetString("lcdsHeaderSettingView_title_lbl", resourceCulture);
			}
		}
		
		public static string LCDSInfoPageView_title {
			get {
				return ResourceManager.GetString("LCDSInfoPageView_title", resourceCulture);
			}
		}
		
		public static string LcdsReportList_jobid_lbl {
			get {
				return ResourceManager.GetString("LcdsReportList_jobid_lbl", resourceCulture);
			}
		}
		
		public static string LcdsReportList_OpeInfo_No_Txt {
			get {
				return ResourceManager.GetString("LcdsReportList_OpeInfo_No_Txt", resourceCulture);
			}
		}
		
		public static string LcdsReportList_OpeInfo_Yes_Txt {
			get {
				return ResourceManager.GetString("LcdsReportList_OpeInfo_Yes_Txt", resourceCulture);
			}
		}
		
		public static string LcdsReportList_pageNum_title {
			get {
				return ResourceManager.GetString("LcdsReportList_pageNum_title", resourceCulture);
			}
		}
		
		public static string LcdsReportList_reportNum_lbl {
			get {
				return ResourceManager.GetString("LcdsReportList_reportNum_lbl", resourceCulture);
			}
		}
		
		public static string LcdsReportListView_Title {
			get {
				return ResourceManager.GetString("LcdsReportListView_Title", resourceCulture);
			}
		}
		
		public static string LCDSSystemPage_JobID_title {
			get {
				return ResourceManager.GetString("LCDSSystemPage_JobID_title", resourceCulture);
			}
		}
		
		public static string LCDSSystemPage_ReportNumber_lbl {
			get {
				return ResourceManager.GetString("LCDSSystemPage_ReportNumber_lbl", resourceCulture);
			}
		}
		
		public static string LCDSSystemPage_Save_btn {
			get {
				return ResourceManager.GetString("LCDSSystemPage_Save_btn", resourceCulture);
			}
		}
		
		public static string LCDSSystemPage_title {
			get {
				return ResourceManager.GetString("LCDSSystemPage_title", resourceCulture);
			}
		}
		
		public static string LCDSSystemPageSave_FileName_lbl {
			get {
				return ResourceManager.GetString("LCDSSystemPageSave_FileName_lbl", resourceCulture);
			}
		}
		
		public static string LCDSSystemPageSave_select_export_lbl {
			get {
				return ResourceManager.GetString("LCDSSystemPageSave_select_export_lbl", resourceCulture);
			}
		}
		
		public static string LCDSSystemPageSave_title {
			get {
				return ResourceManager.GetString("LCDSSystemPageSave_title", resourceCulture);
			}
		}
		
		public static string licenseInstallView_definitePeriod_radio {
			get {
				return ResourceManager.GetString("licenseInstallView_definitePeriod_radio", resourceCulture);
			}
		}
		
		public static string licenseInstallView_directInput_radio {
			get {
				return ResourceManager.GetString("licenseInstallView_directInput_radio", resourceCulture);
			}
		}
		
		public static string licenseInstallView_fileInput_radio {
			get {
				return ResourceManager.GetString("licenseInstallView_fileInput_radio", resourceCulture);
			}
		}
		
		public static string licenseInstallView_filter_licenseFile {
			get {
				return ResourceManager.GetString("licenseInstallView_filter_licenseFile", resourceCulture);
			}
		}
		
		public static string licenseInstallView_indefinitePeriod_radio {
			get {
				return ResourceManager.GetString("licenseInstallView_indefinitePeriod_radio", resourceCulture);
			}
		}
		
		public static string licenseInstallView_licenceKey_label {
			get {
				return ResourceManager.GetString("licenseInstallView_licenceKey_label", resourceCulture);
			}
		}
		
		public static string licenseInstallView_licencePeriod_label {
			get {
				return ResourceManager.GetString("licenseInstallView_licencePeriod_label", resourceCulture);
			}
		}
		
		public static string licenseInstallView_package_label {
			get {
				return ResourceManager.GetString("licenseInstallView_package_label", resourceCulture);
			}
		}
		
		public static string licenseInstallView_title {
			get {
				return ResourceManager.GetString("licenseInstallView_title", resourceCulture);
			}
		}
		
		public static string licenseSetting_title {
			get {
				return ResourceManager.GetString("licenseSetting_title", resourceCulture);
			}
		}
		
		public static string licenseSettingView_dongleid_label {
			get {
				return ResourceManager.GetString("licenseSettingView_dongleid_label", resourceCulture);
			}
		}
		
		public static string licenseSettingView_hostid_label {
			get {
				return ResourceManager.GetString("licenseSettingView_hostid_label", resourceCulture);
			}
		}
		
		public static string licenseSettingView_Install_btn {
			get {
				return ResourceManager.GetString("licenseSettingView_Install_btn", resourceCulture);
			}
		}
		
		public static string licenseSettingView_state_demo {
			get {
				return ResourceManager.GetString("licenseSettingView_state_demo", resourceCulture);
			}
		}
		
		public static string licenseSettingView_state_disable {
			get {
				return ResourceManager.GetString("licenseSettingView_state_disable", resourceCulture);
			}
		}
		
		public static string licenseSettingView_state_enable {
			get {
				return ResourceManager.GetString("licenseSettingView_state_enable", resourceCulture);
			}
		}
		
		public static string licenseSettingView_tag_core {
			get {
				return ResourceManager.GetString("licenseSettingView_tag_core", resourceCulture);
			}
		}
		
		public static string licenseSettingView_tag_option {
			get {
				return ResourceManager.GetString("licenseSettingView_tag_option", resourceCulture);
			}
		}
		
		public static string licenseSettingView_Uninstall_btn {
			get {
				return ResourceManager.GetString("licenseSettingView_Uninstall_btn", resourceCulture);
			}
		}
		
		public static string limit_Title {
			get {
				return ResourceManager.GetString("limit_Title", resourceCulture);
			}
		}
		
		public static string line_Drop_btn {
			get {
				return ResourceManager.GetString("line_Drop_btn", resourceCulture);
			}
		}
		
		public static string line_Sequential_btn {
			get {
				return ResourceManager.GetString("line_Sequential_btn", resourceCulture);
			}
		}
		
		public static string linkage_btn {
			get {
				return ResourceManager.GetString("linkage_btn", resourceCulture);
			}
		}
		
		public static string linkage_Closure_btn {
			get {
				return ResourceManager.GetString("linkage_Closure_btn", resourceCulture);
			}
		}
		
		public static string linkage_Down_descent_btn {
			get {
				return ResourceManager.GetString("linkage_Down_descent_btn", resourceCulture);
			}
		}
		
		public static string linkage_Rise_btn {
			get {
				return ResourceManager.GetString("linkage_Rise_btn", resourceCulture);
			}
		}
		
		public static string linkage_Stop_btn {
			get {
				return ResourceManager.GetString("linkage_Stop_btn", resourceCulture);
			}
		}
		
		public static string linkage_Up_descent_btn {
			get {
				return ResourceManager.GetString("linkage_Up_descent_btn", resourceCulture);
			}
		}
		
		public static string load_Rate_Display {
			get {
				return ResourceManager.GetString("load_Rate_Display", resourceCulture);
			}
		}
		
		public static string LogicalPrinterDisplayListView_title {
			get {
				return ResourceManager.GetString("LogicalPrinterDisplayListView_title", resourceCulture);
			}
		}
		
		public static string logon_heading_lbl {
			get {
				return ResourceManager.GetString("logon_heading_lbl", resourceCulture);
			}
		}
		
		public static string logon_heading_touch_lbl {
			get {
				return ResourceManager.GetString("logon_heading_touch_lbl", resourceCulture);
			}
		}
		
		public static string logon_window_title {
			get {
				return ResourceManager.GetString("logon_window_title", resourceCulture);
			}
		}
		
		public static string logonModeSetting_admin_lbl {
			get {
				return ResourceManager.GetString("logonModeSetting_admin_lbl", resourceCulture);
			}
		}
		
		public static string logonModeSetting_allow_lbl {
			get {
				return ResourceManager.GetString("logonModeSetting_allow_lbl", resourceCulture);
			}
		}
		
		public static string logonModeSetting_auto_ckeck {
			get {
				return ResourceManager.GetString("logonModeSetting_auto_ckeck", resourceCulture);
			}
		}
		
		public static string logonModeSetting_logonUser_lbl {
			get {
				return ResourceManager.GetString("logonModeSetting_logonUser_lbl", resourceCulture);
			}
		}
		
		public static string logonModeSetting_operator_lbl {
			get {
				return ResourceManager.GetString("logonModeSetting_operator_lbl", resourceCulture);
			}
		}
		
		public static string logonModeSetting_title_lbl {
			get {
				return ResourceManager.GetString("logonModeSetting_title_lbl", resourceCulture);
			}
		}
		
		public static string logonModeSetting_user_lbl {
			get {
				return ResourceManager.GetString("logonModeSetting_user_lbl", resourceCulture);
			}
		}
		
		public static string logout_logedin_text {
			get {
				return ResourceManager.GetString("logout_logedin_text", resourceCulture);
			}
		}
		
		public static string logout_window_text {
			get {
				return ResourceManager.GetString("logout_window_text", resourceCulture);
			}
		}
		
		public static string logout_window_title {
			get {
				return ResourceManager.GetString("logout_window_title", resourceCulture);
			}
		}
		
		public static string lower {
			get {
				return ResourceManager.GetString("lower", resourceCulture);
			}
		}
		
		public static string lprSettings_del_column {
			get {
				return ResourceManager.GetString("lprSettings_del_column", resourceCulture);
			}
		}
		
		public static string lprSettings_enable_column {
			get {
				return ResourceManager.GetString("lprSettings_enable_column", resourceCulture);
			}
		}
		
		public static string lprSettings_lprmAdmin_lbl {
			get {
				return ResourceManager.GetString("lprSettings_lprmAdmin_lbl", resourceCulture);
			}
		}
		
		public static string lprSettings_ref_column {
			get {
				return ResourceManager.GetString("lprSettings_ref_column", resourceCulture);
			}
		}
		
		public static string lprSettingView_client_lbl {
			get {
				return ResourceManager.GetString("lprSettingView_client_lbl", resourceCulture);
			}
		}
		
		public static string lprSettingView_data_column {
			get {
				return ResourceManager.GetString("lprSettingView_data_column", resourceCulture);
			}
		}
		
		public static string lprSettingView_input_column {
			get {
				return ResourceManager.GetString("lprSettingView_input_column", resourceCulture);
			}
		}
		
		public static string lprSettingView_ip_column {
			get {
				return ResourceManager.GetString("lprSettingView_ip_column", resourceCulture);
			}
		}
		
		public static string lprSettingView_next_btn_name {
			get {
				return ResourceManager.GetString("lprSettingView_next_btn_name", resourceCulture);
			}
		}
		
		public static string lprSettingView_output_column {
			get {
				return ResourceManager.GetString("lprSettingView_output_column", resourceCulture);
			}
		}
		
		public static string lprSettingView_perv_btn_name {
			get {
				return ResourceManager.GetString("lprSettingView_perv_btn_name", resourceCulture);
			}
		}
		
		public static string lprSettingView_Server_lbl {
			get {
				return ResourceManager.GetString("lprSettingView_Server_lbl", resourceCulture);
			}
		}
		
		public static string lprSettingView_start_lbl {
			get {
				return ResourceManager.GetString("lprSettingView_start_lbl", resourceCulture);
			}
		}
		
		public static string lprSettingView_stop_lbl {
			get {
				return ResourceManager.GetString("lprSettingView_stop_lbl", resourceCulture);
			}
		}
		
		public static string lprSettingView_title_lbl {
			get {
				return ResourceManager.GetString("lprSettingView_title_lbl", resourceCulture);
			}
		}
		
		public static string mailAddress_newAdress_btn {
			get {
				return ResourceManager.GetString("mailAddress_newAdress_btn", resourceCulture);
			}
		}
		
		public static string mailAddress_newGroup_btn {
			get {
				return ResourceManager.GetString("mailAddress_newGroup_btn", resourceCulture);
			}
		}
		
		public static string MailManager_Title {
			get {
				return ResourceManager.GetString("MailManager_Title", resourceCulture);
			}
		}
		
		public static string mailServerSettingView_auth_lbl {
			get {
				return ResourceManager.GetString("mailServerSettingView_auth_lbl", resourceCulture);
			}
		}
		
		public static string mailServerSettingView_before_lbl {
			get {
				return ResourceManager.GetString("mailServerSettingView_before_lbl", resourceCulture);
			}
		}
		
		public static string mailServerSettingView_email_lbl {
			get {
				return ResourceManager.GetString("mailServerSettingView_email_lbl", resourceCulture);
			}
		}
		
		public static string mailServerSettingView_in_port_lbl {
			get {
				return ResourceManager.GetString("mailServerSettingView_in_port_lbl", resourceCulture);
			}
		}
		
		public static string mailServerSettingView_in_request_lbl {
			get {
				return ResourceManager.GetString("mailServerSettingView_in_request_lbl", resourceCulture);
			}
		}
		
		public static string mailServerSettingView_in_timeout_lbl {
			get {
				return ResourceManager.GetString("mailServerSettingView_in_timeout_lbl", resourceCulture);
			}
		}
		
		public static string mailServerSettingView_incoming_lbl {
			get {
				return ResourceManager.GetString("mailServerSettingView_incoming_lbl", resourceCulture);
			}
		}
		
		public static string mailServerSettingView_login_lbl {
			get {
				return ResourceManager.GetString("mailServerSettingView_login_lbl", resourceCulture);
			}
		}
		
		public static string mailServerSettingView_method_lbl {
			get {
				return ResourceManager.GetString("mailServerSettingView_method_lbl", resourceCulture);
			}
		}
		
		public static string mailServerSettingView_out_port_lbl {
			get {
				return ResourceManager.GetString("mailServerSettingView_out_port_lbl", resourceCulture);
			}
		}
		
		public static string mailServerSettingView_out_request_lbl {
			get {
				return ResourceManager.GetString("mailServerSettingView_out_request_lbl", resourceCulture);
			}
		}
		
		public static string mailServerSettingView_out_timeout_lbl {
			get {
				return ResourceManager.GetString("mailServerSettingView_out_timeout_lbl", resourceCulture);
			}
		}
		
		public static string mailServerSettingView_outgoing_lbl {
			get {
				return ResourceManager.GetString("mailServerSettingView_outgoing_lbl", resourceCulture);
			}
		}
	}
}
