namespace TalviTec.PPSP.Foundation.Resources.Messages.JobProperty {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class JobPropertyStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal JobPropertyStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings", typeof(JobPropertyStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }


        public static string Account_Title {
            get {
                return ResourceManager.GetString("Account_Title", resourceCulture);
            }
        }

        public static string AccountID_Title {
            get {
                return ResourceManager.GetString("AccountID_Title", resourceCulture);
            }
        }

        public static string AddBackCover_Title {
            get {
                return ResourceManager.GetString("AddBackCover_Title", resourceCulture);
            }
        }

        public static string AddControlToMySettings {
            get {
                return ResourceManager.GetString("AddControlToMySettings", resourceCulture);
            }
        }

        public static string AddFrontCover_Title {
            get {
                return ResourceManager.GetString("AddFrontCover_Title", resourceCulture);
            }
        }

        public static string AdjustStroke_Title {
            get {
                return ResourceManager.GetString("AdjustStroke_Title", resourceCulture);
            }
        }

        public static string AdjustStrokeOptions_Application {
            get {
                return ResourceManager.GetString("AdjustStrokeOptions_Application", resourceCulture);
            }
        }

        public static string AdjustStrokeOptions_Off {
            get {
                return ResourceManager.GetString("AdjustStrokeOptions_Off", resourceCulture);
            }
        }

        public static string AdjustStrokeOptions_On {
            get {
                return ResourceManager.GetString("AdjustStrokeOptions_On", resourceCulture);
            }
        }

        public static string AdvancedGlossControl_Title {
            get {
                return ResourceManager.GetString("AdvancedGlossControl_Title", resourceCulture);
            }
        }

        public static string AdvancedGlossControlDescription_Title {
            get {
                return ResourceManager.GetString("AdvancedGlossControlDescription_Title", resourceCulture);
            }
        }

        public static string AdvancedGlossControlOptions_level0 {
            get {
                return ResourceManager.GetString("AdvancedGlossControlOptions_level0", resourceCulture);
            }
        }

        public static string AdvancedGlossControlOptions_level1 {
            get {
                return ResourceManager.GetString("AdvancedGlossControlOptions_level1", resourceCulture);
            }
        }

        public static string AdvancedGlossControlOptions_level2 {
            get {
                return ResourceManager.GetString("AdvancedGlossControlOptions_level2", resourceCulture);
            }
        }

        public static string AdvancedSettingView_Title {
            get {
                return ResourceManager.GetString("AdvancedSettingView_Title", resourceCulture);
            }
        }

        public static string AfpdsAttachment_Title {
            get {
                return ResourceManager.GetString("AfpdsAttachment_Title", resourceCulture);
            }
        }

        public static string AfpdsAttachmentName_Selct_btn {
            get {
                return ResourceManager.GetString("AfpdsAttachmentName_Selct_btn", resourceCulture);
            }
        }

        public static string AfpdsAttachmentName_Title {
            get {
                return ResourceManager.GetString("AfpdsAttachmentName_Title", resourceCulture);
            }
        }

        public static string AllowJobToBeDeleted_Title {
            get {
                return ResourceManager.GetString("AllowJobToBeDeleted_Title", resourceCulture);
            }
        }

        public static string AppeVersion_Title {
            get {
                return ResourceManager.GetString("AppeVersion_Title", resourceCulture);
            }
        }

        public static string AppeVersionOption_3 {
            get {
                return ResourceManager.GetString("AppeVersionOption_3", resourceCulture);
            }
        }

        public static string AppeVersionOption_4 {
            get {
                return ResourceManager.GetString("AppeVersionOption_4", resourceCulture);
            }
        }

        public static string ApplicationName_Title {
            get {
                return ResourceManager.GetString("ApplicationName_Title", resourceCulture);
            }
        }

        public static string AppliedTemplate_msg {
            get {
                return ResourceManager.GetString("AppliedTemplate_msg", resourceCulture);
            }
        }

        public static string AppliedTemplate_Title {
            get {
                return ResourceManager.GetString("AppliedTemplate_Title", resourceCulture);
            }
        }

        public static string ApplyClearToner_Title {
            get {
                return ResourceManager.GetString("ApplyClearToner_Title", resourceCulture);
            }
        }

        public static string ApplyCMYKAdjustmenttoSpotColors_Title {
            get {
                return ResourceManager.GetString("ApplyCMYKAdjustmenttoSpotColors_Title", resourceCulture);
            }
        }

        public static string ApplyPhotoSettingsToText_Title {
            get {
                return ResourceManager.GetString("ApplyPhotoSettingsToText_Title", resourceCulture);
            }
        }

        public static string AutoJobStart_Title {
            get {
                return ResourceManager.GetString("AutoJobStart_Title", resourceCulture);
            }
        }

        public static string AutoJobStartcheckBoxFri_Title {
            get {
                return ResourceManager.GetString("AutoJobStartcheckBoxFri_Title", resourceCulture);
            }
        }

        public static string AutoJobStartcheckBoxMon_Title {
            get {
                return ResourceManager.GetString("AutoJobStartcheckBoxMon_Title", resourceCulture);
            }
        }

        public static string AutoJobStartcheckBoxSat_Title {
            get {
                return ResourceManager.GetString("AutoJobStartcheckBoxSat_Title", resourceCulture);
            }
        }

        public static string AutoJobStartcheckBoxSun_Title {
            get {
                return ResourceManager.GetString("AutoJobStartcheckBoxSun_Title", resourceCulture);
            }
        }

        public static string AutoJobStartcheckBoxThu_Title {
            get {
                return ResourceManager.GetString("AutoJobStartcheckBoxThu_Title", resourceCulture);
            }
        }

        public static string AutoJobStartcheckBoxTue_Title {
            get {
                return ResourceManager.GetString("AutoJobStartcheckBoxTue_Title", resourceCulture);
            }
        }

        public static string AutoJobStartcheckBoxWed_Title {
            get {
                return ResourceManager.GetString("AutoJobStartcheckBoxWed_Title", resourceCulture);
            }
        }

        public static string AutoJobStartScheduledTime_Title {
            get {
                return ResourceManager.GetString("AutoJobStartScheduledTime_Title", resourceCulture);
            }
        }

        public static string AutoJobStartType_Day_range {
            get {
                return ResourceManager.GetString("AutoJobStartType_Day_range", resourceCulture);
            }
        }

        public static string AutoJobStartType_Day_Title {
            get {
                return ResourceManager.GetString("AutoJobStartType_Day_Title", resourceCulture);
            }
        }

        public static string AutoJobStartType_Hour_range {
            get {
                return ResourceManager.GetString("AutoJobStartType_Hour_range", resourceCulture);
            }
        }

        public static string AutoJobStartType_Hour_Title {
            get {
                return ResourceManager.GetString("AutoJobStartType_Hour_Title", resourceCulture);
            }
        }

        public static string AutoJobStartType_Minute_range {
            get {
                return ResourceManager.GetString("AutoJobStartType_Minute_range", resourceCulture);
            }
        }

        public static string AutoJobStartType_Minute_Title {
            get {
                return ResourceManager.GetString("AutoJobStartType_Minute_Title", resourceCulture);
            }
        }

        public static string AutoJobStartType_Title {
            get {
                return ResourceManager.GetString("AutoJobStartType_Title", resourceCulture);
            }
        }

        public static string AutoJobStartTypeOptions_DateTime {
            get {
                return ResourceManager.GetString("AutoJobStartTypeOptions_DateTime", resourceCulture);
            }
        }

        public static string AutoJobStartTypeOptions_DaysoftheweekTime {
            get {
                return ResourceManager.GetString("AutoJobStartTypeOptions_DaysoftheweekTime", resourceCulture);
            }
        }

        public static string AutoJobStartTypeOptions_ElapsedTime {
            get {
                return ResourceManager.GetString("AutoJobStartTypeOptions_ElapsedTime", resourceCulture);
            }
        }

        public static string AutoSelectTray_Title {
            get {
                return ResourceManager.GetString("AutoSelectTray_Title", resourceCulture);
            }
        }

        public static string AutoSelectTrayDialog_Title {
            get {
                return ResourceManager.GetString("AutoSelectTrayDialog_Title", resourceCulture);
            }
        }

        public static string AutoSelectTrayEdit_Title {
            get {
                return ResourceManager.GetString("AutoSelectTrayEdit_Title", resourceCulture);
            }
        }

        public static string AutoWhiteBlanceAdjustment_Title {
            get {
                return ResourceManager.GetString("AutoWhiteBlanceAdjustment_Title", resourceCulture);
            }
        }

        public static string BackSideColorMode_Tiltle {
            get {
                return ResourceManager.GetString("BackSideColorMode_Tiltle", resourceCulture);
            }
        }

        public static string BackSideColorModeOptions_SameAsFront {
            get {
                return ResourceManager.GetString("BackSideColorModeOptions_SameAsFront", resourceCulture);
            }
        }

        public static string BarCodeCorrection_Title {
            get {
                return ResourceManager.GetString("BarCodeCorrection_Title", resourceCulture);
            }
        }

        public static string BasisWeight_Title {
            get {
                return ResourceManager.GetString("BasisWeight_Title", resourceCulture);
            }
        }

        public static string BasisWeightOptions_106 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_106", resourceCulture);
            }
        }

        public static string BasisWeightOptions_106_135 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_106_135", resourceCulture);
            }
        }

        public static string BasisWeightOptions_129 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_129", resourceCulture);
            }
        }

        public static string BasisWeightOptions_136 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_136", resourceCulture);
            }
        }

        public static string BasisWeightOptions_151 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_151", resourceCulture);
            }
        }

        public static string BasisWeightOptions_158 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_158", resourceCulture);
            }
        }

        public static string BasisWeightOptions_177 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_177", resourceCulture);
            }
        }

        public static string BasisWeightOptions_221 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_221", resourceCulture);
            }
        }

        public static string BasisWeightOptions_257 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_257", resourceCulture);
            }
        }

        public static string BasisWeightOptions_301 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_301", resourceCulture);
            }
        }

        public static string BasisWeightOptions_52 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_52", resourceCulture);
            }
        }

        public static string BasisWeightOptions_64 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_64", resourceCulture);
            }
        }

        public static string BasisWeightOptions_64_79 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_64_79", resourceCulture);
            }
        }

        public static string BasisWeightOptions_80 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_80", resourceCulture);
            }
        }

        public static string BasisWeightOptions_81 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_81", resourceCulture);
            }
        }

        public static string BasisWeightOptions_91 {
            get {
                return ResourceManager.GetString("BasisWeightOptions_91", resourceCulture);
            }
        }

        public static string BasisWeightSpin_Title {
            get {
                return ResourceManager.GetString("BasisWeightSpin_Title", resourceCulture);
            }
        }

        public static string Binding_Title {
            get {
                return ResourceManager.GetString("Binding_Title", resourceCulture);
            }
        }

        public static string BindingMargin_Title {
            get {
                return ResourceManager.GetString("BindingMargin_Title", resourceCulture);
            }
        }

        public static string BindingOptions_LeftBindBottomBind {
            get {
                return ResourceManager.GetString("BindingOptions_LeftBindBottomBind", resourceCulture);
            }
        }

        public static string BindingOptions_RightBindTopBind {
            get {
                return ResourceManager.GetString("BindingOptions_RightBindTopBind", resourceCulture);
            }
        }

        public static string BookletView_Title {
            get {
                return ResourceManager.GetString("BookletView_Title", resourceCulture);
            }
        }

        public static string BothColorPrintSimulation_Title {
            get {
                return ResourceManager.GetString("BothColorPrintSimulation_Title", resourceCulture);
            }
        }

        public static string BothColorPrintSimulationC_Edit {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationC_Edit", resourceCulture);
            }
        }

        public static string BothColorPrintSimulationC_Title {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationC_Title", resourceCulture);
            }
        }

        public static string BothColorPrintSimulationCMYK_eg {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationCMYK_eg", resourceCulture);
            }
        }

        public static string BothColorPrintSimulationCMYK_Title {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationCMYK_Title", resourceCulture);
            }
        }

        public static string BothColorPrintSimulationK_Edit {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationK_Edit", resourceCulture);
            }
        }

        public static string BothColorPrintSimulationK_Title {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationK_Title", resourceCulture);
            }
        }

        public static string BothColorPrintSimulationM_Edit {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationM_Edit", resourceCulture);
            }
        }

        public static string BothColorPrintSimulationM_Title {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationM_Title", resourceCulture);
            }
        }

        public static string BothColorPrintSimulationSpotColor_Title {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationSpotColor_Title", resourceCulture);
            }
        }

        public static string BothColorPrintSimulationsSpotColor_Edit {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationsSpotColor_Edit", resourceCulture);
            }
        }

        public static string BothColorPrintSimulationY_Edit {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationY_Edit", resourceCulture);
            }
        }

        public static string BothColorPrintSimulationY_Title {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationY_Title", resourceCulture);
            }
        }

        public static string BothSidedPrint_Title {
            get {
                return ResourceManager.GetString("BothSidedPrint_Title", resourceCulture);
            }
        }

        public static string BothSidedPrintOptions_1Sided {
            get {
                return ResourceManager.GetString("BothSidedPrintOptions_1Sided", resourceCulture);
            }
        }

        public static string BothSidedPrintOptions_2SidedFlipOnLongEdge {
            get {
                return ResourceManager.GetString("BothSidedPrintOptions_2SidedFlipOnLongEdge", resourceCulture);
            }
        }

        public static string BothSidedPrintOptions_2SidedFlipOnShortEdge {
            get {
                return ResourceManager.GetString("BothSidedPrintOptions_2SidedFlipOnShortEdge", resourceCulture);
            }
        }

        public static string BothSidedPrintOptions_2Sides {
            get {
                return ResourceManager.GetString("BothSidedPrintOptions_2Sides", resourceCulture);
            }
        }

        public static string BothSidedPrintOptions_HeadToToe {
            get {
                return ResourceManager.GetString("BothSidedPrintOptions_HeadToToe", resourceCulture);
            }
        }

        public static string Brightness_High {
            get {
                return ResourceManager.GetString("Brightness_High", resourceCulture);
            }
        }

        public static string Brightness_Low {
            get {
                return ResourceManager.GetString("Brightness_Low", resourceCulture);
            }
        }

        public static string Brightness_Title {
            get {
                return ResourceManager.GetString("Brightness_Title", resourceCulture);
            }
        }

        public static string BuildJob_msg {
            get {
                return ResourceManager.GetString("BuildJob_msg", resourceCulture);
            }
        }

        public static string Calibration_File_Title {
            get {
                return ResourceManager.GetString("Calibration_File_Title", resourceCulture);
            }
        }

        public static string Calibration_Select_btn {
            get {
                return ResourceManager.GetString("Calibration_Select_btn", resourceCulture);
            }
        }

        public static string Calibration_Title {
            get {
                return ResourceManager.GetString("Calibration_Title", resourceCulture);
            }
        }

        public static string CalibrationOptions_Auto {
            get {
                return ResourceManager.GetString("CalibrationOptions_Auto", resourceCulture);
            }
        }

        public static string CalibrationOptions_AutoShort {
            get {
                return ResourceManager.GetString("CalibrationOptions_AutoShort", resourceCulture);
            }
        }

        public static string CalibrationOptions_File {
            get {
                return ResourceManager.GetString("CalibrationOptions_File", resourceCulture);
            }
        }

        public static string CalibrationOptions_Standard {
            get {
                return ResourceManager.GetString("CalibrationOptions_Standard", resourceCulture);
            }
        }

        public static string CalibrationSelectDialog_Title {
            get {
                return ResourceManager.GetString("CalibrationSelectDialog_Title", resourceCulture);
            }
        }

        public static string CanPrintRest_msg {
            get {
                return ResourceManager.GetString("CanPrintRest_msg", resourceCulture);
            }
        }

        public static string CanPrintRestLcds_msg {
            get {
                return ResourceManager.GetString("CanPrintRestLcds_msg", resourceCulture);
            }
        }

        public static string ChangePaperSize_Title {
            get {
                return ResourceManager.GetString("ChangePaperSize_Title", resourceCulture);
            }
        }

        public static string ClearCoatType_ProfileSelect {
            get {
                return ResourceManager.GetString("ClearCoatType_ProfileSelect", resourceCulture);
            }
        }

        public static string ClearCoatType_Title {
            get {
                return ResourceManager.GetString("ClearCoatType_Title", resourceCulture);
            }
        }

        public static string ClearCoatTypeOptions_OnColoredParts {
            get {
                return ResourceManager.GetString("ClearCoatTypeOptions_OnColoredParts", resourceCulture);
            }
        }

        public static string ClearCoatTypeOptions_OnPhotos {
            get {
                return ResourceManager.GetString("ClearCoatTypeOptions_OnPhotos", resourceCulture);
            }
        }

        public static string ClearCoatTypeOptions_OnSpecifiedColors {
            get {
                return ResourceManager.GetString("ClearCoatTypeOptions_OnSpecifiedColors", resourceCulture);
            }
        }

        public static string ClearCoatTypeOptions_WithPattern {
            get {
                return ResourceManager.GetString("ClearCoatTypeOptions_WithPattern", resourceCulture);
            }
        }

        public static string ClearCoatTypeOptions_WithSpecifiedPlates {
            get {
                return ResourceManager.GetString("ClearCoatTypeOptions_WithSpecifiedPlates", resourceCulture);
            }
        }

        public static string ClearCoatTypePattern_Title {
            get {
                return ResourceManager.GetString("ClearCoatTypePattern_Title", resourceCulture);
            }
        }

        public static string ClearCoatTypePatternOptions_1WholePage {
            get {
                return ResourceManager.GetString("ClearCoatTypePatternOptions_1WholePage", resourceCulture);
            }
        }

        public static string ClearCoatTypePatternOptions_2Sample {
            get {
                return ResourceManager.GetString("ClearCoatTypePatternOptions_2Sample", resourceCulture);
            }
        }

        public static string ClearCoatTypePatternOptions_3Sample {
            get {
                return ResourceManager.GetString("ClearCoatTypePatternOptions_3Sample", resourceCulture);
            }
        }

        public static string ClearCoatTypePosition_Title {
            get {
                return ResourceManager.GetString("ClearCoatTypePosition_Title", resourceCulture);
            }
        }

        public static string ClearCoatTypePositionOptions_BottomLeft {
            get {
                return ResourceManager.GetString("ClearCoatTypePositionOptions_BottomLeft", resourceCulture);
            }
        }

        public static string ClearCoatTypePositionOptions_BottomRight {
            get {
                return ResourceManager.GetString("ClearCoatTypePositionOptions_BottomRight", resourceCulture);
            }
        }

        public static string ClearCoatTypePositionOptions_Center {
            get {
                return ResourceManager.GetString("ClearCoatTypePositionOptions_Center", resourceCulture);
            }
        }

        public static string ClearCoatTypePositionOptions_TopLeft {
            get {
                return ResourceManager.GetString("ClearCoatTypePositionOptions_TopLeft", resourceCulture);
            }
        }

        public static string ClearCoatTypePositionOptions_TopRight {
            get {
                return ResourceManager.GetString("ClearCoatTypePositionOptions_TopRight", resourceCulture);
            }
        }

        public static string ClearCoatTypeReversed_Title {
            get {
                return ResourceManager.GetString("ClearCoatTypeReversed_Title", resourceCulture);
            }
        }

        public static string ClearCoatTypeSpecifiedColors_Edit {
            get {
                return ResourceManager.GetString("ClearCoatTypeSpecifiedColors_Edit", resourceCulture);
            }
        }

        public static string ClearCoatTypeSpecifiedColors_eg {
            get {
                return ResourceManager.GetString("ClearCoatTypeSpecifiedColors_eg", resourceCulture);
            }
        }

        public static string ClearCoatTypeSpecifiedColors_Title {
            get {
                return ResourceManager.GetString("ClearCoatTypeSpecifiedColors_Title", resourceCulture);
            }
        }

        public static string ClearCoatTypeSpotColor_Edit {
            get {
                return ResourceManager.GetString("ClearCoatTypeSpotColor_Edit", resourceCulture);
            }
        }

        public static string ClearCoatTypeSpotColor_eg {
            get {
                return ResourceManager.GetString("ClearCoatTypeSpotColor_eg", resourceCulture);
            }
        }

        public static string ClearCoatTypeSpotColor_Title {
            get {
                return ResourceManager.GetString("ClearCoatTypeSpotColor_Title", resourceCulture);
            }
        }

        public static string ClearCoatTypeTiled_Title {
            get {
                return ResourceManager.GetString("ClearCoatTypeTiled_Title", resourceCulture);
            }
        }

        public static string ClearView_Title {
            get {
                return ResourceManager.GetString("ClearView_Title", resourceCulture);
            }
        }

        public static string CMSProfileSetting_Calibration_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_Calibration_lbl", resourceCulture);
            }
        }

        public static string CMSProfileSetting_CMYK_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_CMYK_lbl", resourceCulture);
            }
        }

        public static string CMSProfileSetting_Cmyk_OFF_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_Cmyk_OFF_lbl", resourceCulture);
            }
        }

        public static string CMSProfileSetting_CMYKInputProf_btn {
            get {
                return ResourceManager.GetString("CMSProfileSetting_CMYKInputProf_btn", resourceCulture);
            }
        }

        public static string CMSProfileSetting_Composite_OFF_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_Composite_OFF_lbl", resourceCulture);
            }
        }

        public static string CMSProfileSetting_CompositeSpotCorrection_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_CompositeSpotCorrection_lbl", resourceCulture);
            }
        }

        public static string CMSProfileSetting_CorrectCMYK_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_CorrectCMYK_lbl", resourceCulture);
            }
        }

        public static string CMSProfileSetting_CorrectRGB_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_CorrectRGB_lbl", resourceCulture);
            }
        }

        public static string CMSProfileSetting_DeviceLinkProf_btn {
            get {
                return ResourceManager.GetString("CMSProfileSetting_DeviceLinkProf_btn", resourceCulture);
            }
        }

        public static string CMSProfileSetting_Dlg_title {
            get {
                return ResourceManager.GetString("CMSProfileSetting_Dlg_title", resourceCulture);
            }
        }

        public static string CMSProfileSetting_FileName_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_FileName_lbl", resourceCulture);
            }
        }

        public static string CMSProfileSetting_OutputProf_btn {
            get {
                return ResourceManager.GetString("CMSProfileSetting_OutputProf_btn", resourceCulture);
            }
        }

        public static string CMSProfileSetting_RGB_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_RGB_lbl", resourceCulture);
            }
        }

        public static string CMSProfileSetting_Rgb_OFF_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_Rgb_OFF_lbl", resourceCulture);
            }
        }

        public static string CMSProfileSetting_Spot_lbl {
            get {
                return ResourceManager.GetString("CMSProfileSetting_Spot_lbl", resourceCulture);
            }
        }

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

        public static string CmykKPreservationOptions_Off {
            get {
                return ResourceManager.GetString("CmykKPreservationOptions_Off", resourceCulture);
            }
        }

        public static string CmykKPreservationOptions_On {
            get {
                return ResourceManager.GetString("CmykKPreservationOptions_On", resourceCulture);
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
    }
}
