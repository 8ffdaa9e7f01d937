namespace VELDEVAN.Foundation.Resources.Messages {
    public partial class DataGridStrings {
        
        public static string JobResource_Note_Prop_bRGB_ToCmykSrc {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bRGB_ToCmykSrc", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bRGB_WhitePoint {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bRGB_WhitePoint", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bScreen {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bScreen", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSharpnessAdjust {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSharpnessAdjust", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpotColor_ApplyCMYK {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpotColor_ApplyCMYK", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpotColor_CorrectIntent {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpotColor_CorrectIntent", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpotColor_Correction {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpotColor_Correction", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpotColor_Transparency {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpotColor_Transparency", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpTonerCalibrationBack {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpTonerCalibrationBack", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpTonerCalibrationFront {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpTonerCalibrationFront", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpTonerDensityLevelBack {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpTonerDensityLevelBack", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpTonerDensityLevelFront {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpTonerDensityLevelFront", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpTonerEdgeDensity {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpTonerEdgeDensity", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpTonerEmboss {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpTonerEmboss", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpTonerGlossEmphasis {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpTonerGlossEmphasis", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpTonerGradationCorrection {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpTonerGradationCorrection", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpTonerInvertDensityBack {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpTonerInvertDensityBack", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpTonerInvertDensityFront {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpTonerInvertDensityFront", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpTonerOverlayBack {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpTonerOverlayBack", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpTonerOverlayFront {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpTonerOverlayFront", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpTonerPinkForMagentaModeBack {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpTonerPinkForMagentaModeBack", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpTonerPinkForMagentaModeFront {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpTonerPinkForMagentaModeFront", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpTonerPlateReplaceBack {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpTonerPlateReplaceBack", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpTonerPlateReplaceFront {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpTonerPlateReplaceFront", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpTonerSharpness {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpTonerSharpness", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpTonerToSpotColor {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpTonerToSpotColor", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bSpTonerUseMode {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bSpTonerUseMode", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bsRGB_AutoWhiteBalance {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bsRGB_AutoWhiteBalance", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bsRGB_BacklightCorrection {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bsRGB_BacklightCorrection", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bsRGB_Brightness {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bsRGB_Brightness", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bsRGB_CombineSplitImages {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bsRGB_CombineSplitImages", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bsRGB_Contrast {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bsRGB_Contrast", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bsRGB_FleshColor {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bsRGB_FleshColor", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bsRGB_ImageAutoCorrection {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bsRGB_ImageAutoCorrection", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bsRGB_Saturation {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bsRGB_Saturation", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bsRGB_SkinImprovement {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bsRGB_SkinImprovement", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bsRGB_SkyColorCorrection {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bsRGB_SkyColorCorrection", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bsRGB_TextureCorrection {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bsRGB_TextureCorrection", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bTonerQuantity_Adjust {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bTonerQuantity_Adjust", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bTransparencyFlatteningLevel {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bTransparencyFlatteningLevel", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bUserAdjust {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bUserAdjust", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bUseSpToner {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bUseSpToner", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bWhiteCharEmphasis {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bWhiteCharEmphasis", resourceCulture);
            }
        }
        
        public static string jointJob_list_insert_title {
            get {
                return ResourceManager.GetString("jointJob_list_insert_title", resourceCulture);
            }
        }
        
        public static string lcdsHeaderSettingView_headerString_column {
            get {
                return ResourceManager.GetString("lcdsHeaderSettingView_headerString_column", resourceCulture);
            }
        }
        
        public static string lcdsHeaderSettingView_JdeJdl_column {
            get {
                return ResourceManager.GetString("lcdsHeaderSettingView_JdeJdl_column", resourceCulture);
            }
        }
        
        public static string LCDSSystemPage_ReportNumber_Text {
            get {
                return ResourceManager.GetString("LCDSSystemPage_ReportNumber_Text", resourceCulture);
            }
        }
        
        public static string licenseSettingList_package {
            get {
                return ResourceManager.GetString("licenseSettingList_package", resourceCulture);
            }
        }
        
        public static string licenseSettingList_period {
            get {
                return ResourceManager.GetString("licenseSettingList_period", resourceCulture);
            }
        }
        
        public static string licenseSettingList_recordingTime {
            get {
                return ResourceManager.GetString("licenseSettingList_recordingTime", resourceCulture);
            }
        }
        
        public static string licenseSettingList_state {
            get {
                return ResourceManager.GetString("licenseSettingList_state", resourceCulture);
            }
        }
        
        public static string licenseSettingList_tag {
            get {
                return ResourceManager.GetString("licenseSettingList_tag", resourceCulture);
            }
        }
        
        public static string licenseSettingList_version {
            get {
                return ResourceManager.GetString("licenseSettingList_version", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_LinkageSingle {
            get {
                return ResourceManager.GetString("LinkageSingleChange_LinkageSingle", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_Module {
            get {
                return ResourceManager.GetString("LinkageSingleChange_Module", resourceCulture);
            }
        }
        
        public static string LinkageSingleChange_SingleAction {
            get {
                return ResourceManager.GetString("LinkageSingleChange_SingleAction", resourceCulture);
            }
        }
        
        public static string maintenance_HeadHistory_DropTime {
            get {
                return ResourceManager.GetString("maintenance_HeadHistory_DropTime", resourceCulture);
            }
        }
        
        public static string maintenance_HeadHistory_ErrorInfo {
            get {
                return ResourceManager.GetString("maintenance_HeadHistory_ErrorInfo", resourceCulture);
            }
        }
        
        public static string maintenance_HeadHistory_InstDate {
            get {
                return ResourceManager.GetString("maintenance_HeadHistory_InstDate", resourceCulture);
            }
        }
        
        public static string maintenance_HeadHistory_MainteCount {
            get {
                return ResourceManager.GetString("maintenance_HeadHistory_MainteCount", resourceCulture);
            }
        }
        
        public static string maintenance_HeadHistory_ModuleNumber {
            get {
                return ResourceManager.GetString("maintenance_HeadHistory_ModuleNumber", resourceCulture);
            }
        }
        
        public static string maintenance_HeadHistory_SerialNo {
            get {
                return ResourceManager.GetString("maintenance_HeadHistory_SerialNo", resourceCulture);
            }
        }
        
        public static string Mechacom_Addr {
            get {
                return ResourceManager.GetString("Mechacom_Addr", resourceCulture);
            }
        }
        
        public static string Mechacom_Data {
            get {
                return ResourceManager.GetString("Mechacom_Data", resourceCulture);
            }
        }
        
        public static string Mechacom_PropName {
            get {
                return ResourceManager.GetString("Mechacom_PropName", resourceCulture);
            }
        }
        
        public static string Mechacom_Revision {
            get {
                return ResourceManager.GetString("Mechacom_Revision", resourceCulture);
            }
        }
        
        public static string Mechacom_RewriteCount {
            get {
                return ResourceManager.GetString("Mechacom_RewriteCount", resourceCulture);
            }
        }
        
        public static string MediaLib_BadNozzle_CorrectStrength {
            get {
                return ResourceManager.GetString("MediaLib_BadNozzle_CorrectStrength", resourceCulture);
            }
        }
        
        public static string MediaLib_BadNozzle_Number {
            get {
                return ResourceManager.GetString("MediaLib_BadNozzle_Number", resourceCulture);
            }
        }
        
        public static string MediaLib_DefinedBadNozzle_Number {
            get {
                return ResourceManager.GetString("MediaLib_DefinedBadNozzle_Number", resourceCulture);
            }
        }
        
        public static string MediaLibMgr_allocate_MediaName {
            get {
                return ResourceManager.GetString("MediaLibMgr_allocate_MediaName", resourceCulture);
            }
        }
        
        public static string MediaLibMgr_allocateCalibName {
            get {
                return ResourceManager.GetString("MediaLibMgr_allocateCalibName", resourceCulture);
            }
        }
        
        public static string MediaLibMgr_MediaTrayStatus {
            get {
                return ResourceManager.GetString("MediaLibMgr_MediaTrayStatus", resourceCulture);
            }
        }
        
        public static string MediaLibMgr_trayNo {
            get {
                return ResourceManager.GetString("MediaLibMgr_trayNo", resourceCulture);
            }
        }
        
        public static string Motor_Current_Position_Project {
            get {
                return ResourceManager.GetString("Motor_Current_Position_Project", resourceCulture);
            }
        }
        
        public static string Motor_Current_Position_System {
            get {
                return ResourceManager.GetString("Motor_Current_Position_System", resourceCulture);
            }
        }
        
        public static string Motor_Status {
            get {
                return ResourceManager.GetString("Motor_Status", resourceCulture);
            }
        }
        
        public static string MotorTitle {
            get {
                return ResourceManager.GetString("MotorTitle", resourceCulture);
            }
        }
        
        public static string operationList_message {
            get {
                return ResourceManager.GetString("operationList_message", resourceCulture);
            }
        }
        
        public static string operationList_time {
            get {
                return ResourceManager.GetString("operationList_time", resourceCulture);
            }
        }

        public static string operationList_user {
            get {
                return ResourceManager.GetString("operationList_user", resourceCulture);
            }
        }

        public static string operationList_window {
            get {
                return ResourceManager.GetString("operationList_window", resourceCulture);
            }
        }

        public static string optionTemplate_assigned {
            get {
                return ResourceManager.GetString("optionTemplate_assigned", resourceCulture);
            }
        }

        public static string optionTemplate_comment {
            get {
                return ResourceManager.GetString("optionTemplate_comment", resourceCulture);
            }
        }

        public static string optionTemplate_name {
            get {
                return ResourceManager.GetString("optionTemplate_name", resourceCulture);
            }
        }

        public static string optionTemplate_printers {
            get {
                return ResourceManager.GetString("optionTemplate_printers", resourceCulture);
            }
        }

        public static string optionTemplate_type {
            get {
                return ResourceManager.GetString("optionTemplate_type", resourceCulture);
            }
        }

        public static string Output_project {
            get {
                return ResourceManager.GetString("Output_project", resourceCulture);
            }
        }

        public static string output_spotProf_comment {
            get {
                return ResourceManager.GetString("output_spotProf_comment", resourceCulture);
            }
        }

        public static string output_spotProf_name {
            get {
                return ResourceManager.GetString("output_spotProf_name", resourceCulture);
            }
        }

        public static string output_spotProf_updated {
            get {
                return ResourceManager.GetString("output_spotProf_updated", resourceCulture);
            }
        }

        public static string PA_CommunicateTimeout {
            get {
                return ResourceManager.GetString("PA_CommunicateTimeout", resourceCulture);
            }
        }

        public static string PA_CorrecionCanbyChanged {
            get {
                return ResourceManager.GetString("PA_CorrecionCanbyChanged", resourceCulture);
            }
        }

        public static string PA_CorrectionIsBeingUpdate {
            get {
                return ResourceManager.GetString("PA_CorrectionIsBeingUpdate", resourceCulture);
            }
        }

        public static string PA_DistributeTH_Able {
            get {
                return ResourceManager.GetString("PA_DistributeTH_Able", resourceCulture);
            }
        }

        public static string PA_DistributeTH_Disable {
            get {
                return ResourceManager.GetString("PA_DistributeTH_Disable", resourceCulture);
            }
        }

        public static string PA_ExOutput_Ch {
            get {
                return ResourceManager.GetString("PA_ExOutput_Ch", resourceCulture);
            }
        }

        public static string PA_ExOutput_Ch_MarkAdjust {
            get {
                return ResourceManager.GetString("PA_ExOutput_Ch_MarkAdjust", resourceCulture);
            }
        }

        public static string PA_ExOutput_Pulse {
            get {
                return ResourceManager.GetString("PA_ExOutput_Pulse", resourceCulture);
            }
        }

        public static string PA_HeadHeater_Status_InUse {
            get {
                return ResourceManager.GetString("PA_HeadHeater_Status_InUse", resourceCulture);
            }
        }

        public static string PA_HeadHeater_Status_Ready {
            get {
                return ResourceManager.GetString("PA_HeadHeater_Status_Ready", resourceCulture);
            }
        }

        public static string PA_Motor_SettleA {
            get {
                return ResourceManager.GetString("PA_Motor_SettleA", resourceCulture);
            }
        }

        public static string PA_Motor_Status1 {
            get {
                return ResourceManager.GetString("PA_Motor_Status1", resourceCulture);
            }
        }

        public static string PA_Motor_Status2 {
            get {
                return ResourceManager.GetString("PA_Motor_Status2", resourceCulture);
            }
        }

        public static string PA_SpeedCorrection_TowerEntrance {
            get {
                return ResourceManager.GetString("PA_SpeedCorrection_TowerEntrance", resourceCulture);
            }
        }

        public static string PA_SpeedCorrection_TowerExit {
            get {
                return ResourceManager.GetString("PA_SpeedCorrection_TowerExit", resourceCulture);
            }
        }

        public static string PA_SpeedCorrection_WorkPart {
            get {
                return ResourceManager.GetString("PA_SpeedCorrection_WorkPart", resourceCulture);
            }
        }

        public static string Page_Title {
            get {
                return ResourceManager.GetString("Page_Title", resourceCulture);
            }
        }

        public static string PaperSetupMrg_Comment {
            get {
                return ResourceManager.GetString("PaperSetupMrg_Comment", resourceCulture);
            }
        }

        public static string PaperSetupMrg_LastUpdate {
            get {
                return ResourceManager.GetString("PaperSetupMrg_LastUpdate", resourceCulture);
            }
        }

        public static string PaperSetupMrg_ResourceName {
            get {
                return ResourceManager.GetString("PaperSetupMrg_ResourceName", resourceCulture);
            }
        }

        public static string papersize_comment_lbl {
            get {
                return ResourceManager.GetString("papersize_comment_lbl", resourceCulture);
            }
        }

        public static string papersize_height_lbl {
            get {
                return ResourceManager.GetString("papersize_height_lbl", resourceCulture);
            }
        }

        public static string papersize_last_update_date_lbl {
            get {
                return ResourceManager.GetString("papersize_last_update_date_lbl", resourceCulture);
            }
        }

        public static string papersize_name_lbl {
            get {
                return ResourceManager.GetString("papersize_name_lbl", resourceCulture);
            }
        }

        public static string papersize_prop_visibility_lbl {
            get {
                return ResourceManager.GetString("papersize_prop_visibility_lbl", resourceCulture);
            }
        }

        public static string papersize_type_custom {
            get {
                return ResourceManager.GetString("papersize_type_custom", resourceCulture);
            }
        }

        public static string papersize_type_lbl {
            get {
                return ResourceManager.GetString("papersize_type_lbl", resourceCulture);
            }
        }

        public static string papersize_type_predefined {
            get {
                return ResourceManager.GetString("papersize_type_predefined", resourceCulture);
            }
        }

        public static string papersize_visibility_Collapsed {
            get {
                return ResourceManager.GetString("papersize_visibility_Collapsed", resourceCulture);
            }
        }

        public static string papersize_visibility_lbl {
            get {
                return ResourceManager.GetString("papersize_visibility_lbl", resourceCulture);
            }
        }

        public static string papersize_visibility_visible {
            get {
                return ResourceManager.GetString("papersize_visibility_visible", resourceCulture);
            }
        }

        public static string papersize_width_lbl {
            get {
                return ResourceManager.GetString("papersize_width_lbl", resourceCulture);
            }
        }

        public static string paperSizeMrg_LastUpdate {
            get {
                return ResourceManager.GetString("paperSizeMrg_LastUpdate", resourceCulture);
            }
        }

        public static string paperSizeMrg_paperComment {
            get {
                return ResourceManager.GetString("paperSizeMrg_paperComment", resourceCulture);
            }
        }

        public static string paperSizeMrg_paperHeight {
            get {
                return ResourceManager.GetString("paperSizeMrg_paperHeight", resourceCulture);
            }
        }

        public static string paperSizeMrg_paperShow {
            get {
                return ResourceManager.GetString("paperSizeMrg_paperShow", resourceCulture);
            }
        }

        public static string paperSizeMrg_paperSize {
            get {
                return ResourceManager.GetString("paperSizeMrg_paperSize", resourceCulture);
            }
        }

        public static string paperSizeMrg_paperType {
            get {
                return ResourceManager.GetString("paperSizeMrg_paperType", resourceCulture);
            }
        }

        public static string paperSizeMrg_paperWidth {
            get {
                return ResourceManager.GetString("paperSizeMrg_paperWidth", resourceCulture);
            }
        }

        public static string Path_length_mm {
            get {
                return ResourceManager.GetString("Path_length_mm", resourceCulture);
            }
        }

        public static string patliteList_addr_column {
            get {
                return ResourceManager.GetString("patliteList_addr_column", resourceCulture);
            }
        }

        public static string patliteList_enabled_column {
            get {
                return ResourceManager.GetString("patliteList_enabled_column", resourceCulture);
            }
        }

        public static string patliteList_iotId_column {
            get {
                return ResourceManager.GetString("patliteList_iotId_column", resourceCulture);
            }
        }

        public static string patliteList_port_column {
            get {
                return ResourceManager.GetString("patliteList_port_column", resourceCulture);
            }
        }

        public static string pcl_paperTray {
            get {
                return ResourceManager.GetString("pcl_paperTray", resourceCulture);
            }
        }

        public static string pcl_paperTrayIndex {
            get {
                return ResourceManager.GetString("pcl_paperTrayIndex", resourceCulture);
            }
        }

        public static string Pdic_code1 {
            get {
                return ResourceManager.GetString("Pdic_code1", resourceCulture);
            }
        }

        public static string Pdic_code2 {
            get {
                return ResourceManager.GetString("Pdic_code2", resourceCulture);
            }
        }

        public static string Pdic_code3 {
            get {
                return ResourceManager.GetString("Pdic_code3", resourceCulture);
            }
        }

        public static string Pdic_code4 {
            get {
                return ResourceManager.GetString("Pdic_code4", resourceCulture);
            }
        }

        public static string Pdic_Item {
            get {
                return ResourceManager.GetString("Pdic_Item", resourceCulture);
            }
        }

        public static string Pdic_result {
            get {
                return ResourceManager.GetString("Pdic_result", resourceCulture);
            }
        }

        public static string Peak_Load_Rate {
            get {
                return ResourceManager.GetString("Peak_Load_Rate", resourceCulture);
            }
        }

        public static string PrinterConstitution_Address {
            get {
                return ResourceManager.GetString("PrinterConstitution_Address", resourceCulture);
            }
        }

        public static string PrinterConstitution_ErrorType {
            get {
                return ResourceManager.GetString("PrinterConstitution_ErrorType", resourceCulture);
            }
        }

        public static string PrinterConstitution_ID {
            get {
                return ResourceManager.GetString("PrinterConstitution_ID", resourceCulture);
            }
        }

        public static string PrinterConstitution_Name {
            get {
                return ResourceManager.GetString("PrinterConstitution_Name", resourceCulture);
            }
        }

        public static string PrinterConstitution_PrinterName {
            get {
                return ResourceManager.GetString("PrinterConstitution_PrinterName", resourceCulture);
            }
        }

        public static string PrinterConstitution_Type {
            get {
                return ResourceManager.GetString("PrinterConstitution_Type", resourceCulture);
            }
        }

        public static string PrinterSetupMrg_LastUpdate {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_LastUpdate", resourceCulture);
            }
        }

        public static string PrinterSetupMrg_Name {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_Name", resourceCulture);
            }
        }

        public static string PrinterSetupMrgNew_AdjustValue {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_AdjustValue", resourceCulture);
            }
        }

        public static string PrinterSetupMrgNew_Head {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_Head", resourceCulture);
            }
        }

        public static string PrinterSetupMrgNew_Item {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_Item", resourceCulture);
            }
        }

        public static string PrinterSetupMrgNew_MoveMachineSpd {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_MoveMachineSpd", resourceCulture);
            }
        }

        public static string PrinterSetupMrgNew_No1 {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_No1", resourceCulture);
            }
        }

        public static string PrinterSetupMrgNew_No10 {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_No10", resourceCulture);
            }
        }

        public static string PrinterSetupMrgNew_No2 {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_No2", resourceCulture);
            }
        }

        public static string PrinterSetupMrgNew_No3 {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_No3", resourceCulture);
            }
        }

        public static string PrinterSetupMrgNew_No4 {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_No4", resourceCulture);
            }
        }

        public static string PrinterSetupMrgNew_No5 {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_No5", resourceCulture);
            }
        }

        public static string PrinterSetupMrgNew_No6 {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_No6", resourceCulture);
            }
        }

        public static string PrinterSetupMrgNew_No7 {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_No7", resourceCulture);
            }
        }

        public static string PrinterSetupMrgNew_No8 {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_No8", resourceCulture);
            }
        }

        public static string PrinterSetupMrgNew_No9 {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_No9", resourceCulture);
            }
        }

        public static string PrinterSetupMrgNew_Pos {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_Pos", resourceCulture);
            }
        }

        public static string PrinterSetupMrgNew_PullRoller {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_PullRoller", resourceCulture);
            }
        }

        public static string PrinterSetupMrgNew_SpeedRate {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_SpeedRate", resourceCulture);
            }
        }

        public static string PrinterSetupMrgNew_Value {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_Value", resourceCulture);
            }
        }

        public static string printHead_dischargeRate_disRate {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_disRate", resourceCulture);
            }
        }

        public static string printHead_dischargeRate_head {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_head", resourceCulture);
            }
        }

        public static string printHead_dischargeRate_status {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_status", resourceCulture);
            }
        }

        public static string printHead_dischargeRate_temperature {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_temperature", resourceCulture);
            }
        }

        public static string printHead_dischargeRate_temperature_GS {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_temperature_GS", resourceCulture);
            }
        }

        public static string printHead_dischargeRate_temperature_OS {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_temperature_OS", resourceCulture);
            }
        }

        public static string PrintSetupMrg_Comment {
            get {
                return ResourceManager.GetString("PrintSetupMrg_Comment", resourceCulture);
            }
        }

        public static string Pull_Roller {
            get {
                return ResourceManager.GetString("Pull_Roller", resourceCulture);
            }
        }

        public static string RasterImageViewer_ColorAdjustment_PointList_Applied_Header {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_PointList_Applied_Header", resourceCulture);
            }
        }

        public static string RasterImageViewer_ColorAdjustment_PointList_Attribute_Header {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_PointList_Attribute_Header", resourceCulture);
            }
        }

        public static string RasterImageViewer_ColorAdjustment_PointList_Color_Header {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_PointList_Color_Header", resourceCulture);
            }
        }

        public static string RasterImageViewer_ColorAdjustment_PointList_No_Header {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_PointList_No_Header", resourceCulture);
            }
        }

        public static string RasterImageViewer_ColorAdjustment_PointList_Page_Header {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_PointList_Page_Header", resourceCulture);
            }
        }

        public static string RasterImageViewer_ColorAdjustment_PointList_Unapplied_Header {
            get {
                return ResourceManager.GetString("RasterImageViewer_ColorAdjustment_PointList_Unapplied_Header", resourceCulture);
            }
        }

        public static string RasterImageViewer_VersionDecompositionDataGrid_Applied_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_VersionDecompositionDataGrid_Applied_Title", resourceCulture);
            }
        }

        public static string RasterImageViewer_VersionDecompositionDataGrid_CMYKAfter_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_VersionDecompositionDataGrid_CMYKAfter_Title", resourceCulture);
            }
        }

        public static string RasterImageViewer_VersionDecompositionDataGrid_CMYKBefore_Title {
            get {
                return ResourceManager.GetString("RasterImageViewer_VersionDecompositionDataGrid_CMYKBefore_Title", resourceCulture);
            }
        }
    }
}
