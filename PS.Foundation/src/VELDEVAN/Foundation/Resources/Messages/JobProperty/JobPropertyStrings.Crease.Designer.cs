namespace VELDEVAN.Foundation.Resources.Messages.JobProperty {
    public partial class JobPropertyStrings {
        
        public static string CMSProfileSetting_SpotProf_btn {
            get {
                return ResourceManager.GetString("CMSProfileSetting_SpotProf_btn", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_UseCompositeSpotProf_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_UseCompositeSpotProf_lbl", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_UseOutputProf_chbox {
            get {
                return ResourceManager.GetString("CMSProfileSetting_UseOutputProf_chbox", resourceCulture);
            }
        }
        
        public static string CMSProfileSetting_UseStandardProf_chbox {
            get {
                return ResourceManager.GetString("CMSProfileSetting_UseStandardProf_chbox", resourceCulture);
            }
        }
        
        public static string CmsView_Title {
            get {
                return ResourceManager.GetString("CmsView_Title", resourceCulture);
            }
        }
        
        public static string CmykBlackPointCompensation_Title {
            get {
                return ResourceManager.GetString("CmykBlackPointCompensation_Title", resourceCulture);
            }
        }
        
        public static string CMYKColorCorrection_Title {
            get {
                return ResourceManager.GetString("CMYKColorCorrection_Title", resourceCulture);
            }
        }
        
        public static string CmykColorCorrectionOnlyImage_Title {
            get {
                return ResourceManager.GetString("CmykColorCorrectionOnlyImage_Title", resourceCulture);
            }
        }
        
        public static string CmykColorCorrectionSystem_Title {
            get {
                return ResourceManager.GetString("CmykColorCorrectionSystem_Title", resourceCulture);
            }
        }
        
        public static string CmykK100Reset_Title {
            get {
                return ResourceManager.GetString("CmykK100Reset_Title", resourceCulture);
            }
        }
        
        public static string CmykK100ResetOptions_K100 {
            get {
                return ResourceManager.GetString("CmykK100ResetOptions_K100", resourceCulture);
            }
        }
        
        public static string CmykK100ResetOptions_K100Only {
            get {
                return ResourceManager.GetString("CmykK100ResetOptions_K100Only", resourceCulture);
            }
        }
        
        public static string CmykK100ResetOptions_Off {
            get {
                return ResourceManager.GetString("CmykK100ResetOptions_Off", resourceCulture);
            }
        }
        
        public static string CmykKPreservation_Title {
            get {
                return ResourceManager.GetString("CmykKPreservation_Title", resourceCulture);
            }
        }
        
        public static string CmykKPreservationOptions_Color_Reproduction {
            get {
                return ResourceManager.GetString("CmykKPreservationOptions_Color_Reproduction", resourceCulture);
            }
        }
        
        public static string CmykKPreservationOptions_Tone_Scale {
            get {
                return ResourceManager.GetString("CmykKPreservationOptions_Tone_Scale", resourceCulture);
            }
        }
        
        public static string CmykKReset_Title {
            get {
                return ResourceManager.GetString("CmykKReset_Title", resourceCulture);
            }
        }
        
        public static string CmykKResetOptions_Off {
            get {
                return ResourceManager.GetString("CmykKResetOptions_Off", resourceCulture);
            }
        }
        
        public static string CmykKResetOptions_On {
            get {
                return ResourceManager.GetString("CmykKResetOptions_On", resourceCulture);
            }
        }
        
        public static string CmykMakeUpPriority_Title {
            get {
                return ResourceManager.GetString("CmykMakeUpPriority_Title", resourceCulture);
            }
        }
        
        public static string CMYKOutputIntent_Title {
            get {
                return ResourceManager.GetString("CMYKOutputIntent_Title", resourceCulture);
            }
        }
        
        public static string CmykProfileEnv_Setting_btn {
            get {
                return ResourceManager.GetString("CmykProfileEnv_Setting_btn", resourceCulture);
            }
        }
        
        public static string CmykProfileEnv_Title {
            get {
                return ResourceManager.GetString("CmykProfileEnv_Title", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_CmykQuickProfileGeneration {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_CmykQuickProfileGeneration", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_ColorMeasurementProfile_edit {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_ColorMeasurementProfile_edit", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_deviceLink {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_deviceLink", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_deviceLink_backside_edit {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_deviceLink_backside_edit", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_deviceLink_backside_Title {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_deviceLink_backside_Title", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_deviceLink_CmykDeviceLinkProfileToBackSide_Title {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_deviceLink_CmykDeviceLinkProfileToBackSide_Title", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_deviceLink_edit {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_deviceLink_edit", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_deviceLink_frontside_Title {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_deviceLink_frontside_Title", resourceCulture);
            }
        }
        
        public static string CMYKProfileSetting_InOutProfile {
            get {
                return ResourceManager.GetString("CMYKProfileSetting_InOutProfile", resourceCulture);
            }
        }
        
        public static string CmykSpotColorOverlapPriority_Title {
            get {
                return ResourceManager.GetString("CmykSpotColorOverlapPriority_Title", resourceCulture);
            }
        }
        
        public static string Coat_Title {
            get {
                return ResourceManager.GetString("Coat_Title", resourceCulture);
            }
        }
        
        public static string CoatOptions_CastCoated {
            get {
                return ResourceManager.GetString("CoatOptions_CastCoated", resourceCulture);
            }
        }
        
        public static string CoatOptions_Coated {
            get {
                return ResourceManager.GetString("CoatOptions_Coated", resourceCulture);
            }
        }
        
        public static string CoatOptions_MatteCoated {
            get {
                return ResourceManager.GetString("CoatOptions_MatteCoated", resourceCulture);
            }
        }
        
        public static string CoatOptions_Uncoated {
            get {
                return ResourceManager.GetString("CoatOptions_Uncoated", resourceCulture);
            }
        }
        
        public static string Collated_Title {
            get {
                return ResourceManager.GetString("Collated_Title", resourceCulture);
            }
        }
        
        public static string ColorAdjust_Title {
            get {
                return ResourceManager.GetString("ColorAdjust_Title", resourceCulture);
            }
        }
        
        public static string ColorBothColorPrintSimulationView_Title {
            get {
                return ResourceManager.GetString("ColorBothColorPrintSimulationView_Title", resourceCulture);
            }
        }
        
        public static string ColorCMYKView_Title {
            get {
                return ResourceManager.GetString("ColorCMYKView_Title", resourceCulture);
            }
        }
        
        public static string ColorImageSettingToText_Title {
            get {
                return ResourceManager.GetString("ColorImageSettingToText_Title", resourceCulture);
            }
        }
        
        public static string ColorMode_BackSide_Tiltle {
            get {
                return ResourceManager.GetString("ColorMode_BackSide_Tiltle", resourceCulture);
            }
        }
        
        public static string ColorMode_FrontSide_Tiltle {
            get {
                return ResourceManager.GetString("ColorMode_FrontSide_Tiltle", resourceCulture);
            }
        }
        
        public static string ColorMode_Title {
            get {
                return ResourceManager.GetString("ColorMode_Title", resourceCulture);
            }
        }
        
        public static string ColorModeOptions_FulllColor1 {
            get {
                return ResourceManager.GetString("ColorModeOptions_FulllColor1", resourceCulture);
            }
        }
        
        public static string ColorModeOptions_GrayScale {
            get {
                return ResourceManager.GetString("ColorModeOptions_GrayScale", resourceCulture);
            }
        }
        
        public static string ColorModeOptions_SameAsJob {
            get {
                return ResourceManager.GetString("ColorModeOptions_SameAsJob", resourceCulture);
            }
        }
        
        public static string ColorOutlineEmphasis_Off_Title {
            get {
                return ResourceManager.GetString("ColorOutlineEmphasis_Off_Title", resourceCulture);
            }
        }
        
        public static string ColorOutlineEmphasis_On_Title {
            get {
                return ResourceManager.GetString("ColorOutlineEmphasis_On_Title", resourceCulture);
            }
        }
        
        public static string ColorOutputView_Title {
            get {
                return ResourceManager.GetString("ColorOutputView_Title", resourceCulture);
            }
        }
        
        public static string ColorPhoto_Title {
            get {
                return ResourceManager.GetString("ColorPhoto_Title", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_BackSide_Title {
            get {
                return ResourceManager.GetString("ColorProfileSetting_BackSide_Title", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_btn {
            get {
                return ResourceManager.GetString("ColorProfileSetting_btn", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_FrontSide_Title {
            get {
                return ResourceManager.GetString("ColorProfileSetting_FrontSide_Title", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_PrinterStandardCharacter {
            get {
                return ResourceManager.GetString("ColorProfileSetting_PrinterStandardCharacter", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_PrinterStandardCharacter_edit {
            get {
                return ResourceManager.GetString("ColorProfileSetting_PrinterStandardCharacter_edit", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_ProfileName {
            get {
                return ResourceManager.GetString("ColorProfileSetting_ProfileName", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_RenderingProfileToBackSide_Title {
            get {
                return ResourceManager.GetString("ColorProfileSetting_RenderingProfileToBackSide_Title", resourceCulture);
            }
        }
        
        public static string ColorProfileSetting_Title {
            get {
                return ResourceManager.GetString("ColorProfileSetting_Title", resourceCulture);
            }
        }
        
        public static string ColorProfileSettingComment_Title {
            get {
                return ResourceManager.GetString("ColorProfileSettingComment_Title", resourceCulture);
            }
        }
        
        public static string ColorReplacement_Title {
            get {
                return ResourceManager.GetString("ColorReplacement_Title", resourceCulture);
            }
        }
        
        public static string ColorRGBView_Title {
            get {
                return ResourceManager.GetString("ColorRGBView_Title", resourceCulture);
            }
        }
        
        public static string ColorSOPTView_Title {
            get {
                return ResourceManager.GetString("ColorSOPTView_Title", resourceCulture);
            }
        }
        
        public static string ColorStrip_ButtonTitle {
            get {
                return ResourceManager.GetString("ColorStrip_ButtonTitle", resourceCulture);
            }
        }
        
        public static string ColorStrip_Title {
            get {
                return ResourceManager.GetString("ColorStrip_Title", resourceCulture);
            }
        }
        
        public static string ColorText_Title {
            get {
                return ResourceManager.GetString("ColorText_Title", resourceCulture);
            }
        }
        
        public static string ColorView_Title {
            get {
                return ResourceManager.GetString("ColorView_Title", resourceCulture);
            }
        }
        
        public static string CombineAppSplitImages_Title {
            get {
                return ResourceManager.GetString("CombineAppSplitImages_Title", resourceCulture);
            }
        }
        
        public static string CombineColorSeparations_Title {
            get {
                return ResourceManager.GetString("CombineColorSeparations_Title", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_Auto {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_Auto", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_Canvas {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_Canvas", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_Composit {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_Composit", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_FH {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_FH", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_Illustrator {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_Illustrator", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_Indesign {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_Indesign", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_No {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_No", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_OneBitTiff {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_OneBitTiff", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_PM {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_PM", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_QX3 {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_QX3", resourceCulture);
            }
        }
        
        public static string CombineColorSeparationsOptions_QX4 {
            get {
                return ResourceManager.GetString("CombineColorSeparationsOptions_QX4", resourceCulture);
            }
        }
        
        public static string CombineSplitImages_Title {
            get {
                return ResourceManager.GetString("CombineSplitImages_Title", resourceCulture);
            }
        }
        
        public static string Command_Selct_btn {
            get {
                return ResourceManager.GetString("Command_Selct_btn", resourceCulture);
            }
        }
        
        public static string Comment_Title {
            get {
                return ResourceManager.GetString("Comment_Title", resourceCulture);
            }
        }
        
        public static string common_check_off {
            get {
                return ResourceManager.GetString("common_check_off", resourceCulture);
            }
        }
        
        public static string common_check_on {
            get {
                return ResourceManager.GetString("common_check_on", resourceCulture);
            }
        }
        
        public static string common_range_form {
            get {
                return ResourceManager.GetString("common_range_form", resourceCulture);
            }
        }
        
        public static string common_size_and_unit_format {
            get {
                return ResourceManager.GetString("common_size_and_unit_format", resourceCulture);
            }
        }
        
        public static string CompositeOverprint_Title {
            get {
                return ResourceManager.GetString("CompositeOverprint_Title", resourceCulture);
            }
        }
        
        public static string CompositeSpotColorCorrection_Title {
            get {
                return ResourceManager.GetString("CompositeSpotColorCorrection_Title", resourceCulture);
            }
        }
        
        public static string ConvertCmyk_Title {
            get {
                return ResourceManager.GetString("ConvertCmyk_Title", resourceCulture);
            }
        }
        
        public static string ConvertToCMYKSource_Title {
            get {
                return ResourceManager.GetString("ConvertToCMYKSource_Title", resourceCulture);
            }
        }
        
        public static string Copies_range_label {
            get {
                return ResourceManager.GetString("Copies_range_label", resourceCulture);
            }
        }
        
        public static string Copies_range_one_label {
            get {
                return ResourceManager.GetString("Copies_range_one_label", resourceCulture);
            }
        }
        
        public static string Copies_Title {
            get {
                return ResourceManager.GetString("Copies_Title", resourceCulture);
            }
        }
        
        public static string CopiesSort_Off {
            get {
                return ResourceManager.GetString("CopiesSort_Off", resourceCulture);
            }
        }
        
        public static string CopiesSort_On {
            get {
                return ResourceManager.GetString("CopiesSort_On", resourceCulture);
            }
        }
        
        public static string Copy_Print_Title {
            get {
                return ResourceManager.GetString("Copy_Print_Title", resourceCulture);
            }
        }
        
        public static string CopyMark_All {
            get {
                return ResourceManager.GetString("CopyMark_All", resourceCulture);
            }
        }
        
        public static string CopyMark_Frist {
            get {
                return ResourceManager.GetString("CopyMark_Frist", resourceCulture);
            }
        }
        
        public static string CopyMark_Off {
            get {
                return ResourceManager.GetString("CopyMark_Off", resourceCulture);
            }
        }
        
        public static string CopyMark_Title {
            get {
                return ResourceManager.GetString("CopyMark_Title", resourceCulture);
            }
        }
        
        public static string CopyMarkIpds_PDL {
            get {
                return ResourceManager.GetString("CopyMarkIpds_PDL", resourceCulture);
            }
        }
        
        public static string CopyMarkNum_Title {
            get {
                return ResourceManager.GetString("CopyMarkNum_Title", resourceCulture);
            }
        }
        
        public static string CopyMarkNumOptions_1 {
            get {
                return ResourceManager.GetString("CopyMarkNumOptions_1", resourceCulture);
            }
        }
        
        public static string CopyMarkNumOptions_2 {
            get {
                return ResourceManager.GetString("CopyMarkNumOptions_2", resourceCulture);
            }
        }
        
        public static string CopyMarkNumOptions_Auto {
            get {
                return ResourceManager.GetString("CopyMarkNumOptions_Auto", resourceCulture);
            }
        }
        
        public static string CopyMarkSwitch_Title {
            get {
                return ResourceManager.GetString("CopyMarkSwitch_Title", resourceCulture);
            }
        }
        
        public static string CopyMarkSwitchOptions_Copy {
            get {
                return ResourceManager.GetString("CopyMarkSwitchOptions_Copy", resourceCulture);
            }
        }
        
        public static string CopyMarkSwitchOptions_Job {
            get {
                return ResourceManager.GetString("CopyMarkSwitchOptions_Job", resourceCulture);
            }
        }
        
        public static string CopyNumberMemo_Title {
            get {
                return ResourceManager.GetString("CopyNumberMemo_Title", resourceCulture);
            }
        }
        
        public static string CopyNumberMemoPosition_Title {
            get {
                return ResourceManager.GetString("CopyNumberMemoPosition_Title", resourceCulture);
            }
        }
        
        public static string CopyNumberMemoPositionOptions_LowLeft {
            get {
                return ResourceManager.GetString("CopyNumberMemoPositionOptions_LowLeft", resourceCulture);
            }
        }
        
        public static string CopyNumberMemoPositionOptions_LowRight {
            get {
                return ResourceManager.GetString("CopyNumberMemoPositionOptions_LowRight", resourceCulture);
            }
        }
        
        public static string CopyNumberMemoPositionOptions_UpLeft {
            get {
                return ResourceManager.GetString("CopyNumberMemoPositionOptions_UpLeft", resourceCulture);
            }
        }
        
        public static string CopyNumberMemoPositionOptions_UpRight {
            get {
                return ResourceManager.GetString("CopyNumberMemoPositionOptions_UpRight", resourceCulture);
            }
        }
        
        public static string CopyNumberMemoView_Title {
            get {
                return ResourceManager.GetString("CopyNumberMemoView_Title", resourceCulture);
            }
        }
        
        public static string CopyPrint_Start_Title {
            get {
                return ResourceManager.GetString("CopyPrint_Start_Title", resourceCulture);
            }
        }
        
        public static string CoverPage_Setting {
            get {
                return ResourceManager.GetString("CoverPage_Setting", resourceCulture);
            }
        }
        
        public static string CoverPageTray_Title {
            get {
                return ResourceManager.GetString("CoverPageTray_Title", resourceCulture);
            }
        }
        
        public static string CoverPageTrayLcds_Title {
            get {
                return ResourceManager.GetString("CoverPageTrayLcds_Title", resourceCulture);
            }
        }
        
        public static string Crease_Title {
            get {
                return ResourceManager.GetString("Crease_Title", resourceCulture);
            }
        }
        
        public static string CreaseDirection_Title {
            get {
                return ResourceManager.GetString("CreaseDirection_Title", resourceCulture);
            }
        }
        
        public static string CreaseDirectionOptions_Kiten {
            get {
                return ResourceManager.GetString("CreaseDirectionOptions_Kiten", resourceCulture);
            }
        }
        
        public static string CreaseDirectionOptions_Mountain {
            get {
                return ResourceManager.GetString("CreaseDirectionOptions_Mountain", resourceCulture);
            }
        }
        
        public static string CreaseDirectionOptions_Valley {
            get {
                return ResourceManager.GetString("CreaseDirectionOptions_Valley", resourceCulture);
            }
        }
        
        public static string CreaseMode_Title {
            get {
                return ResourceManager.GetString("CreaseMode_Title", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_3LineAccordionFold {
            get {
                return ResourceManager.GetString("CreaseModeOptions_3LineAccordionFold", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_4LineAccordionFold {
            get {
                return ResourceManager.GetString("CreaseModeOptions_4LineAccordionFold", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_5LineAccordionFold {
            get {
                return ResourceManager.GetString("CreaseModeOptions_5LineAccordionFold", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_CTriFold {
            get {
                return ResourceManager.GetString("CreaseModeOptions_CTriFold", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_Custom {
            get {
                return ResourceManager.GetString("CreaseModeOptions_Custom", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_DoubleGateFold {
            get {
                return ResourceManager.GetString("CreaseModeOptions_DoubleGateFold", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_ParallelFold {
            get {
                return ResourceManager.GetString("CreaseModeOptions_ParallelFold", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_SaddleFold {
            get {
                return ResourceManager.GetString("CreaseModeOptions_SaddleFold", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_ZFoldLeftBind {
            get {
                return ResourceManager.GetString("CreaseModeOptions_ZFoldLeftBind", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_ZFoldRightBind {
            get {
                return ResourceManager.GetString("CreaseModeOptions_ZFoldRightBind", resourceCulture);
            }
        }
        
        public static string CreaseModeOptions_ZTriFold {
            get {
                return ResourceManager.GetString("CreaseModeOptions_ZTriFold", resourceCulture);
            }
        }
        
        public static string CreaseNum_range {
            get {
                return ResourceManager.GetString("CreaseNum_range", resourceCulture);
            }
        }
        
        public static string CreaseNum_Title {
            get {
                return ResourceManager.GetString("CreaseNum_Title", resourceCulture);
            }
        }
        
        public static string CreaseOutputDeliveryOptions_FaceDown {
            get {
                return ResourceManager.GetString("CreaseOutputDeliveryOptions_FaceDown", resourceCulture);
            }
        }
        
        public static string CreaseOutputDeliveryOptions_FaceUp {
            get {
                return ResourceManager.GetString("CreaseOutputDeliveryOptions_FaceUp", resourceCulture);
            }
        }
        
        public static string CreaseOutputDirection_Title {
            get {
                return ResourceManager.GetString("CreaseOutputDirection_Title", resourceCulture);
            }
        }
        
        public static string CreaseOutputDirectionOptions_Reverse {
            get {
                return ResourceManager.GetString("CreaseOutputDirectionOptions_Reverse", resourceCulture);
            }
        }
        
        public static string CreaseOutputDirectionOptions_Standard {
            get {
                return ResourceManager.GetString("CreaseOutputDirectionOptions_Standard", resourceCulture);
            }
        }
        
        public static string CreaseOutputMode_Title {
            get {
                return ResourceManager.GetString("CreaseOutputMode_Title", resourceCulture);
            }
        }
        
        public static string CreasePosition_Title {
            get {
                return ResourceManager.GetString("CreasePosition_Title", resourceCulture);
            }
        }
        
        public static string CreasePressureLevel_Title {
            get {
                return ResourceManager.GetString("CreasePressureLevel_Title", resourceCulture);
            }
        }
        
        public static string CreasePressureLevelOptions_Auto {
            get {
                return ResourceManager.GetString("CreasePressureLevelOptions_Auto", resourceCulture);
            }
        }
        
        public static string CreasePressureLevelOptions_High {
            get {
                return ResourceManager.GetString("CreasePressureLevelOptions_High", resourceCulture);
            }
        }
        
        public static string CreasePressureLevelOptions_HighMid {
            get {
                return ResourceManager.GetString("CreasePressureLevelOptions_HighMid", resourceCulture);
            }
        }
        
        public static string CreasePressureLevelOptions_Low {
            get {
                return ResourceManager.GetString("CreasePressureLevelOptions_Low", resourceCulture);
            }
        }
        
        public static string CreasePressureLevelOptions_LowMid {
            get {
                return ResourceManager.GetString("CreasePressureLevelOptions_LowMid", resourceCulture);
            }
        }
        
        public static string CreasePressureLevelOptions_Mid {
            get {
                return ResourceManager.GetString("CreasePressureLevelOptions_Mid", resourceCulture);
            }
        }
        
        public static string CreaseTopTailTrim_Crease_Title {
            get {
                return ResourceManager.GetString("CreaseTopTailTrim_Crease_Title", resourceCulture);
            }
        }
        
        public static string CreaseTopTailTrim_Paper_Title {
            get {
                return ResourceManager.GetString("CreaseTopTailTrim_Paper_Title", resourceCulture);
            }
        }
        
        public static string CreaseTopTailTrim_Title {
            get {
                return ResourceManager.GetString("CreaseTopTailTrim_Title", resourceCulture);
            }
        }
        
        public static string CreaseTopTailTrim_Trimmer_Title {
            get {
                return ResourceManager.GetString("CreaseTopTailTrim_Trimmer_Title", resourceCulture);
            }
        }
        
        public static string CreaseTopTailTrimEdit_Title {
            get {
                return ResourceManager.GetString("CreaseTopTailTrimEdit_Title", resourceCulture);
            }
        }
        
        public static string CreaseTopTailTrimView_Title {
            get {
                return ResourceManager.GetString("CreaseTopTailTrimView_Title", resourceCulture);
            }
        }
        
        public static string CustomCoverPageNum_range {
            get {
                return ResourceManager.GetString("CustomCoverPageNum_range", resourceCulture);
            }
        }
        
        public static string CustomMediaDialog_title {
            get {
                return ResourceManager.GetString("CustomMediaDialog_title", resourceCulture);
            }
        }
        
        public static string CustomMediaView_sizetype_lbl {
            get {
                return ResourceManager.GetString("CustomMediaView_sizetype_lbl", resourceCulture);
            }
        }
        
        public static string CustomMemo_ButtonTitle {
            get {
                return ResourceManager.GetString("CustomMemo_ButtonTitle", resourceCulture);
            }
        }
        
        public static string CustomMemo_Title {
            get {
                return ResourceManager.GetString("CustomMemo_Title", resourceCulture);
            }
        }
        
        public static string CustomPaperColor_Tilte {
            get {
                return ResourceManager.GetString("CustomPaperColor_Tilte", resourceCulture);
            }
        }
        
        public static string CustomPaperLength_Title {
            get {
                return ResourceManager.GetString("CustomPaperLength_Title", resourceCulture);
            }
        }
        
        public static string CustomPaperWidth_Title {
            get {
                return ResourceManager.GetString("CustomPaperWidth_Title", resourceCulture);
            }
        }
        
        public static string CustomSettingDialog_add_toolTip {
            get {
                return ResourceManager.GetString("CustomSettingDialog_add_toolTip", resourceCulture);
            }
        }
        
        public static string CustomSettingDialog_currentList_lbl {
            get {
                return ResourceManager.GetString("CustomSettingDialog_currentList_lbl", resourceCulture);
            }
        }
        
        public static string CustomSettingDialog_down_toolTip {
            get {
                return ResourceManager.GetString("CustomSettingDialog_down_toolTip", resourceCulture);
            }
        }
        
        public static string CustomSettingDialog_remove_toolTip {
            get {
                return ResourceManager.GetString("CustomSettingDialog_remove_toolTip", resourceCulture);
            }
        }
        
        public static string CustomSettingDialog_selectableGrid_lbl {
            get {
                return ResourceManager.GetString("CustomSettingDialog_selectableGrid_lbl", resourceCulture);
            }
        }
        
        public static string CustomSettingDialog_title {
            get {
                return ResourceManager.GetString("CustomSettingDialog_title", resourceCulture);
            }
        }
        
        public static string CustomSettingDialog_up_toolTip {
            get {
                return ResourceManager.GetString("CustomSettingDialog_up_toolTip", resourceCulture);
            }
        }
        
        public static string CustomSize_Title {
            get {
                return ResourceManager.GetString("CustomSize_Title", resourceCulture);
            }
        }
        
        public static string CustomSizeLength_Title {
            get {
                return ResourceManager.GetString("CustomSizeLength_Title", resourceCulture);
            }
        }
        
        public static string CustomSizeLengthRange_Title {
            get {
                return ResourceManager.GetString("CustomSizeLengthRange_Title", resourceCulture);
            }
        }
        
        public static string CustomSizeWidth_Title {
            get {
                return ResourceManager.GetString("CustomSizeWidth_Title", resourceCulture);
            }
        }
        
        public static string CustomSizeWidthRange_Title {
            get {
                return ResourceManager.GetString("CustomSizeWidthRange_Title", resourceCulture);
            }
        }
        
        public static string DecodeDefectActionView_Title {
            get {
                return ResourceManager.GetString("DecodeDefectActionView_Title", resourceCulture);
            }
        }
        
        public static string Delete_Title {
            get {
                return ResourceManager.GetString("Delete_Title", resourceCulture);
            }
        }
        
        public static string DeleteAll_Title {
            get {
                return ResourceManager.GetString("DeleteAll_Title", resourceCulture);
            }
        }
        
        public static string DeleteAutoExportedJob_Title {
            get {
                return ResourceManager.GetString("DeleteAutoExportedJob_Title", resourceCulture);
            }
        }
        
        public static string DeleteBackground_Title {
            get {
                return ResourceManager.GetString("DeleteBackground_Title", resourceCulture);
            }
        }
        
        public static string DensityAdjustment_Title {
            get {
                return ResourceManager.GetString("DensityAdjustment_Title", resourceCulture);
            }
        }
        
        public static string DensityType_Options_Deep {
            get {
                return ResourceManager.GetString("DensityType_Options_Deep", resourceCulture);
            }
        }
        
        public static string DensityType_Options_Light {
            get {
                return ResourceManager.GetString("DensityType_Options_Light", resourceCulture);
            }
        }
        
        public static string DensityType_Options_Normal {
            get {
                return ResourceManager.GetString("DensityType_Options_Normal", resourceCulture);
            }
        }
        
        public static string DensityType_Title {
            get {
                return ResourceManager.GetString("DensityType_Title", resourceCulture);
            }
        }
        
        public static string DestinationType_Title {
            get {
                return ResourceManager.GetString("DestinationType_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypeEstimateCoverage_Title {
            get {
                return ResourceManager.GetString("DestinationTypeEstimateCoverage_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypeForceOverwriteRsc_Title {
            get {
                return ResourceManager.GetString("DestinationTypeForceOverwriteRsc_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypeName_Title {
            get {
                return ResourceManager.GetString("DestinationTypeName_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypeOptions_Form {
            get {
                return ResourceManager.GetString("DestinationTypeOptions_Form", resourceCulture);
            }
        }
        
        public static string DestinationTypeOptions_SpToner {
            get {
                return ResourceManager.GetString("DestinationTypeOptions_SpToner", resourceCulture);
            }
        }
        
        public static string DestinationTypeOptions_Watermark {
            get {
                return ResourceManager.GetString("DestinationTypeOptions_Watermark", resourceCulture);
            }
        }
    }
}
