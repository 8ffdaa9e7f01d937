namespace VELDEVAN.Foundation.Resources.Messages {
    /// <summary>
    ///   класс ресурсов с типизированными ссылками на строки для поиска и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class TabStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TabStrings() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VELDEVAN.Foundation.Resources.Messages.TabStrings", typeof(TabStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string __comment__ {
            get {
                return ResourceManager.GetString("__comment__", resourceCulture);
            }
        }
        
        public static string __ReservedForDDC__18 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__18", resourceCulture);
            }
        }
        
        public static string __ReservedForDDC__19 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__19", resourceCulture);
            }
        }
        
        public static string __ReservedForDDC__20 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__20", resourceCulture);
            }
        }
        
        public static string __ReservedForDDC__5 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__5", resourceCulture);
            }
        }
        
        public static string __ReservedForDDC__6 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__6", resourceCulture);
            }
        }
        
        public static string __ReservedForDDC__7 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__7", resourceCulture);
            }
        }
        
        public static string __ReservedForDDC__8 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__8", resourceCulture);
            }
        }
        
        public static string __ReservedForDDC__9 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__9", resourceCulture);
            }
        }
        
        public static string BindFoldPrintTypeView_Title {
            get {
                return ResourceManager.GetString("BindFoldPrintTypeView_Title", resourceCulture);
            }
        }
        
        public static string BoxManager_Mail {
            get {
                return ResourceManager.GetString("BoxManager_Mail", resourceCulture);
            }
        }
        
        public static string BoxManager_Preview {
            get {
                return ResourceManager.GetString("BoxManager_Preview", resourceCulture);
            }
        }
        
        public static string BoxManager_Scan {
            get {
                return ResourceManager.GetString("BoxManager_Scan", resourceCulture);
            }
        }
        
        public static string CalibrationManager_AdjustScanner {
            get {
                return ResourceManager.GetString("CalibrationManager_AdjustScanner", resourceCulture);
            }
        }
        
        public static string CalibrationManager_Calibration {
            get {
                return ResourceManager.GetString("CalibrationManager_Calibration", resourceCulture);
            }
        }
        
        public static string CalibrationManager_CalibrationNote {
            get {
                return ResourceManager.GetString("CalibrationManager_CalibrationNote", resourceCulture);
            }
        }
        
        public static string CalibrationManager_Scan {
            get {
                return ResourceManager.GetString("CalibrationManager_Scan", resourceCulture);
            }
        }
        
        public static string CalibrationManager_Target {
            get {
                return ResourceManager.GetString("CalibrationManager_Target", resourceCulture);
            }
        }
        
        public static string ColorAdjustProfile_ColorReplace {
            get {
                return ResourceManager.GetString("ColorAdjustProfile_ColorReplace", resourceCulture);
            }
        }
        
        public static string ColorAdjustProfile_DensityAdjust {
            get {
                return ResourceManager.GetString("ColorAdjustProfile_DensityAdjust", resourceCulture);
            }
        }
        
        public static string ColorAdjustProfile_UserAdjust {
            get {
                return ResourceManager.GetString("ColorAdjustProfile_UserAdjust", resourceCulture);
            }
        }
        
        public static string ColorResource_Calibration {
            get {
                return ResourceManager.GetString("ColorResource_Calibration", resourceCulture);
            }
        }
        
        public static string ColorResource_CMS {
            get {
                return ResourceManager.GetString("ColorResource_CMS", resourceCulture);
            }
        }
        
        public static string ColorResource_CMSWF {
            get {
                return ResourceManager.GetString("ColorResource_CMSWF", resourceCulture);
            }
        }
        
        public static string ColorResource_ColorAdjust {
            get {
                return ResourceManager.GetString("ColorResource_ColorAdjust", resourceCulture);
            }
        }
        
        public static string ColorResource_ColorReplace {
            get {
                return ResourceManager.GetString("ColorResource_ColorReplace", resourceCulture);
            }
        }
        
        public static string ColorResource_ColorReplaceQuality {
            get {
                return ResourceManager.GetString("ColorResource_ColorReplaceQuality", resourceCulture);
            }
        }
        
        public static string ColorResource_FullColor1_GrayScale {
            get {
                return ResourceManager.GetString("ColorResource_FullColor1_GrayScale", resourceCulture);
            }
        }
        
        public static string ColorResource_FullColor2_3 {
            get {
                return ResourceManager.GetString("ColorResource_FullColor2_3", resourceCulture);
            }
        }
        
        public static string ColorResource_ScannerProfile {
            get {
                return ResourceManager.GetString("ColorResource_ScannerProfile", resourceCulture);
            }
        }
        
        public static string ColorResource_SpotColor {
            get {
                return ResourceManager.GetString("ColorResource_SpotColor", resourceCulture);
            }
        }
        
        public static string ComLogs_receive {
            get {
                return ResourceManager.GetString("ComLogs_receive", resourceCulture);
            }
        }
        
        public static string ComLogs_send {
            get {
                return ResourceManager.GetString("ComLogs_send", resourceCulture);
            }
        }
        
        public static string ComLogs_transfer {
            get {
                return ResourceManager.GetString("ComLogs_transfer", resourceCulture);
            }
        }
        
        public static string CommonProfileManagerView_ColorimetryFile {
            get {
                return ResourceManager.GetString("CommonProfileManagerView_ColorimetryFile", resourceCulture);
            }
        }
        
        public static string CommonProfileManagerView_IccProfile {
            get {
                return ResourceManager.GetString("CommonProfileManagerView_IccProfile", resourceCulture);
            }
        }
        
        public static string Console_ConsoleLog {
            get {
                return ResourceManager.GetString("Console_ConsoleLog", resourceCulture);
            }
        }
        
        public static string DeviceLinkNewDlg_File {
            get {
                return ResourceManager.GetString("DeviceLinkNewDlg_File", resourceCulture);
            }
        }
        
        public static string DeviceLinkNewDlg_KColor {
            get {
                return ResourceManager.GetString("DeviceLinkNewDlg_KColor", resourceCulture);
            }
        }
        
        public static string DeviceLinkNewDlg_Others {
            get {
                return ResourceManager.GetString("DeviceLinkNewDlg_Others", resourceCulture);
            }
        }
        
        public static string DeviceLinkNewDlg_PaperColor {
            get {
                return ResourceManager.GetString("DeviceLinkNewDlg_PaperColor", resourceCulture);
            }
        }
        
        public static string DeviceLinkNewDlg_TargetAdjust {
            get {
                return ResourceManager.GetString("DeviceLinkNewDlg_TargetAdjust", resourceCulture);
            }
        }
        
        public static string DeviceLinkNewDlg_Toner {
            get {
                return ResourceManager.GetString("DeviceLinkNewDlg_Toner", resourceCulture);
            }
        }
        
        public static string DeviceProfileManagerView_Cmyk {
            get {
                return ResourceManager.GetString("DeviceProfileManagerView_Cmyk", resourceCulture);
            }
        }
        
        public static string DeviceProfileManagerView_Rgb {
            get {
                return ResourceManager.GetString("DeviceProfileManagerView_Rgb", resourceCulture);
            }
        }
        
        public static string Imposition_MarkItem_Edit {
            get {
                return ResourceManager.GetString("Imposition_MarkItem_Edit", resourceCulture);
            }
        }
        
        public static string Imposition_PageMarkItem_Edit {
            get {
                return ResourceManager.GetString("Imposition_PageMarkItem_Edit", resourceCulture);
            }
        }
        
        public static string Imposition_Placement_Setting {
            get {
                return ResourceManager.GetString("Imposition_Placement_Setting", resourceCulture);
            }
        }
        
        public static string InkEstimation_InkEst_AllPage_Result {
            get {
                return ResourceManager.GetString("InkEstimation_InkEst_AllPage_Result", resourceCulture);
            }
        }
        
        public static string InkEstimation_InkEst_Condition {
            get {
                return ResourceManager.GetString("InkEstimation_InkEst_Condition", resourceCulture);
            }
        }
        
        public static string InkEstimation_InkEst_Job_Result {
            get {
                return ResourceManager.GetString("InkEstimation_InkEst_Job_Result", resourceCulture);
            }
        }
        
        public static string InkEstimation_InkEst_Page_Result {
            get {
                return ResourceManager.GetString("InkEstimation_InkEst_Page_Result", resourceCulture);
            }
        }
        
        public static string InspectionEquipment_AreaRegistration {
            get {
                return ResourceManager.GetString("InspectionEquipment_AreaRegistration", resourceCulture);
            }
        }
        
        public static string InspectionEquipment_InspectionMethod {
            get {
                return ResourceManager.GetString("InspectionEquipment_InspectionMethod", resourceCulture);
            }
        }
        
        public static string InspectionEquipment_SettingList {
            get {
                return ResourceManager.GetString("InspectionEquipment_SettingList", resourceCulture);
            }
        }
        
        public static string JobDetailView_OriginalThumbnail {
            get {
                return ResourceManager.GetString("JobDetailView_OriginalThumbnail", resourceCulture);
            }
        }
        
        public static string JobDetailView_RasterThumbnail {
            get {
                return ResourceManager.GetString("JobDetailView_RasterThumbnail", resourceCulture);
            }
        }
        
        public static string JobListPane_Error {
            get {
                return ResourceManager.GetString("JobListPane_Error", resourceCulture);
            }
        }
        
        public static string JobListPane_Processing {
            get {
                return ResourceManager.GetString("JobListPane_Processing", resourceCulture);
            }
        }
        
        public static string JobListSetting_Button {
            get {
                return ResourceManager.GetString("JobListSetting_Button", resourceCulture);
            }
        }
        
        public static string JobListSetting_ListItems {
            get {
                return ResourceManager.GetString("JobListSetting_ListItems", resourceCulture);
            }
        }
        
        public static string JobManager_CompleteJobList_tab {
            get {
                return ResourceManager.GetString("JobManager_CompleteJobList_tab", resourceCulture);
            }
        }
        
        public static string JobManager_ErrorJobList_tab {
            get {
                return ResourceManager.GetString("JobManager_ErrorJobList_tab", resourceCulture);
            }
        }
        
        public static string JobManager_HoldJobList_tab {
            get {
                return ResourceManager.GetString("JobManager_HoldJobList_tab", resourceCulture);
            }
        }
        
        public static string JobManager_JobLog_tab {
            get {
                return ResourceManager.GetString("JobManager_JobLog_tab", resourceCulture);
            }
        }
        
        public static string JobManager_ProcessingJobList_tab {
            get {
                return ResourceManager.GetString("JobManager_ProcessingJobList_tab", resourceCulture);
            }
        }
        
        public static string JobManagerTouch_Fenviro_CompleteJobList_tab {
            get {
                return ResourceManager.GetString("JobManagerTouch_Fenviro_CompleteJobList_tab", resourceCulture);
            }
        }
        
        public static string JobManagerTouch_Fenviro_ErrorJobList_tab {
            get {
                return ResourceManager.GetString("JobManagerTouch_Fenviro_ErrorJobList_tab", resourceCulture);
            }
        }
        
        public static string JobManagerTouch_Fenviro_HoldJobList_tab {
            get {
                return ResourceManager.GetString("JobManagerTouch_Fenviro_HoldJobList_tab", resourceCulture);
            }
        }
        
        public static string JobManagerTouch_Fenviro_ProcessingJobList_tab {
            get {
                return ResourceManager.GetString("JobManagerTouch_Fenviro_ProcessingJobList_tab", resourceCulture);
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
        
        public static string JobResource_AFPDS {
            get {
                return ResourceManager.GetString("JobResource_AFPDS", resourceCulture);
            }
        }
        
        public static string JobResource_BackViewTab {
            get {
                return ResourceManager.GetString("JobResource_BackViewTab", resourceCulture);
            }
        }
        
        public static string JobResource_ClearPattern {
            get {
                return ResourceManager.GetString("JobResource_ClearPattern", resourceCulture);
            }
        }
        
        public static string JobResource_ColorPatch {
            get {
                return ResourceManager.GetString("JobResource_ColorPatch", resourceCulture);
            }
        }
        
        public static string JobResource_CustomImposition {
            get {
                return ResourceManager.GetString("JobResource_CustomImposition", resourceCulture);
            }
        }
        
        public static string JobResource_CustomNote {
            get {
                return ResourceManager.GetString("JobResource_CustomNote", resourceCulture);
            }
        }
        
        public static string JobResource_Form {
            get {
                return ResourceManager.GetString("JobResource_Form", resourceCulture);
            }
        }
        
        public static string JobResource_Imposition {
            get {
                return ResourceManager.GetString("JobResource_Imposition", resourceCulture);
            }
        }
        
        public static string JobResource_Inspection {
            get {
                return ResourceManager.GetString("JobResource_Inspection", resourceCulture);
            }
        }
        
        public static string JobResource_InspectionLevel {
            get {
                return ResourceManager.GetString("JobResource_InspectionLevel", resourceCulture);
            }
        }
        
        public static string JobResource_IPDS {
            get {
                return ResourceManager.GetString("JobResource_IPDS", resourceCulture);
            }
        }
        
        public static string JobResource_Lcds {
            get {
                return ResourceManager.GetString("JobResource_Lcds", resourceCulture);
            }
        }
        
        public static string JobResource_MemoTab {
            get {
                return ResourceManager.GetString("JobResource_MemoTab", resourceCulture);
            }
        }
        
        public static string JobResource_Note {
            get {
                return ResourceManager.GetString("JobResource_Note", resourceCulture);
            }
        }
        
        public static string JobResource_Pagination {
            get {
                return ResourceManager.GetString("JobResource_Pagination", resourceCulture);
            }
        }
        
        public static string JobResource_PCL {
            get {
                return ResourceManager.GetString("JobResource_PCL", resourceCulture);
            }
        }
        
        public static string JobResource_SpecialToner {
            get {
                return ResourceManager.GetString("JobResource_SpecialToner", resourceCulture);
            }
        }
        
        public static string JobResource_Trapping {
            get {
                return ResourceManager.GetString("JobResource_Trapping", resourceCulture);
            }
        }
        
        public static string JobResource_UserRegistmark {
            get {
                return ResourceManager.GetString("JobResource_UserRegistmark", resourceCulture);
            }
        }
        
        public static string JobResource_UserRegistMarkPageNo {
            get {
                return ResourceManager.GetString("JobResource_UserRegistMarkPageNo", resourceCulture);
            }
        }
        
        public static string JobResource_Watermark {
            get {
                return ResourceManager.GetString("JobResource_Watermark", resourceCulture);
            }
        }
        
        public static string JobResourceSet {
            get {
                return ResourceManager.GetString("JobResourceSet", resourceCulture);
            }
        }
        
        public static string JobRscIPDSTabJobSetting {
            get {
                return ResourceManager.GetString("JobRscIPDSTabJobSetting", resourceCulture);
            }
        }
        
        public static string JobRscIPDSTabStacker {
            get {
                return ResourceManager.GetString("JobRscIPDSTabStacker", resourceCulture);
            }
        }
        
        public static string JobRscIPDSTabTray {
            get {
                return ResourceManager.GetString("JobRscIPDSTabTray", resourceCulture);
            }
        }
        
        public static string LayoutTemplatesView_Title {
            get {
                return ResourceManager.GetString("LayoutTemplatesView_Title", resourceCulture);
            }
        }
        
        public static string LCDSJobInfo_ExPage {
            get {
                return ResourceManager.GetString("LCDSJobInfo_ExPage", resourceCulture);
            }
        }
        
        public static string LCDSJobInfo_GraphicSummary {
            get {
                return ResourceManager.GetString("LCDSJobInfo_GraphicSummary", resourceCulture);
            }
        }
        
        public static string LCDSJobInfo_OpeInfo {
            get {
                return ResourceManager.GetString("LCDSJobInfo_OpeInfo", resourceCulture);
            }
        }
        
        public static string LCDSJobInfo_Warning {
            get {
                return ResourceManager.GetString("LCDSJobInfo_Warning", resourceCulture);
            }
        }
        
        public static string MailManager_AddressBook {
            get {
                return ResourceManager.GetString("MailManager_AddressBook", resourceCulture);
            }
        }
        
        public static string MailManager_Receive {
            get {
                return ResourceManager.GetString("MailManager_Receive", resourceCulture);
            }
        }
        
        public static string MailManager_Send {
            get {
                return ResourceManager.GetString("MailManager_Send", resourceCulture);
            }
        }
        
        public static string MailServerView_Incoming {
            get {
                return ResourceManager.GetString("MailServerView_Incoming", resourceCulture);
            }
        }
        
        public static string MailServerView_Outgoing {
            get {
                return ResourceManager.GetString("MailServerView_Outgoing", resourceCulture);
            }
        }
        
        public static string MainIOTInfo_PrinterMessage {
            get {
                return ResourceManager.GetString("MainIOTInfo_PrinterMessage", resourceCulture);
            }
        }
        
        public static string Maintenance_AMTOTest {
            get {
                return ResourceManager.GetString("Maintenance_AMTOTest", resourceCulture);
            }
        }
        
        public static string Maintenance_AttentionLightTest {
            get {
                return ResourceManager.GetString("Maintenance_AttentionLightTest", resourceCulture);
            }
        }
        
        public static string Maintenance_Consume_Ce {
            get {
                return ResourceManager.GetString("Maintenance_Consume_Ce", resourceCulture);
            }
        }
        
        public static string Maintenance_ControlInfo {
            get {
                return ResourceManager.GetString("Maintenance_ControlInfo", resourceCulture);
            }
        }
        
        public static string Maintenance_MechaComTest {
            get {
                return ResourceManager.GetString("Maintenance_MechaComTest", resourceCulture);
            }
        }
        
        public static string Maintenance_PDICTest {
            get {
                return ResourceManager.GetString("Maintenance_PDICTest", resourceCulture);
            }
        }
        
        public static string Maintenance_PrinterCompose {
            get {
                return ResourceManager.GetString("Maintenance_PrinterCompose", resourceCulture);
            }
        }
        
        public static string Maintenance_PrintTest {
            get {
                return ResourceManager.GetString("Maintenance_PrintTest", resourceCulture);
            }
        }
        
        public static string Maintenance_Test {
            get {
                return ResourceManager.GetString("Maintenance_Test", resourceCulture);
            }
        }
        
        public static string media_cf_basis_tab_title {
            get {
                return ResourceManager.GetString("media_cf_basis_tab_title", resourceCulture);
            }
        }
        
        public static string media_cf_markprint_tab_title {
            get {
                return ResourceManager.GetString("media_cf_markprint_tab_title", resourceCulture);
            }
        }
        
        public static string media_cf_pagenumber_tab_title {
            get {
                return ResourceManager.GetString("media_cf_pagenumber_tab_title", resourceCulture);
            }
        }
        
        public static string media_cf_preprint_tab_title {
            get {
                return ResourceManager.GetString("media_cf_preprint_tab_title", resourceCulture);
            }
        }
        
        public static string media_cf_preview_tab_title {
            get {
                return ResourceManager.GetString("media_cf_preview_tab_title", resourceCulture);
            }
        }
        
        public static string MediaLib_BadNozzleCorrect_tab {
            get {
                return ResourceManager.GetString("MediaLib_BadNozzleCorrect_tab", resourceCulture);
            }
        }
        
        public static string MediaLib_BasisInfo_tab {
            get {
                return ResourceManager.GetString("MediaLib_BasisInfo_tab", resourceCulture);
            }
        }
        
        public static string MediaLib_ILSUpdate_tab {
            get {
                return ResourceManager.GetString("MediaLib_ILSUpdate_tab", resourceCulture);
            }
        }
        
        public static string MediaLib_MarkPrint_tab {
            get {
                return ResourceManager.GetString("MediaLib_MarkPrint_tab", resourceCulture);
            }
        }
        
        public static string MediaLib_PageNumber_tab {
            get {
                return ResourceManager.GetString("MediaLib_PageNumber_tab", resourceCulture);
            }
        }
        
        public static string MediaLib_PrePrintInfo_tab {
            get {
                return ResourceManager.GetString("MediaLib_PrePrintInfo_tab", resourceCulture);
            }
        }
        
        public static string MediaLib_Preview_tab {
            get {
                return ResourceManager.GetString("MediaLib_Preview_tab", resourceCulture);
            }
        }
        
        public static string MediaLib_ResourceProp_Preview {
            get {
                return ResourceManager.GetString("MediaLib_ResourceProp_Preview", resourceCulture);
            }
        }
        
        public static string MediaLib_ResourceProp_Setting {
            get {
                return ResourceManager.GetString("MediaLib_ResourceProp_Setting", resourceCulture);
            }
        }
        
        public static string MediaLib_SiderayDial {
            get {
                return ResourceManager.GetString("MediaLib_SiderayDial", resourceCulture);
            }
        }
        
        public static string OutputManagerView_PinterStandardQuality {
            get {
                return ResourceManager.GetString("OutputManagerView_PinterStandardQuality", resourceCulture);
            }
        }
        
        public static string PaperSettingView_Title {
            get {
                return ResourceManager.GetString("PaperSettingView_Title", resourceCulture);
            }
        }
        
        public static string PaperSetupManagerNew_MakeSure {
            get {
                return ResourceManager.GetString("PaperSetupManagerNew_MakeSure", resourceCulture);
            }
        }
        
        public static string PaperSetupManagerNew_MarkPrint {
            get {
                return ResourceManager.GetString("PaperSetupManagerNew_MarkPrint", resourceCulture);
            }
        }
        
        public static string PaperSetupManagerNew_PageNo {
            get {
                return ResourceManager.GetString("PaperSetupManagerNew_PageNo", resourceCulture);
            }
        }
        
        public static string PaperSetupManagerNew_PrinterInfo {
            get {
                return ResourceManager.GetString("PaperSetupManagerNew_PrinterInfo", resourceCulture);
            }
        }
        
        public static string PrinterResource_Cluster {
            get {
                return ResourceManager.GetString("PrinterResource_Cluster", resourceCulture);
            }
        }
        
        public static string PrinterResource_MediaLibrary {
            get {
                return ResourceManager.GetString("PrinterResource_MediaLibrary", resourceCulture);
            }
        }
        
        public static string PrinterResource_PaperSize {
            get {
                return ResourceManager.GetString("PrinterResource_PaperSize", resourceCulture);
            }
        }
        
        public static string PrinterResource_PaperSizeManager {
            get {
                return ResourceManager.GetString("PrinterResource_PaperSizeManager", resourceCulture);
            }
        }
        
        public static string PrinterResource_TrayManager {
            get {
                return ResourceManager.GetString("PrinterResource_TrayManager", resourceCulture);
            }
        }
        
        public static string PrinterSetupManagerNew_HeaderAdjust {
            get {
                return ResourceManager.GetString("PrinterSetupManagerNew_HeaderAdjust", resourceCulture);
            }
        }
        
        public static string PrinterSetupManagerNew_HeaderPos {
            get {
                return ResourceManager.GetString("PrinterSetupManagerNew_HeaderPos", resourceCulture);
            }
        }
        
        public static string PrinterSetupManagerNew_PrinterHeader {
            get {
                return ResourceManager.GetString("PrinterSetupManagerNew_PrinterHeader", resourceCulture);
            }
        }
        
        public static string PrinterSetupManagerNew_Roller {
            get {
                return ResourceManager.GetString("PrinterSetupManagerNew_Roller", resourceCulture);
            }
        }
        
        public static string PrinterSetupManagerNew_SpeedAdjust {
            get {
                return ResourceManager.GetString("PrinterSetupManagerNew_SpeedAdjust", resourceCulture);
            }
        }
        
        public static string PrintMrg_Consume {
            get {
                return ResourceManager.GetString("PrintMrg_Consume", resourceCulture);
            }
        }
        
        public static string PrintMrg_Consume_ReplacedHistory {
            get {
                return ResourceManager.GetString("PrintMrg_Consume_ReplacedHistory", resourceCulture);
            }
        }
        
        public static string PrintMrg_Consume_User {
            get {
                return ResourceManager.GetString("PrintMrg_Consume_User", resourceCulture);
            }
        }
        
        public static string PrintMrg_Density_PositionAdjust {
            get {
                return ResourceManager.GetString("PrintMrg_Density_PositionAdjust", resourceCulture);
            }
        }
        
        public static string PrintMrg_PaperPathLength {
            get {
                return ResourceManager.GetString("PrintMrg_PaperPathLength", resourceCulture);
            }
        }
        
        public static string PrintMrg_PositionAdjust {
            get {
                return ResourceManager.GetString("PrintMrg_PositionAdjust", resourceCulture);
            }
        }
        
        public static string PrintMrg_PrinterAdjust {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust", resourceCulture);
            }
        }
        
        public static string PrintMrg_PrinterAdjust_HeadCorrection {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust_HeadCorrection", resourceCulture);
            }
        }
        
        public static string PrintMrg_PrinterAdjust_HeadHeart {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust_HeadHeart", resourceCulture);
            }
        }
        
        public static string PrintMrg_PrinterAdjust_HeadLocal {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust_HeadLocal", resourceCulture);
            }
        }
        
        public static string PrintMrg_PrinterAdjust_Motor {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust_Motor", resourceCulture);
            }
        }
        
        public static string PrintMrg_PrinterAdjust_Output {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust_Output", resourceCulture);
            }
        }
        
        public static string PrintMrg_PrinterAdjust_PrintHead {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust_PrintHead", resourceCulture);
            }
        }
        
        public static string PrintMrg_PrinterAdjust_Sensor {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust_Sensor", resourceCulture);
            }
        }
        
        public static string PrintMrg_PrinterAdjust_SpeedCorrection {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust_SpeedCorrection", resourceCulture);
            }
        }
        
        public static string PrintMrg_PrinterAdjust_TankHeart {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust_TankHeart", resourceCulture);
            }
        }
        
        public static string PrintMrg_PrinterConstitution {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterConstitution", resourceCulture);
            }
        }
        
        public static string PrintMrg_PrinterResource {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterResource", resourceCulture);
            }
        }
        
        public static string PrintMrg_PrinterResource_PaperSetting {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterResource_PaperSetting", resourceCulture);
            }
        }
        
        public static string PrintMrg_PrinterResource_PaperSize {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterResource_PaperSize", resourceCulture);
            }
        }
        
        public static string PrintMrg_PrinterResource_PrinterConfig {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterResource_PrinterConfig", resourceCulture);
            }
        }
        
        public static string PrintMrg_PrintMode {
            get {
                return ResourceManager.GetString("PrintMrg_PrintMode", resourceCulture);
            }
        }
        
        public static string PrintMrg_Purge {
            get {
                return ResourceManager.GetString("PrintMrg_Purge", resourceCulture);
            }
        }
        
        public static string PrintMrg_Purge_Auto {
            get {
                return ResourceManager.GetString("PrintMrg_Purge_Auto", resourceCulture);
            }
        }
        
        public static string PrintMrg_Purge_HeadOperation {
            get {
                return ResourceManager.GetString("PrintMrg_Purge_HeadOperation", resourceCulture);
            }
        }
        
        public static string PrintMrg_Purge_Monitor {
            get {
                return ResourceManager.GetString("PrintMrg_Purge_Monitor", resourceCulture);
            }
        }
        
        public static string PrintMrg_RollerAction {
            get {
                return ResourceManager.GetString("PrintMrg_RollerAction", resourceCulture);
            }
        }
        
        public static string PrintMrg_SystemConfiguration {
            get {
                return ResourceManager.GetString("PrintMrg_SystemConfiguration", resourceCulture);
            }
        }
        
        public static string PrintMrg_SystemConfiguration_BaseSetting {
            get {
                return ResourceManager.GetString("PrintMrg_SystemConfiguration_BaseSetting", resourceCulture);
            }
        }
        
        public static string PrintMrg_SystemConfiguration_DryerSetting {
            get {
                return ResourceManager.GetString("PrintMrg_SystemConfiguration_DryerSetting", resourceCulture);
            }
        }
        
        public static string PrintMrg_SystemConfiguration_PaperFeedSetting {
            get {
                return ResourceManager.GetString("PrintMrg_SystemConfiguration_PaperFeedSetting", resourceCulture);
            }
        }
        
        public static string PrintMrg_SystemConfiguration_SpecificSetting {
            get {
                return ResourceManager.GetString("PrintMrg_SystemConfiguration_SpecificSetting", resourceCulture);
            }
        }
        
        public static string PrintMrg_SystemConfiguration_VerifierSetting {
            get {
                return ResourceManager.GetString("PrintMrg_SystemConfiguration_VerifierSetting", resourceCulture);
            }
        }
        
        public static string ResourceManager_ColorResource {
            get {
                return ResourceManager.GetString("ResourceManager_ColorResource", resourceCulture);
            }
        }
        
        public static string ResourceManager_JobResource {
            get {
                return ResourceManager.GetString("ResourceManager_JobResource", resourceCulture);
            }
        }
        
        public static string ResourceManager_PrinterResource {
            get {
                return ResourceManager.GetString("ResourceManager_PrinterResource", resourceCulture);
            }
        }
        
        public static string ResourceManager_SystemResource {
            get {
                return ResourceManager.GetString("ResourceManager_SystemResource", resourceCulture);
            }
        }
        
        public static string ResourceManager_VirtualPrinter {
            get {
                return ResourceManager.GetString("ResourceManager_VirtualPrinter", resourceCulture);
            }
        }
        
        public static string SystemResource_Font {
            get {
                return ResourceManager.GetString("SystemResource_Font", resourceCulture);
            }
        }
        
        public static string SystemSettingsDialogView_Detail {
            get {
                return ResourceManager.GetString("SystemSettingsDialogView_Detail", resourceCulture);
            }
        }
        
        public static string SystemSettingsDialogView_Summary {
            get {
                return ResourceManager.GetString("SystemSettingsDialogView_Summary", resourceCulture);
            }
        }
        
        public static string TouchUI_ColorAdjustProfile_DensityAdjust {
            get {
                return ResourceManager.GetString("TouchUI_ColorAdjustProfile_DensityAdjust", resourceCulture);
            }
        }
        
        public static string TouchUI_ColorAdjustProfile_DeviceLinkProf {
            get {
                return ResourceManager.GetString("TouchUI_ColorAdjustProfile_DeviceLinkProf", resourceCulture);
            }
        }
        
        public static string TouchUI_ColorAdjustProfile_OutputProfile {
            get {
                return ResourceManager.GetString("TouchUI_ColorAdjustProfile_OutputProfile", resourceCulture);
            }
        }
        
        public static string TouchUI_ColorAdjustProfile_UserAdjust {
            get {
                return ResourceManager.GetString("TouchUI_ColorAdjustProfile_UserAdjust", resourceCulture);
            }
        }
        
        public static string TouchUI_ColorResource_CMS {
            get {
                return ResourceManager.GetString("TouchUI_ColorResource_CMS", resourceCulture);
            }
        }
        
        public static string TouchUI_ColorResource_CMYK {
            get {
                return ResourceManager.GetString("TouchUI_ColorResource_CMYK", resourceCulture);
            }
        }
        
        public static string TouchUI_ColorResource_ColorAdjust {
            get {
                return ResourceManager.GetString("TouchUI_ColorResource_ColorAdjust", resourceCulture);
            }
        }
        
        public static string TouchUI_ColorResource_RGB {
            get {
                return ResourceManager.GetString("TouchUI_ColorResource_RGB", resourceCulture);
            }
        }
        
        public static string TouchUI_ColorResource_SpotColor {
            get {
                return ResourceManager.GetString("TouchUI_ColorResource_SpotColor", resourceCulture);
            }
        }
        
        public static string TouchUI_Pagination_FontColor_tab {
            get {
                return ResourceManager.GetString("TouchUI_Pagination_FontColor_tab", resourceCulture);
            }
        }
        
        public static string TouchUI_Pagination_PrintInfo_tab {
            get {
                return ResourceManager.GetString("TouchUI_Pagination_PrintInfo_tab", resourceCulture);
            }
        }
        
        public static string TouchUI_Pagination_PrintPos_tab {
            get {
                return ResourceManager.GetString("TouchUI_Pagination_PrintPos_tab", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_JobSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_JobSetting", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_JobSetting_InkEstimation {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_JobSetting_InkEstimation", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_JobSetting_JobHistory {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_JobSetting_JobHistory", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_JobSetting_PrinterJobSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_JobSetting_PrinterJobSetting", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_JobSetting_PrintServerJobSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_JobSetting_PrintServerJobSetting", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_MessageSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_MessageSetting", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_Network {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Network", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_Network_PrinterNetwork {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Network_PrinterNetwork", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_Network_PrintServerNetwork {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Network_PrintServerNetwork", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_Network_UiClientConnectSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Network_UiClientConnectSetting", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_PrintServer {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_PrintServer", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_PrintServer_CommHistory {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_PrintServer_CommHistory", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_PrintServer_MailReceive {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_PrintServer_MailReceive", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_PrintServer_MailSend {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_PrintServer_MailSend", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_PrintServer_MailServer {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_PrintServer_MailServer", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_PrintServer_ServerNameReportList {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_PrintServer_ServerNameReportList", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_PrintServer_UiLangRegion {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_PrintServer_UiLangRegion", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_PrintServer_WorkFolder {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_PrintServer_WorkFolder", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_Protocol {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Protocol", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_Protocol_AppleTalkSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Protocol_AppleTalkSetting", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_Protocol_FtpSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Protocol_FtpSetting", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_Protocol_IpdsSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Protocol_IpdsSetting", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_Protocol_IppSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Protocol_IppSetting", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_Protocol_JdfNetworkSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Protocol_JdfNetworkSetting", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_Protocol_LcdsHeaderSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Protocol_LcdsHeaderSetting", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_Protocol_LprSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Protocol_LprSetting", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_Protocol_SnmpSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Protocol_SnmpSetting", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_SaveDestination {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_SaveDestination", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_Security {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Security", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_Security_LogonMode {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Security_LogonMode", resourceCulture);
            }
        }
        
        public static string TouchUI_SysDetail_Security_UserManager {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Security_UserManager", resourceCulture);
            }
        }
        
        public static string TouchUI_VirtualPrinter_AfpdsTemplates {
            get {
                return ResourceManager.GetString("TouchUI_VirtualPrinter_AfpdsTemplates", resourceCulture);
            }
        }
        
        public static string TouchUI_VirtualPrinter_FIMPJobTemplates {
            get {
                return ResourceManager.GetString("TouchUI_VirtualPrinter_FIMPJobTemplates", resourceCulture);
            }
        }
        
        public static string TouchUI_VirtualPrinter_IpdsTemplates {
            get {
                return ResourceManager.GetString("TouchUI_VirtualPrinter_IpdsTemplates", resourceCulture);
            }
        }
        
        public static string TouchUI_VirtualPrinter_LcdsTemplates {
            get {
                return ResourceManager.GetString("TouchUI_VirtualPrinter_LcdsTemplates", resourceCulture);
            }
        }
        
        public static string TouchUI_VirtualPrinter_Templates {
            get {
                return ResourceManager.GetString("TouchUI_VirtualPrinter_Templates", resourceCulture);
            }
        }
        
        public static string TouchUI_VirtualPrinter_VirtualPrinters {
            get {
                return ResourceManager.GetString("TouchUI_VirtualPrinter_VirtualPrinters", resourceCulture);
            }
        }
        
        public static string UseOperationNew_JointDisttance {
            get {
                return ResourceManager.GetString("UseOperationNew_JointDisttance", resourceCulture);
            }
        }
        
        public static string UseOperationNew_Paper {
            get {
                return ResourceManager.GetString("UseOperationNew_Paper", resourceCulture);
            }
        }
        
        public static string UseOperationNew_PrintSide {
            get {
                return ResourceManager.GetString("UseOperationNew_PrintSide", resourceCulture);
            }
        }
        
        public static string userTrc_PointList_lbl {
            get {
                return ResourceManager.GetString("userTrc_PointList_lbl", resourceCulture);
            }
        }
        
        public static string userTrc_preview_lbl {
            get {
                return ResourceManager.GetString("userTrc_preview_lbl", resourceCulture);
            }
        }
        
        public static string VirtualPrinter_AfpdsTemplates {
            get {
                return ResourceManager.GetString("VirtualPrinter_AfpdsTemplates", resourceCulture);
            }
        }
        
        public static string VirtualPrinter_FavoriteTemplates {
            get {
                return ResourceManager.GetString("VirtualPrinter_FavoriteTemplates", resourceCulture);
            }
        }
        
        public static string VirtualPrinter_FIMPJobTemplates {
            get {
                return ResourceManager.GetString("VirtualPrinter_FIMPJobTemplates", resourceCulture);
            }
        }
        
        public static string VirtualPrinter_IpdsTemplates {
            get {
                return ResourceManager.GetString("VirtualPrinter_IpdsTemplates", resourceCulture);
            }
        }
        
        public static string VirtualPrinter_LcdsTemplates {
            get {
                return ResourceManager.GetString("VirtualPrinter_LcdsTemplates", resourceCulture);
            }
        }
        
        public static string VirtualPrinter_OneBitTiffTemplates {
            get {
                return ResourceManager.GetString("VirtualPrinter_OneBitTiffTemplates", resourceCulture);
            }
        }
        
        public static string VirtualPrinter_PDFFavorite {
            get {
                return ResourceManager.GetString("VirtualPrinter_PDFFavorite", resourceCulture);
            }
        }
        
        public static string VirtualPrinter_PSFavorite {
            get {
                return ResourceManager.GetString("VirtualPrinter_PSFavorite", resourceCulture);
            }
        }
        
        public static string VirtualPrinter_Templates {
            get {
                return ResourceManager.GetString("VirtualPrinter_Templates", resourceCulture);
            }
        }
        
        public static string VirtualPrinter_VirtualPrinters {
            get {
                return ResourceManager.GetString("VirtualPrinter_VirtualPrinters", resourceCulture);
            }
        }
    }
}
