namespace VELDEVAN.Foundation.Resources.Messages {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class DataGridStrings {
        
        public static string jobHistory_printedLogicalPageCount {
            get {
                return ResourceManager.GetString("jobHistory_printedLogicalPageCount", resourceCulture);
            }
        }
        
        public static string jobHistory_printedRecoverySheetsLength {
            get {
                return ResourceManager.GetString("jobHistory_printedRecoverySheetsLength", resourceCulture);
            }
        }
        
        public static string jobHistory_printedSheets {
            get {
                return ResourceManager.GetString("jobHistory_printedSheets", resourceCulture);
            }
        }
        
        public static string jobHistory_printedSheets_ex_purge {
            get {
                return ResourceManager.GetString("jobHistory_printedSheets_ex_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_printedSheets_purge {
            get {
                return ResourceManager.GetString("jobHistory_printedSheets_purge", resourceCulture);
            }
        }
        
        public static string jobHistory_printedWasteSheets {
            get {
                return ResourceManager.GetString("jobHistory_printedWasteSheets", resourceCulture);
            }
        }
        
        public static string jobHistory_printedWasteSheetsLength {
            get {
                return ResourceManager.GetString("jobHistory_printedWasteSheetsLength", resourceCulture);
            }
        }
        
        public static string jobHistory_printElapsedTime {
            get {
                return ResourceManager.GetString("jobHistory_printElapsedTime", resourceCulture);
            }
        }
        
        public static string jobHistory_printEndDate {
            get {
                return ResourceManager.GetString("jobHistory_printEndDate", resourceCulture);
            }
        }
        
        public static string jobHistory_printStartDate {
            get {
                return ResourceManager.GetString("jobHistory_printStartDate", resourceCulture);
            }
        }
        
        public static string jobHistory_purge_all {
            get {
                return ResourceManager.GetString("jobHistory_purge_all", resourceCulture);
            }
        }
        
        public static string jobHistory_purge_except {
            get {
                return ResourceManager.GetString("jobHistory_purge_except", resourceCulture);
            }
        }
        
        public static string jobHistory_purge_only {
            get {
                return ResourceManager.GetString("jobHistory_purge_only", resourceCulture);
            }
        }
        
        public static string jobHistory_rasterElapsedTime {
            get {
                return ResourceManager.GetString("jobHistory_rasterElapsedTime", resourceCulture);
            }
        }
        
        public static string jobHistory_rasterStartDate {
            get {
                return ResourceManager.GetString("jobHistory_rasterStartDate", resourceCulture);
            }
        }
        
        public static string jobHistory_receivedDate {
            get {
                return ResourceManager.GetString("jobHistory_receivedDate", resourceCulture);
            }
        }
        
        public static string jobHistory_reportCount {
            get {
                return ResourceManager.GetString("jobHistory_reportCount", resourceCulture);
            }
        }
        
        public static string jobHistory_ripElapsedTime {
            get {
                return ResourceManager.GetString("jobHistory_ripElapsedTime", resourceCulture);
            }
        }
        
        public static string jobHistory_ripStartDate {
            get {
                return ResourceManager.GetString("jobHistory_ripStartDate", resourceCulture);
            }
        }
        
        public static string jobHistory_status {
            get {
                return ResourceManager.GetString("jobHistory_status", resourceCulture);
            }
        }
        
        public static string jobHistory_subId {
            get {
                return ResourceManager.GetString("jobHistory_subId", resourceCulture);
            }
        }
        
        public static string jobHistory_totalPageCount {
            get {
                return ResourceManager.GetString("jobHistory_totalPageCount", resourceCulture);
            }
        }
        
        public static string jobList_comment {
            get {
                return ResourceManager.GetString("jobList_comment", resourceCulture);
            }
        }
        
        public static string jobList_copies {
            get {
                return ResourceManager.GetString("jobList_copies", resourceCulture);
            }
        }
        
        public static string jobList_errorCompleteDate {
            get {
                return ResourceManager.GetString("jobList_errorCompleteDate", resourceCulture);
            }
        }
        
        public static string jobList_errorDate {
            get {
                return ResourceManager.GetString("jobList_errorDate", resourceCulture);
            }
        }
        
        public static string jobList_errorInfo {
            get {
                return ResourceManager.GetString("jobList_errorInfo", resourceCulture);
            }
        }
        
        public static string jobList_folder {
            get {
                return ResourceManager.GetString("jobList_folder", resourceCulture);
            }
        }
        
        public static string jobList_format {
            get {
                return ResourceManager.GetString("jobList_format", resourceCulture);
            }
        }
        
        public static string jobList_holdDate {
            get {
                return ResourceManager.GetString("jobList_holdDate", resourceCulture);
            }
        }
        
        public static string jobList_icon {
            get {
                return ResourceManager.GetString("jobList_icon", resourceCulture);
            }
        }
        
        public static string jobList_id {
            get {
                return ResourceManager.GetString("jobList_id", resourceCulture);
            }
        }
        
        public static string jobList_imposition {
            get {
                return ResourceManager.GetString("jobList_imposition", resourceCulture);
            }
        }
        
        public static string jobList_inspection {
            get {
                return ResourceManager.GetString("jobList_inspection", resourceCulture);
            }
        }
        
        public static string jobList_inspectionNGPages {
            get {
                return ResourceManager.GetString("jobList_inspectionNGPages", resourceCulture);
            }
        }
        
        public static string jobList_inspectionPurgeCount {
            get {
                return ResourceManager.GetString("jobList_inspectionPurgeCount", resourceCulture);
            }
        }
        
        public static string jobList_jdfId {
            get {
                return ResourceManager.GetString("jobList_jdfId", resourceCulture);
            }
        }
        
        public static string jobList_jdfJobId {
            get {
                return ResourceManager.GetString("jobList_jdfJobId", resourceCulture);
            }
        }
        
        public static string jobList_jdfJobPartId {
            get {
                return ResourceManager.GetString("jobList_jdfJobPartId", resourceCulture);
            }
        }
        
        public static string jobList_logicalPrinter {
            get {
                return ResourceManager.GetString("jobList_logicalPrinter", resourceCulture);
            }
        }
        
        public static string jobList_name {
            get {
                return ResourceManager.GetString("jobList_name", resourceCulture);
            }
        }
        
        public static string jobList_numOfRecords {
            get {
                return ResourceManager.GetString("jobList_numOfRecords", resourceCulture);
            }
        }
        
        public static string jobList_outputPages {
            get {
                return ResourceManager.GetString("jobList_outputPages", resourceCulture);
            }
        }
        
        public static string jobList_owner {
            get {
                return ResourceManager.GetString("jobList_owner", resourceCulture);
            }
        }
        
        public static string jobList_pages {
            get {
                return ResourceManager.GetString("jobList_pages", resourceCulture);
            }
        }
        
        public static string jobList_pagesForRecords {
            get {
                return ResourceManager.GetString("jobList_pagesForRecords", resourceCulture);
            }
        }
        
        public static string jobList_paperSize {
            get {
                return ResourceManager.GetString("jobList_paperSize", resourceCulture);
            }
        }
        
        public static string jobList_print {
            get {
                return ResourceManager.GetString("jobList_print", resourceCulture);
            }
        }
        
        public static string jobList_printendDate {
            get {
                return ResourceManager.GetString("jobList_printendDate", resourceCulture);
            }
        }
        
        public static string jobList_printEndEstimation {
            get {
                return ResourceManager.GetString("jobList_printEndEstimation", resourceCulture);
            }
        }
        
        public static string jobList_printEndEstimationPerJob {
            get {
                return ResourceManager.GetString("jobList_printEndEstimationPerJob", resourceCulture);
            }
        }
        
        public static string jobList_process {
            get {
                return ResourceManager.GetString("jobList_process", resourceCulture);
            }
        }
        
        public static string jobList_receivedDate {
            get {
                return ResourceManager.GetString("jobList_receivedDate", resourceCulture);
            }
        }
        
        public static string jobList_reportNum {
            get {
                return ResourceManager.GetString("jobList_reportNum", resourceCulture);
            }
        }
        
        public static string jobList_ripEndEstimation {
            get {
                return ResourceManager.GetString("jobList_ripEndEstimation", resourceCulture);
            }
        }
        
        public static string jobList_ripMode {
            get {
                return ResourceManager.GetString("jobList_ripMode", resourceCulture);
            }
        }
        
        public static string jobList_RscSet {
            get {
                return ResourceManager.GetString("jobList_RscSet", resourceCulture);
            }
        }
        
        public static string jobList_scheduledDate {
            get {
                return ResourceManager.GetString("jobList_scheduledDate", resourceCulture);
            }
        }
        
        public static string jobList_size {
            get {
                return ResourceManager.GetString("jobList_size", resourceCulture);
            }
        }
        
        public static string jobList_status {
            get {
                return ResourceManager.GetString("jobList_status", resourceCulture);
            }
        }
        
        public static string jobList_tag {
            get {
                return ResourceManager.GetString("jobList_tag", resourceCulture);
            }
        }
        
        public static string jobList_template {
            get {
                return ResourceManager.GetString("jobList_template", resourceCulture);
            }
        }
        
        public static string jobList_wfGroupInfo {
            get {
                return ResourceManager.GetString("jobList_wfGroupInfo", resourceCulture);
            }
        }
        
        public static string jobList_wfPaperId {
            get {
                return ResourceManager.GetString("jobList_wfPaperId", resourceCulture);
            }
        }
        
        public static string jobList_wfPaperName {
            get {
                return ResourceManager.GetString("jobList_wfPaperName", resourceCulture);
            }
        }
        
        public static string jobList_wfPartName {
            get {
                return ResourceManager.GetString("jobList_wfPartName", resourceCulture);
            }
        }
        
        public static string jobList_wfProductName {
            get {
                return ResourceManager.GetString("jobList_wfProductName", resourceCulture);
            }
        }
        
        public static string jobListSetting_ColumnName {
            get {
                return ResourceManager.GetString("jobListSetting_ColumnName", resourceCulture);
            }
        }
        
        public static string jobListSetting_ColumnVisibility {
            get {
                return ResourceManager.GetString("jobListSetting_ColumnVisibility", resourceCulture);
            }
        }
        
        public static string jobListSetting_ColumnWidth {
            get {
                return ResourceManager.GetString("jobListSetting_ColumnWidth", resourceCulture);
            }
        }
        
        public static string jobListSetting_FixColumnWidth {
            get {
                return ResourceManager.GetString("jobListSetting_FixColumnWidth", resourceCulture);
            }
        }
        
        public static string JobRes_Note_AdjustStroke {
            get {
                return ResourceManager.GetString("JobRes_Note_AdjustStroke", resourceCulture);
            }
        }
        
        public static string JobRes_Note_AdvancedGloss {
            get {
                return ResourceManager.GetString("JobRes_Note_AdvancedGloss", resourceCulture);
            }
        }
        
        public static string JobRes_Note_AutoTrapping {
            get {
                return ResourceManager.GetString("JobRes_Note_AutoTrapping", resourceCulture);
            }
        }
        
        public static string JobRes_Note_BrightnessAdjust {
            get {
                return ResourceManager.GetString("JobRes_Note_BrightnessAdjust", resourceCulture);
            }
        }
        
        public static string JobRes_Note_Calibration {
            get {
                return ResourceManager.GetString("JobRes_Note_Calibration", resourceCulture);
            }
        }
        
        public static string JobRes_Note_CharCalib {
            get {
                return ResourceManager.GetString("JobRes_Note_CharCalib", resourceCulture);
            }
        }
        
        public static string JobRes_Note_CharScreen {
            get {
                return ResourceManager.GetString("JobRes_Note_CharScreen", resourceCulture);
            }
        }
        
        public static string JobRes_Note_CMYK_DevLinkProfile {
            get {
                return ResourceManager.GetString("JobRes_Note_CMYK_DevLinkProfile", resourceCulture);
            }
        }
        
        public static string JobRes_Note_ColorMode {
            get {
                return ResourceManager.GetString("JobRes_Note_ColorMode", resourceCulture);
            }
        }
        
        public static string JobRes_Note_ColorReplace {
            get {
                return ResourceManager.GetString("JobRes_Note_ColorReplace", resourceCulture);
            }
        }
        
        public static string JobRes_Note_Composite_Overprint {
            get {
                return ResourceManager.GetString("JobRes_Note_Composite_Overprint", resourceCulture);
            }
        }
        
        public static string JobRes_Note_DensityAdjust {
            get {
                return ResourceManager.GetString("JobRes_Note_DensityAdjust", resourceCulture);
            }
        }
        
        public static string JobRes_Note_DensityAdjust_Photo {
            get {
                return ResourceManager.GetString("JobRes_Note_DensityAdjust_Photo", resourceCulture);
            }
        }
        
        public static string JobRes_Note_DensityAdjust_Text {
            get {
                return ResourceManager.GetString("JobRes_Note_DensityAdjust_Text", resourceCulture);
            }
        }
        
        public static string JobRes_Note_DetectColor {
            get {
                return ResourceManager.GetString("JobRes_Note_DetectColor", resourceCulture);
            }
        }
        
        public static string JobRes_Note_EdgeDensityCorrection {
            get {
                return ResourceManager.GetString("JobRes_Note_EdgeDensityCorrection", resourceCulture);
            }
        }
        
        public static string JobRes_Note_Gradation {
            get {
                return ResourceManager.GetString("JobRes_Note_Gradation", resourceCulture);
            }
        }
        
        public static string JobRes_Note_GradationCorrection {
            get {
                return ResourceManager.GetString("JobRes_Note_GradationCorrection", resourceCulture);
            }
        }
        
        public static string JobRes_Note_IgnoreOverprint {
            get {
                return ResourceManager.GetString("JobRes_Note_IgnoreOverprint", resourceCulture);
            }
        }
        
        public static string JobRes_Note_IgnoreTrapping {
            get {
                return ResourceManager.GetString("JobRes_Note_IgnoreTrapping", resourceCulture);
            }
        }
        
        public static string JobRes_Note_ImageCalib {
            get {
                return ResourceManager.GetString("JobRes_Note_ImageCalib", resourceCulture);
            }
        }
        
        public static string JobRes_Note_ImageEnhance {
            get {
                return ResourceManager.GetString("JobRes_Note_ImageEnhance", resourceCulture);
            }
        }
        
        public static string JobRes_Note_ImageQuality {
            get {
                return ResourceManager.GetString("JobRes_Note_ImageQuality", resourceCulture);
            }
        }
        
        public static string JobRes_Note_ImageScreen {
            get {
                return ResourceManager.GetString("JobRes_Note_ImageScreen", resourceCulture);
            }
        }
        
        public static string JobRes_Note_JobName {
            get {
                return ResourceManager.GetString("JobRes_Note_JobName", resourceCulture);
            }
        }
        
        public static string JobRes_Note_JobTemplateName {
            get {
                return ResourceManager.GetString("JobRes_Note_JobTemplateName", resourceCulture);
            }
        }
        
        public static string JobRes_Note_Logical_PrinterName {
            get {
                return ResourceManager.GetString("JobRes_Note_Logical_PrinterName", resourceCulture);
            }
        }
        
        public static string JobRes_Note_NoiseReduction {
            get {
                return ResourceManager.GetString("JobRes_Note_NoiseReduction", resourceCulture);
            }
        }
        
        public static string JobRes_Note_OutputProfile {
            get {
                return ResourceManager.GetString("JobRes_Note_OutputProfile", resourceCulture);
            }
        }
        
        public static string JobRes_Note_OverPrint_K {
            get {
                return ResourceManager.GetString("JobRes_Note_OverPrint_K", resourceCulture);
            }
        }
        
        public static string JobRes_Note_PDF_Preflight {
            get {
                return ResourceManager.GetString("JobRes_Note_PDF_Preflight", resourceCulture);
            }
        }
        
        public static string JobRes_Note_PDFX_OutputIntent {
            get {
                return ResourceManager.GetString("JobRes_Note_PDFX_OutputIntent", resourceCulture);
            }
        }
        
        public static string JobRes_Note_PostRIPColor_CorrectMode {
            get {
                return ResourceManager.GetString("JobRes_Note_PostRIPColor_CorrectMode", resourceCulture);
            }
        }
        
        public static string JobRes_Note_PrinterMode {
            get {
                return ResourceManager.GetString("JobRes_Note_PrinterMode", resourceCulture);
            }
        }
        
        public static string JobRes_Note_PrintJPEG_EPS {
            get {
                return ResourceManager.GetString("JobRes_Note_PrintJPEG_EPS", resourceCulture);
            }
        }
        
        public static string JobRes_Note_RGB_GammaCorrect {
            get {
                return ResourceManager.GetString("JobRes_Note_RGB_GammaCorrect", resourceCulture);
            }
        }
        
        public static string JobRes_Note_RGB_InputProfile {
            get {
                return ResourceManager.GetString("JobRes_Note_RGB_InputProfile", resourceCulture);
            }
        }
        
        public static string JobRes_Note_RGB_OutputIntent {
            get {
                return ResourceManager.GetString("JobRes_Note_RGB_OutputIntent", resourceCulture);
            }
        }
        
        public static string JobRes_Note_RGB_ToCmykSrc {
            get {
                return ResourceManager.GetString("JobRes_Note_RGB_ToCmykSrc", resourceCulture);
            }
        }
        
        public static string JobRes_Note_RGB_WhitePoint {
            get {
                return ResourceManager.GetString("JobRes_Note_RGB_WhitePoint", resourceCulture);
            }
        }
        
        public static string JobRes_Note_Screen {
            get {
                return ResourceManager.GetString("JobRes_Note_Screen", resourceCulture);
            }
        }
        
        public static string JobRes_Note_ScreeningType {
            get {
                return ResourceManager.GetString("JobRes_Note_ScreeningType", resourceCulture);
            }
        }
        
        public static string JobRes_Note_SharpnessAdjust {
            get {
                return ResourceManager.GetString("JobRes_Note_SharpnessAdjust", resourceCulture);
            }
        }
        
        public static string JobRes_Note_Smoothing {
            get {
                return ResourceManager.GetString("JobRes_Note_Smoothing", resourceCulture);
            }
        }
        
        public static string JobRes_Note_SpotColor_ApplyCMYK {
            get {
                return ResourceManager.GetString("JobRes_Note_SpotColor_ApplyCMYK", resourceCulture);
            }
        }
        
        public static string JobRes_Note_SpotColor_CorrectComposite {
            get {
                return ResourceManager.GetString("JobRes_Note_SpotColor_CorrectComposite", resourceCulture);
            }
        }
        
        public static string JobRes_Note_SpotColor_CorrectIntent {
            get {
                return ResourceManager.GetString("JobRes_Note_SpotColor_CorrectIntent", resourceCulture);
            }
        }
        
        public static string JobRes_Note_SpotColor_Correction {
            get {
                return ResourceManager.GetString("JobRes_Note_SpotColor_Correction", resourceCulture);
            }
        }
        
        public static string JobRes_Note_SpotColor_CorrectProfile {
            get {
                return ResourceManager.GetString("JobRes_Note_SpotColor_CorrectProfile", resourceCulture);
            }
        }
        
        public static string JobRes_Note_SpotColor_Transparency {
            get {
                return ResourceManager.GetString("JobRes_Note_SpotColor_Transparency", resourceCulture);
            }
        }
        
        public static string JobRes_Note_sRGB_Auto_WhiteBalance {
            get {
                return ResourceManager.GetString("JobRes_Note_sRGB_Auto_WhiteBalance", resourceCulture);
            }
        }
        
        public static string JobRes_Note_sRGB_Brightness {
            get {
                return ResourceManager.GetString("JobRes_Note_sRGB_Brightness", resourceCulture);
            }
        }
        
        public static string JobRes_Note_sRGB_Combine_SplitImages {
            get {
                return ResourceManager.GetString("JobRes_Note_sRGB_Combine_SplitImages", resourceCulture);
            }
        }
        
        public static string JobRes_Note_sRGB_Contrast {
            get {
                return ResourceManager.GetString("JobRes_Note_sRGB_Contrast", resourceCulture);
            }
        }
        
        public static string JobRes_Note_sRGB_FleshColor {
            get {
                return ResourceManager.GetString("JobRes_Note_sRGB_FleshColor", resourceCulture);
            }
        }
        
        public static string JobRes_Note_sRGB_ImageAutoCorrection {
            get {
                return ResourceManager.GetString("JobRes_Note_sRGB_ImageAutoCorrection", resourceCulture);
            }
        }
        
        public static string JobRes_Note_sRGB_Saturation {
            get {
                return ResourceManager.GetString("JobRes_Note_sRGB_Saturation", resourceCulture);
            }
        }
        
        public static string JobRes_Note_sRGB_SkyColorCorrection {
            get {
                return ResourceManager.GetString("JobRes_Note_sRGB_SkyColorCorrection", resourceCulture);
            }
        }
        
        public static string JobRes_Note_sRGB_TextureCorrection {
            get {
                return ResourceManager.GetString("JobRes_Note_sRGB_TextureCorrection", resourceCulture);
            }
        }
        
        public static string JobRes_Note_TonerQuantity_Adjust {
            get {
                return ResourceManager.GetString("JobRes_Note_TonerQuantity_Adjust", resourceCulture);
            }
        }
        
        public static string JobRes_Note_TwoColorPrintSim {
            get {
                return ResourceManager.GetString("JobRes_Note_TwoColorPrintSim", resourceCulture);
            }
        }
        
        public static string JobRes_Note_UserAdjust {
            get {
                return ResourceManager.GetString("JobRes_Note_UserAdjust", resourceCulture);
            }
        }
        
        public static string JobRes_Note_UserAdjust_Photo {
            get {
                return ResourceManager.GetString("JobRes_Note_UserAdjust_Photo", resourceCulture);
            }
        }
        
        public static string JobRes_Note_UserAdjust_Text {
            get {
                return ResourceManager.GetString("JobRes_Note_UserAdjust_Text", resourceCulture);
            }
        }
        
        public static string JobRes_Note_WhiteCharEmphasis {
            get {
                return ResourceManager.GetString("JobRes_Note_WhiteCharEmphasis", resourceCulture);
            }
        }
        
        public static string JobRes_Note_WhiteCharEmphasis_STAN {
            get {
                return ResourceManager.GetString("JobRes_Note_WhiteCharEmphasis_STAN", resourceCulture);
            }
        }
        
        public static string jobRes_prop_itemname_lbl {
            get {
                return ResourceManager.GetString("jobRes_prop_itemname_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_prop_itemvalue_lbl {
            get {
                return ResourceManager.GetString("jobRes_prop_itemvalue_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_comment_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_comment_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_file_modified_date_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_file_modified_date_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_filesize_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_filesize_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_formsize_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_formsize_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_ink_name_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_ink_name_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_ink_type_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_ink_type_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_last_update_date_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_last_update_date_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_name_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_name_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_ND_value_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_ND_value_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_select_item_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_select_item_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_name_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_name_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_type_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_type_lbl", resourceCulture);
            }
        }
        
        public static string JobResource_Inspection_Level_ColorThreshold_1 {
            get {
                return ResourceManager.GetString("JobResource_Inspection_Level_ColorThreshold_1", resourceCulture);
            }
        }
        
        public static string JobResource_Inspection_Level_ColorThreshold_2 {
            get {
                return ResourceManager.GetString("JobResource_Inspection_Level_ColorThreshold_2", resourceCulture);
            }
        }
        
        public static string JobResource_Inspection_Level_ColorThreshold_3 {
            get {
                return ResourceManager.GetString("JobResource_Inspection_Level_ColorThreshold_3", resourceCulture);
            }
        }
        
        public static string JobResource_Inspection_Level_ColorThreshold_4 {
            get {
                return ResourceManager.GetString("JobResource_Inspection_Level_ColorThreshold_4", resourceCulture);
            }
        }
        
        public static string JobResource_Inspection_Level_ColorThreshold_5 {
            get {
                return ResourceManager.GetString("JobResource_Inspection_Level_ColorThreshold_5", resourceCulture);
            }
        }
        
        public static string JobResource_Inspection_Level_ColorThreshold_6 {
            get {
                return ResourceManager.GetString("JobResource_Inspection_Level_ColorThreshold_6", resourceCulture);
            }
        }
        
        public static string JobResource_Inspection_Level_ColorThreshold_7 {
            get {
                return ResourceManager.GetString("JobResource_Inspection_Level_ColorThreshold_7", resourceCulture);
            }
        }
        
        public static string JobResource_Inspection_Level_ColorThreshold_8 {
            get {
                return ResourceManager.GetString("JobResource_Inspection_Level_ColorThreshold_8", resourceCulture);
            }
        }
        
        public static string JobResource_Inspection_Level_SizeThreshold_1 {
            get {
                return ResourceManager.GetString("JobResource_Inspection_Level_SizeThreshold_1", resourceCulture);
            }
        }
        
        public static string JobResource_Inspection_Level_SizeThreshold_2 {
            get {
                return ResourceManager.GetString("JobResource_Inspection_Level_SizeThreshold_2", resourceCulture);
            }
        }
        
        public static string JobResource_Inspection_Level_SizeThreshold_3 {
            get {
                return ResourceManager.GetString("JobResource_Inspection_Level_SizeThreshold_3", resourceCulture);
            }
        }
        
        public static string JobResource_Inspection_Level_SizeThreshold_4 {
            get {
                return ResourceManager.GetString("JobResource_Inspection_Level_SizeThreshold_4", resourceCulture);
            }
        }
        
        public static string JobResource_Inspection_Level_SizeThreshold_5 {
            get {
                return ResourceManager.GetString("JobResource_Inspection_Level_SizeThreshold_5", resourceCulture);
            }
        }
        
        public static string JobResource_Inspection_Level_SizeThreshold_6 {
            get {
                return ResourceManager.GetString("JobResource_Inspection_Level_SizeThreshold_6", resourceCulture);
            }
        }
        
        public static string JobResource_Inspection_Level_SizeThreshold_7 {
            get {
                return ResourceManager.GetString("JobResource_Inspection_Level_SizeThreshold_7", resourceCulture);
            }
        }
        
        public static string JobResource_Inspection_Level_SizeThreshold_8 {
            get {
                return ResourceManager.GetString("JobResource_Inspection_Level_SizeThreshold_8", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_b2ColorPrintSim {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_b2ColorPrintSim", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bAdjustStroke {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bAdjustStroke", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bAutoTrapping {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bAutoTrapping", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bBlackTextExpansion {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bBlackTextExpansion", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bBrightnessAdjust {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bBrightnessAdjust", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bCalibration {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bCalibration", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bCMYK_DevLinkProfile {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bCMYK_DevLinkProfile", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bColorMode {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bColorMode", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bColorReplace {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bColorReplace", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bComposite_Overprint {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bComposite_Overprint", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bDensityAdjust {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bDensityAdjust", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bEdgeDensityCorrection {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bEdgeDensityCorrection", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bGradationCorrection {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bGradationCorrection", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bImageEnhance {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bImageEnhance", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bImageQuality {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bImageQuality", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bJobName {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bJobName", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bJobTemplateName {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bJobTemplateName", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bLogicPrinterName {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bLogicPrinterName", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bOutputProfile {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bOutputProfile", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bOverPrint_K {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bOverPrint_K", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bPrinterMode {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bPrinterMode", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bPrintJPEG_EPS {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bPrintJPEG_EPS", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bRGB_GammaCorrect {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bRGB_GammaCorrect", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bRGB_InputProfile {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bRGB_InputProfile", resourceCulture);
            }
        }
        
        public static string JobResource_Note_Prop_bRGB_OutputIntent {
            get {
                return ResourceManager.GetString("JobResource_Note_Prop_bRGB_OutputIntent", resourceCulture);
            }
        }
    }
}
