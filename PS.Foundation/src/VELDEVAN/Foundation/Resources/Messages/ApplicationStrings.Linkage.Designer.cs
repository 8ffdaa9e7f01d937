namespace VELDEVAN.Foundation.Resources.Messages {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ApplicationStrings {
        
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
        
        public static string LCDS_Sample_Imposition_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_Imposition_lbl", resourceCulture);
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
        
        public static string LCDS_Sample_OutputTray_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_OutputTray_lbl", resourceCulture);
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
        
        public static string LCDSJobInfoSave_title {
            get {
                return ResourceManager.GetString("LCDSJobInfoSave_title", resourceCulture);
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
        
        public static string Left_side_dot {
            get {
                return ResourceManager.GetString("Left_side_dot", resourceCulture);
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
        
        public static string Life_Text {
            get {
                return ResourceManager.GetString("Life_Text", resourceCulture);
            }
        }
        
        public static string Lighting_Action_Check_lbl {
            get {
                return ResourceManager.GetString("Lighting_Action_Check_lbl", resourceCulture);
            }
        }
        
        public static string Lighting_Color_lbl {
            get {
                return ResourceManager.GetString("Lighting_Color_lbl", resourceCulture);
            }
        }
        
        public static string Lighting_Off_btn {
            get {
                return ResourceManager.GetString("Lighting_Off_btn", resourceCulture);
            }
        }
        
        public static string Lighting_Pattern_lbl {
            get {
                return ResourceManager.GetString("Lighting_Pattern_lbl", resourceCulture);
            }
        }
        
        public static string Lighting_Up_btn {
            get {
                return ResourceManager.GetString("Lighting_Up_btn", resourceCulture);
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
        
        public static string LinkageSingleChange_Air {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Air", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_All {
            get {
                return ResourceManager.GetString("LinkageSingleChange_All", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_BufferPump {
            get {
                return ResourceManager.GetString("LinkageSingleChange_BufferPump", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Category_AtmosphereSV {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Category_AtmosphereSV", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Category_Blade {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Category_Blade", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Category_BufferTank {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Category_BufferTank", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Category_DistributionTank {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Category_DistributionTank", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Category_Headbox {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Category_Headbox", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Category_PressSV {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Category_PressSV", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Category_PurgeSV {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Category_PurgeSV", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Category_PurifiedWater {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Category_PurifiedWater", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Category_VacuumPomp {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Category_VacuumPomp", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Category_WashCover {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Category_WashCover", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Cleaning {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Cleaning", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Close {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Close", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_DegassingPump {
            get {
                return ResourceManager.GetString("LinkageSingleChange_DegassingPump", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Manifold {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Manifold", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_AC {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_AC", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_AK {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_AK", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_AM {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_AM", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_AtmosphereSV {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_AtmosphereSV", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_AY {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_AY", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_BC {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_BC", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_BK {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_BK", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_BM {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_BM", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_BufferC {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_BufferC", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_BufferK {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_BufferK", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_BufferM {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_BufferM", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_BufferTank {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_BufferTank", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_BufferY {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_BufferY", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_BY {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_BY", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_CleaningA {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_CleaningA", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_CleaningB {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_CleaningB", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_CleaningDropletAC {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_CleaningDropletAC", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_CleaningDropletAK {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_CleaningDropletAK", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_CleaningDropletAM {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_CleaningDropletAM", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_CleaningDropletAY {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_CleaningDropletAY", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_CleaningDropletBC {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_CleaningDropletBC", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_CleaningDropletBK {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_CleaningDropletBK", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_CleaningDropletBM {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_CleaningDropletBM", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_CleaningDropletBY {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_CleaningDropletBY", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_Deaeration {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_Deaeration", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_DistributionTank {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_DistributionTank", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_DownBlade {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_DownBlade", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_Headbox {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_Headbox", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_HeadboxSV {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_HeadboxSV", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_HeadboxSV_AC {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_HeadboxSV_AC", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_HeadboxSV_AK {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_HeadboxSV_AK", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_HeadboxSV_AM {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_HeadboxSV_AM", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_HeadboxSV_AY {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_HeadboxSV_AY", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_HeadboxSV_BC {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_HeadboxSV_BC", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_HeadboxSV_BK {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_HeadboxSV_BK", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_HeadboxSV_BM {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_HeadboxSV_BM", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_HeadboxSV_BY {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_HeadboxSV_BY", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_INAirAC {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_INAirAC", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_INAirAK {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_INAirAK", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_INAirAM {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_INAirAM", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_INAirAY {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_INAirAY", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_INAirBC {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_INAirBC", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_INAirBK {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_INAirBK", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_INAirBM {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_INAirBM", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_INAirBY {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_INAirBY", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_INManifoldACMY {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_INManifoldACMY", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_INManifoldAK {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_INManifoldAK", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_INManifoldBCMY {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_INManifoldBCMY", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_INManifoldBK {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_INManifoldBK", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_INManifoldCMY {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_INManifoldCMY", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_INManifoldK {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_INManifoldK", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_OUTAirAC {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_OUTAirAC", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_OUTAirAK {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_OUTAirAK", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_OUTAirAM {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_OUTAirAM", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_OUTAirAY {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_OUTAirAY", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_OUTAirBC {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_OUTAirBC", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_OUTAirBK {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_OUTAirBK", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_OUTAirBM {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_OUTAirBM", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_OUTAirBY {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_OUTAirBY", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_OUTManifoldACMY {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_OUTManifoldACMY", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_OUTManifoldAK {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_OUTManifoldAK", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_OUTManifoldBCMY {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_OUTManifoldBCMY", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_OUTManifoldBK {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_OUTManifoldBK", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_OUTManifoldCMY {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_OUTManifoldCMY", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_OUTManifoldK {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_OUTManifoldK", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_PressSV {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_PressSV", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_PurgeA {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_PurgeA", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_PurgeB {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_PurgeB", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_PurgeSV {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_PurgeSV", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_PurifiedWater {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_PurifiedWater", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_ReliefSV {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_ReliefSV", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module_UpBlade {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module_UpBlade", resourceCulture);
            }
        }
    }
}
