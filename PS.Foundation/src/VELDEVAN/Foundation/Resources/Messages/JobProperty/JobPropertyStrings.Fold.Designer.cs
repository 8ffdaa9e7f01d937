namespace VELDEVAN.Foundation.Resources.Messages.JobProperty {
    public partial class JobPropertyStrings {
        
        public static string DestinationTypePreflight_Create_Title {
            get {
                return ResourceManager.GetString("DestinationTypePreflight_Create_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypePreflight_Print_Title {
            get {
                return ResourceManager.GetString("DestinationTypePreflight_Print_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypePreflight_SavePDF_Title {
            get {
                return ResourceManager.GetString("DestinationTypePreflight_SavePDF_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypePreflight_SaveTIFF_Title {
            get {
                return ResourceManager.GetString("DestinationTypePreflight_SaveTIFF_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypePreflight_Title {
            get {
                return ResourceManager.GetString("DestinationTypePreflight_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypePrint_Title {
            get {
                return ResourceManager.GetString("DestinationTypePrint_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypeProofPrint_Title {
            get {
                return ResourceManager.GetString("DestinationTypeProofPrint_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypeReceiveOnly_Title {
            get {
                return ResourceManager.GetString("DestinationTypeReceiveOnly_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypeRegistAsResource_Title {
            get {
                return ResourceManager.GetString("DestinationTypeRegistAsResource_Title", resourceCulture);
            }
        }
        
        public static string DestinationTypeRipData_Title {
            get {
                return ResourceManager.GetString("DestinationTypeRipData_Title", resourceCulture);
            }
        }
        
        public static string DetailedSettingView_Title {
            get {
                return ResourceManager.GetString("DetailedSettingView_Title", resourceCulture);
            }
        }
        
        public static string DetectionLevel_Title {
            get {
                return ResourceManager.GetString("DetectionLevel_Title", resourceCulture);
            }
        }
        
        public static string DetectionLevelRange_Title {
            get {
                return ResourceManager.GetString("DetectionLevelRange_Title", resourceCulture);
            }
        }
        
        public static string DetectQRCode_Title {
            get {
                return ResourceManager.GetString("DetectQRCode_Title", resourceCulture);
            }
        }
        
        public static string DisplayIText_Title {
            get {
                return ResourceManager.GetString("DisplayIText_Title", resourceCulture);
            }
        }
        
        public static string DivideByRecords_Title {
            get {
                return ResourceManager.GetString("DivideByRecords_Title", resourceCulture);
            }
        }
        
        public static string DivideByRecordsOptions_Off {
            get {
                return ResourceManager.GetString("DivideByRecordsOptions_Off", resourceCulture);
            }
        }
        
        public static string DivideByRecordsOptions_SpecifyNumberOfPagesPerRecord {
            get {
                return ResourceManager.GetString("DivideByRecordsOptions_SpecifyNumberOfPagesPerRecord", resourceCulture);
            }
        }
        
        public static string DivideByRecordsOptions_UseApplicationSetting {
            get {
                return ResourceManager.GetString("DivideByRecordsOptions_UseApplicationSetting", resourceCulture);
            }
        }
        
        public static string DivideByRecordsPages_Title {
            get {
                return ResourceManager.GetString("DivideByRecordsPages_Title", resourceCulture);
            }
        }
        
        public static string DmOrientation_Title {
            get {
                return ResourceManager.GetString("DmOrientation_Title", resourceCulture);
            }
        }
        
        public static string DmOrientationOptions_Horizontal {
            get {
                return ResourceManager.GetString("DmOrientationOptions_Horizontal", resourceCulture);
            }
        }
        
        public static string DmOrientationOptions_Rotation {
            get {
                return ResourceManager.GetString("DmOrientationOptions_Rotation", resourceCulture);
            }
        }
        
        public static string DmOrientationOptions_Vertical {
            get {
                return ResourceManager.GetString("DmOrientationOptions_Vertical", resourceCulture);
            }
        }
        
        public static string DotGainLevel_High {
            get {
                return ResourceManager.GetString("DotGainLevel_High", resourceCulture);
            }
        }
        
        public static string DotGainLevel_Low {
            get {
                return ResourceManager.GetString("DotGainLevel_Low", resourceCulture);
            }
        }
        
        public static string DotGainLevel_Title {
            get {
                return ResourceManager.GetString("DotGainLevel_Title", resourceCulture);
            }
        }
        
        public static string Drilled_Title {
            get {
                return ResourceManager.GetString("Drilled_Title", resourceCulture);
            }
        }
        
        public static string DrilledOptions_2Holes {
            get {
                return ResourceManager.GetString("DrilledOptions_2Holes", resourceCulture);
            }
        }
        
        public static string DrilledOptions_3Holes {
            get {
                return ResourceManager.GetString("DrilledOptions_3Holes", resourceCulture);
            }
        }
        
        public static string DrilledOptions_4Holes {
            get {
                return ResourceManager.GetString("DrilledOptions_4Holes", resourceCulture);
            }
        }
        
        public static string DrilledOptions_None {
            get {
                return ResourceManager.GetString("DrilledOptions_None", resourceCulture);
            }
        }
        
        public static string EdgeDensity_Title {
            get {
                return ResourceManager.GetString("EdgeDensity_Title", resourceCulture);
            }
        }
        
        public static string EdgeDensityLevel_High {
            get {
                return ResourceManager.GetString("EdgeDensityLevel_High", resourceCulture);
            }
        }
        
        public static string EdgeDensityLevel_Low {
            get {
                return ResourceManager.GetString("EdgeDensityLevel_Low", resourceCulture);
            }
        }
        
        public static string EdgeEnhancement_Title {
            get {
                return ResourceManager.GetString("EdgeEnhancement_Title", resourceCulture);
            }
        }
        
        public static string EdgeSmoothing_Title {
            get {
                return ResourceManager.GetString("EdgeSmoothing_Title", resourceCulture);
            }
        }
        
        public static string Edit_Title {
            get {
                return ResourceManager.GetString("Edit_Title", resourceCulture);
            }
        }
        
        public static string EjectionView_Title {
            get {
                return ResourceManager.GetString("EjectionView_Title", resourceCulture);
            }
        }
        
        public static string EmailAddress_Title {
            get {
                return ResourceManager.GetString("EmailAddress_Title", resourceCulture);
            }
        }
        
        public static string ExceptionBothSidedPrint_1Sided {
            get {
                return ResourceManager.GetString("ExceptionBothSidedPrint_1Sided", resourceCulture);
            }
        }
        
        public static string ExceptionBothSidedPrintOptions_2SidedFlipOnLongEdge {
            get {
                return ResourceManager.GetString("ExceptionBothSidedPrintOptions_2SidedFlipOnLongEdge", resourceCulture);
            }
        }
        
        public static string ExceptionBothSidedPrintOptions_2SidedFlipOnShortEdge {
            get {
                return ResourceManager.GetString("ExceptionBothSidedPrintOptions_2SidedFlipOnShortEdge", resourceCulture);
            }
        }
        
        public static string ExceptionBothSidedPrintOptions_2Sides {
            get {
                return ResourceManager.GetString("ExceptionBothSidedPrintOptions_2Sides", resourceCulture);
            }
        }
        
        public static string ExceptionBothSidedPrintOptions_HeadToToe {
            get {
                return ResourceManager.GetString("ExceptionBothSidedPrintOptions_HeadToToe", resourceCulture);
            }
        }
        
        public static string ExceptionBothSidedPrintOptions_UseJobSetting {
            get {
                return ResourceManager.GetString("ExceptionBothSidedPrintOptions_UseJobSetting", resourceCulture);
            }
        }
        
        public static string Exceptions_Title {
            get {
                return ResourceManager.GetString("Exceptions_Title", resourceCulture);
            }
        }
        
        public static string ExceptionsBothSidedPrint_Title {
            get {
                return ResourceManager.GetString("ExceptionsBothSidedPrint_Title", resourceCulture);
            }
        }
        
        public static string ExceptionsColorMode_Title {
            get {
                return ResourceManager.GetString("ExceptionsColorMode_Title", resourceCulture);
            }
        }
        
        public static string ExceptionsImageShiftOptions_Enable {
            get {
                return ResourceManager.GetString("ExceptionsImageShiftOptions_Enable", resourceCulture);
            }
        }
        
        public static string ExceptionsImageShiftOptions_Off {
            get {
                return ResourceManager.GetString("ExceptionsImageShiftOptions_Off", resourceCulture);
            }
        }
        
        public static string ExceptionsImageShiftOptions_ShiftfromTopLeftofImage {
            get {
                return ResourceManager.GetString("ExceptionsImageShiftOptions_ShiftfromTopLeftofImage", resourceCulture);
            }
        }
        
        public static string ExceptionsImageShiftOptions_ShiftfromTopLeftofPaper {
            get {
                return ResourceManager.GetString("ExceptionsImageShiftOptions_ShiftfromTopLeftofPaper", resourceCulture);
            }
        }
        
        public static string ExceptionsImageShiftOptions_UseJobSetting {
            get {
                return ResourceManager.GetString("ExceptionsImageShiftOptions_UseJobSetting", resourceCulture);
            }
        }
        
        public static string ExceptionsOnDrawingObjects_Title {
            get {
                return ResourceManager.GetString("ExceptionsOnDrawingObjects_Title", resourceCulture);
            }
        }
        
        public static string ExceptionsPageRange_Comment {
            get {
                return ResourceManager.GetString("ExceptionsPageRange_Comment", resourceCulture);
            }
        }
        
        public static string ExceptionsPageRange_Title {
            get {
                return ResourceManager.GetString("ExceptionsPageRange_Title", resourceCulture);
            }
        }
        
        public static string ExceptionsPosition_Title {
            get {
                return ResourceManager.GetString("ExceptionsPosition_Title", resourceCulture);
            }
        }
        
        public static string ExceptionsUndefinedCharactor_Title {
            get {
                return ResourceManager.GetString("ExceptionsUndefinedCharactor_Title", resourceCulture);
            }
        }
        
        public static string ExternalFinisherSetting_Title {
            get {
                return ResourceManager.GetString("ExternalFinisherSetting_Title", resourceCulture);
            }
        }
        
        public static string ExternalFinisherSettingOptions_Profile1 {
            get {
                return ResourceManager.GetString("ExternalFinisherSettingOptions_Profile1", resourceCulture);
            }
        }
        
        public static string ExternalFinisherSettingOptions_Profile2 {
            get {
                return ResourceManager.GetString("ExternalFinisherSettingOptions_Profile2", resourceCulture);
            }
        }
        
        public static string ExternalFinisherSettingOptions_Profile3 {
            get {
                return ResourceManager.GetString("ExternalFinisherSettingOptions_Profile3", resourceCulture);
            }
        }
        
        public static string ExternalFinisherSettingOptions_Profile4 {
            get {
                return ResourceManager.GetString("ExternalFinisherSettingOptions_Profile4", resourceCulture);
            }
        }
        
        public static string ExternalFinisherSettingOptions_Profile5 {
            get {
                return ResourceManager.GetString("ExternalFinisherSettingOptions_Profile5", resourceCulture);
            }
        }
        
        public static string ExternalFinisherSettingOptions_Profile6 {
            get {
                return ResourceManager.GetString("ExternalFinisherSettingOptions_Profile6", resourceCulture);
            }
        }
        
        public static string FascicleOffset_Title {
            get {
                return ResourceManager.GetString("FascicleOffset_Title", resourceCulture);
            }
        }
        
        public static string favoritePDFControlsWindow_title {
            get {
                return ResourceManager.GetString("favoritePDFControlsWindow_title", resourceCulture);
            }
        }
        
        public static string favoritePSControlsWindow_title {
            get {
                return ResourceManager.GetString("favoritePSControlsWindow_title", resourceCulture);
            }
        }
        
        public static string FeederCluster_Title {
            get {
                return ResourceManager.GetString("FeederCluster_Title", resourceCulture);
            }
        }
        
        public static string FeederClusterOptions_Auto {
            get {
                return ResourceManager.GetString("FeederClusterOptions_Auto", resourceCulture);
            }
        }
        
        public static string FeederClusterOptions_Aux {
            get {
                return ResourceManager.GetString("FeederClusterOptions_Aux", resourceCulture);
            }
        }
        
        public static string FeederClusterOptions_Bulk {
            get {
                return ResourceManager.GetString("FeederClusterOptions_Bulk", resourceCulture);
            }
        }
        
        public static string FeederClusterOptions_Extnd {
            get {
                return ResourceManager.GetString("FeederClusterOptions_Extnd", resourceCulture);
            }
        }
        
        public static string FeederClusterOptions_Extnd2 {
            get {
                return ResourceManager.GetString("FeederClusterOptions_Extnd2", resourceCulture);
            }
        }
        
        public static string FeederClusterOptions_Extnd3 {
            get {
                return ResourceManager.GetString("FeederClusterOptions_Extnd3", resourceCulture);
            }
        }
        
        public static string FeederClusterOptions_Main {
            get {
                return ResourceManager.GetString("FeederClusterOptions_Main", resourceCulture);
            }
        }
        
        public static string FeederClusterOptions_Msi {
            get {
                return ResourceManager.GetString("FeederClusterOptions_Msi", resourceCulture);
            }
        }
        
        public static string FeederClusterOptions_Sauto {
            get {
                return ResourceManager.GetString("FeederClusterOptions_Sauto", resourceCulture);
            }
        }
        
        public static string FeederClusterOptions_Sub {
            get {
                return ResourceManager.GetString("FeederClusterOptions_Sub", resourceCulture);
            }
        }
        
        public static string FileName_Title {
            get {
                return ResourceManager.GetString("FileName_Title", resourceCulture);
            }
        }
        
        public static string FileSize_Title {
            get {
                return ResourceManager.GetString("FileSize_Title", resourceCulture);
            }
        }
        
        public static string FileType_Title {
            get {
                return ResourceManager.GetString("FileType_Title", resourceCulture);
            }
        }
        
        public static string FinishBoxType_Title {
            get {
                return ResourceManager.GetString("FinishBoxType_Title", resourceCulture);
            }
        }
        
        public static string FinishingView_Title {
            get {
                return ResourceManager.GetString("FinishingView_Title", resourceCulture);
            }
        }
        
        public static string FinishSheetDirection_Title {
            get {
                return ResourceManager.GetString("FinishSheetDirection_Title", resourceCulture);
            }
        }
        
        public static string FittenToPaper_Title {
            get {
                return ResourceManager.GetString("FittenToPaper_Title", resourceCulture);
            }
        }
        
        public static string Fitting_Title {
            get {
                return ResourceManager.GetString("Fitting_Title", resourceCulture);
            }
        }
        
        public static string FittoPaperSizeOptions_EnlargeReduce {
            get {
                return ResourceManager.GetString("FittoPaperSizeOptions_EnlargeReduce", resourceCulture);
            }
        }
        
        public static string fittoPaperSizeOptions_magnification {
            get {
                return ResourceManager.GetString("fittoPaperSizeOptions_magnification", resourceCulture);
            }
        }
        
        public static string FittoPaperSizeOptions_Off {
            get {
                return ResourceManager.GetString("FittoPaperSizeOptions_Off", resourceCulture);
            }
        }
        
        public static string FittoPaperSizeOptions_PrintAbleArea {
            get {
                return ResourceManager.GetString("FittoPaperSizeOptions_PrintAbleArea", resourceCulture);
            }
        }
        
        public static string FittoPaperSizeOptions_ReduceOnly {
            get {
                return ResourceManager.GetString("FittoPaperSizeOptions_ReduceOnly", resourceCulture);
            }
        }
        
        public static string FleshColorCorrection_Title {
            get {
                return ResourceManager.GetString("FleshColorCorrection_Title", resourceCulture);
            }
        }
        
        public static string Fold_Title {
            get {
                return ResourceManager.GetString("Fold_Title", resourceCulture);
            }
        }
        
        public static string Folder_Title {
            get {
                return ResourceManager.GetString("Folder_Title", resourceCulture);
            }
        }
        
        public static string FoldOptions_BiFold {
            get {
                return ResourceManager.GetString("FoldOptions_BiFold", resourceCulture);
            }
        }
        
        public static string FoldOptions_BiFold1stPageInside {
            get {
                return ResourceManager.GetString("FoldOptions_BiFold1stPageInside", resourceCulture);
            }
        }
        
        public static string FoldOptions_BiFold1stPageOutside {
            get {
                return ResourceManager.GetString("FoldOptions_BiFold1stPageOutside", resourceCulture);
            }
        }
        
        public static string FoldOptions_BiFold2stPageInside {
            get {
                return ResourceManager.GetString("FoldOptions_BiFold2stPageInside", resourceCulture);
            }
        }
        
        public static string FoldOptions_BiFold2stPageOutside {
            get {
                return ResourceManager.GetString("FoldOptions_BiFold2stPageOutside", resourceCulture);
            }
        }
        
        public static string FoldOptions_BiFold3stPageInside {
            get {
                return ResourceManager.GetString("FoldOptions_BiFold3stPageInside", resourceCulture);
            }
        }
        
        public static string FoldOptions_BiFold3stPageOutside {
            get {
                return ResourceManager.GetString("FoldOptions_BiFold3stPageOutside", resourceCulture);
            }
        }
        
        public static string FoldOptions_BiFold4stPageLeft {
            get {
                return ResourceManager.GetString("FoldOptions_BiFold4stPageLeft", resourceCulture);
            }
        }
        
        public static string FoldOptions_BiFold4stPageRight {
            get {
                return ResourceManager.GetString("FoldOptions_BiFold4stPageRight", resourceCulture);
            }
        }
        
        public static string FoldOptions_Off {
            get {
                return ResourceManager.GetString("FoldOptions_Off", resourceCulture);
            }
        }
        
        public static string FoldOptions_Pdl {
            get {
                return ResourceManager.GetString("FoldOptions_Pdl", resourceCulture);
            }
        }
        
        public static string FoldOptions_ZFold_MixSize {
            get {
                return ResourceManager.GetString("FoldOptions_ZFold_MixSize", resourceCulture);
            }
        }
        
        public static string FoldQuantity_Title {
            get {
                return ResourceManager.GetString("FoldQuantity_Title", resourceCulture);
            }
        }
        
        public static string FontColor_Title {
            get {
                return ResourceManager.GetString("FontColor_Title", resourceCulture);
            }
        }
        
        public static string FontColorOptions_Black {
            get {
                return ResourceManager.GetString("FontColorOptions_Black", resourceCulture);
            }
        }
        
        public static string FontColorOptions_Blue {
            get {
                return ResourceManager.GetString("FontColorOptions_Blue", resourceCulture);
            }
        }
        
        public static string FontColorOptions_Cyan {
            get {
                return ResourceManager.GetString("FontColorOptions_Cyan", resourceCulture);
            }
        }
        
        public static string FontColorOptions_Green {
            get {
                return ResourceManager.GetString("FontColorOptions_Green", resourceCulture);
            }
        }
        
        public static string FontColorOptions_Magenta {
            get {
                return ResourceManager.GetString("FontColorOptions_Magenta", resourceCulture);
            }
        }
        
        public static string FontColorOptions_Red {
            get {
                return ResourceManager.GetString("FontColorOptions_Red", resourceCulture);
            }
        }
        
        public static string FontColorOptions_White {
            get {
                return ResourceManager.GetString("FontColorOptions_White", resourceCulture);
            }
        }
        
        public static string FontColorOptions_Yellow {
            get {
                return ResourceManager.GetString("FontColorOptions_Yellow", resourceCulture);
            }
        }
        
        public static string FormAngle_Title {
            get {
                return ResourceManager.GetString("FormAngle_Title", resourceCulture);
            }
        }
        
        public static string FormAnglePrintOptions_180 {
            get {
                return ResourceManager.GetString("FormAnglePrintOptions_180", resourceCulture);
            }
        }
        
        public static string FormAnglePrintOptions_270 {
            get {
                return ResourceManager.GetString("FormAnglePrintOptions_270", resourceCulture);
            }
        }
        
        public static string FormAnglePrintOptions_90 {
            get {
                return ResourceManager.GetString("FormAnglePrintOptions_90", resourceCulture);
            }
        }
        
        public static string FormAnglePrintOptions_No {
            get {
                return ResourceManager.GetString("FormAnglePrintOptions_No", resourceCulture);
            }
        }
        
        public static string FormFitting_Title {
            get {
                return ResourceManager.GetString("FormFitting_Title", resourceCulture);
            }
        }
        
        public static string FormJobMapping_Message_Title {
            get {
                return ResourceManager.GetString("FormJobMapping_Message_Title", resourceCulture);
            }
        }
        
        public static string FormJobMapping_Title {
            get {
                return ResourceManager.GetString("FormJobMapping_Title", resourceCulture);
            }
        }
        
        public static string FormJobMappingOptions_All {
            get {
                return ResourceManager.GetString("FormJobMappingOptions_All", resourceCulture);
            }
        }
        
        public static string FormJobMappingOptions_Even {
            get {
                return ResourceManager.GetString("FormJobMappingOptions_Even", resourceCulture);
            }
        }
        
        public static string FormJobMappingOptions_JobEven {
            get {
                return ResourceManager.GetString("FormJobMappingOptions_JobEven", resourceCulture);
            }
        }
        
        public static string FormJobMappingOptions_JobOdd {
            get {
                return ResourceManager.GetString("FormJobMappingOptions_JobOdd", resourceCulture);
            }
        }
        
        public static string FormJobMappingOptions_Odd {
            get {
                return ResourceManager.GetString("FormJobMappingOptions_Odd", resourceCulture);
            }
        }
        
        public static string FormName_Title {
            get {
                return ResourceManager.GetString("FormName_Title", resourceCulture);
            }
        }
        
        public static string FormOrder_Title {
            get {
                return ResourceManager.GetString("FormOrder_Title", resourceCulture);
            }
        }
        
        public static string FormOrderPrintOptions_Back {
            get {
                return ResourceManager.GetString("FormOrderPrintOptions_Back", resourceCulture);
            }
        }
        
        public static string FormOrderPrintOptions_Front {
            get {
                return ResourceManager.GetString("FormOrderPrintOptions_Front", resourceCulture);
            }
        }
        
        public static string FormOrigin_Center {
            get {
                return ResourceManager.GetString("FormOrigin_Center", resourceCulture);
            }
        }
        
        public static string FormOrigin_UpLeft {
            get {
                return ResourceManager.GetString("FormOrigin_UpLeft", resourceCulture);
            }
        }
        
        public static string FormPosition_Title {
            get {
                return ResourceManager.GetString("FormPosition_Title", resourceCulture);
            }
        }
        
        public static string FormPositionLength_Title {
            get {
                return ResourceManager.GetString("FormPositionLength_Title", resourceCulture);
            }
        }
        
        public static string FormPositionWidth_Title {
            get {
                return ResourceManager.GetString("FormPositionWidth_Title", resourceCulture);
            }
        }
        
        public static string FormPrint_Title {
            get {
                return ResourceManager.GetString("FormPrint_Title", resourceCulture);
            }
        }
        
        public static string FormPrintView_Title {
            get {
                return ResourceManager.GetString("FormPrintView_Title", resourceCulture);
            }
        }
        
        public static string FormTransparentMode_Title {
            get {
                return ResourceManager.GetString("FormTransparentMode_Title", resourceCulture);
            }
        }
        
        public static string FrontBookletCoverPrintTarget_Title {
            get {
                return ResourceManager.GetString("FrontBookletCoverPrintTarget_Title", resourceCulture);
            }
        }
        
        public static string FrontSideColorMode_Tiltle {
            get {
                return ResourceManager.GetString("FrontSideColorMode_Tiltle", resourceCulture);
            }
        }
        
        public static string FullColor1View_Title {
            get {
                return ResourceManager.GetString("FullColor1View_Title", resourceCulture);
            }
        }
        
        public static string FullColor3CMYKSource_Title {
            get {
                return ResourceManager.GetString("FullColor3CMYKSource_Title", resourceCulture);
            }
        }
        
        public static string GeneralCategory_Title {
            get {
                return ResourceManager.GetString("GeneralCategory_Title", resourceCulture);
            }
        }
        
        public static string GlossControl_Title {
            get {
                return ResourceManager.GetString("GlossControl_Title", resourceCulture);
            }
        }
        
        public static string GlossFine_Title {
            get {
                return ResourceManager.GetString("GlossFine_Title", resourceCulture);
            }
        }
        
        public static string GlossFineOptions_Off {
            get {
                return ResourceManager.GetString("GlossFineOptions_Off", resourceCulture);
            }
        }
        
        public static string GlossFineOptions_On {
            get {
                return ResourceManager.GetString("GlossFineOptions_On", resourceCulture);
            }
        }
        
        public static string GradationAreaOptions_GradOnly {
            get {
                return ResourceManager.GetString("GradationAreaOptions_GradOnly", resourceCulture);
            }
        }
        
        public static string GradationAreaOptions_GranAndPhoto {
            get {
                return ResourceManager.GetString("GradationAreaOptions_GranAndPhoto", resourceCulture);
            }
        }
        
        public static string GradationCorrection_Title {
            get {
                return ResourceManager.GetString("GradationCorrection_Title", resourceCulture);
            }
        }
        
        public static string GraphicsTreatment_Title {
            get {
                return ResourceManager.GetString("GraphicsTreatment_Title", resourceCulture);
            }
        }
        
        public static string GraphicsTreatmentBase_Title {
            get {
                return ResourceManager.GetString("GraphicsTreatmentBase_Title", resourceCulture);
            }
        }
        
        public static string GraphicsTreatmentImage_Title {
            get {
                return ResourceManager.GetString("GraphicsTreatmentImage_Title", resourceCulture);
            }
        }
        
        public static string GraphicsTreatmentMode_Title {
            get {
                return ResourceManager.GetString("GraphicsTreatmentMode_Title", resourceCulture);
            }
        }
        
        public static string GrayScaleView_Title {
            get {
                return ResourceManager.GetString("GrayScaleView_Title", resourceCulture);
            }
        }
        
        public static string HairlineWarning_Title {
            get {
                return ResourceManager.GetString("HairlineWarning_Title", resourceCulture);
            }
        }
        
        public static string HairlineWarningOptions_Delete {
            get {
                return ResourceManager.GetString("HairlineWarningOptions_Delete", resourceCulture);
            }
        }
        
        public static string HairlineWarningOptions_Extract {
            get {
                return ResourceManager.GetString("HairlineWarningOptions_Extract", resourceCulture);
            }
        }
        
        public static string HairlineWarningOptions_Off {
            get {
                return ResourceManager.GetString("HairlineWarningOptions_Off", resourceCulture);
            }
        }
        
        public static string HairlineWarningOptions_WarningColor {
            get {
                return ResourceManager.GetString("HairlineWarningOptions_WarningColor", resourceCulture);
            }
        }
        
        public static string HandleOptionView_Title {
            get {
                return ResourceManager.GetString("HandleOptionView_Title", resourceCulture);
            }
        }
        
        public static string Header_OneBitTiffReceived_Title {
            get {
                return ResourceManager.GetString("Header_OneBitTiffReceived_Title", resourceCulture);
            }
        }
        
        public static string Header_Owner_Title {
            get {
                return ResourceManager.GetString("Header_Owner_Title", resourceCulture);
            }
        }
        
        public static string Header_PageNum_Title {
            get {
                return ResourceManager.GetString("Header_PageNum_Title", resourceCulture);
            }
        }
        
        public static string Header_PaperSize_Title {
            get {
                return ResourceManager.GetString("Header_PaperSize_Title", resourceCulture);
            }
        }
        
        public static string Header_ResourceSet_Title {
            get {
                return ResourceManager.GetString("Header_ResourceSet_Title", resourceCulture);
            }
        }
        
        public static string HighLightMark_Title {
            get {
                return ResourceManager.GetString("HighLightMark_Title", resourceCulture);
            }
        }
        
        public static string HighSpeedEps_Title {
            get {
                return ResourceManager.GetString("HighSpeedEps_Title", resourceCulture);
            }
        }
        
        public static string HoldJobAfterPrint_Title {
            get {
                return ResourceManager.GetString("HoldJobAfterPrint_Title", resourceCulture);
            }
        }
        
        public static string IgnoreApplicationTrapping_Title {
            get {
                return ResourceManager.GetString("IgnoreApplicationTrapping_Title", resourceCulture);
            }
        }
        
        public static string ImageAdjustView_Title {
            get {
                return ResourceManager.GetString("ImageAdjustView_Title", resourceCulture);
            }
        }
        
        public static string ImageAlarmView_Title {
            get {
                return ResourceManager.GetString("ImageAlarmView_Title", resourceCulture);
            }
        }
        
        public static string ImageBasicView_Title {
            get {
                return ResourceManager.GetString("ImageBasicView_Title", resourceCulture);
            }
        }
        
        public static string ImageDetailView_Title {
            get {
                return ResourceManager.GetString("ImageDetailView_Title", resourceCulture);
            }
        }
        
        public static string ImageEnhancementHighlightOutline_Title {
            get {
                return ResourceManager.GetString("ImageEnhancementHighlightOutline_Title", resourceCulture);
            }
        }
        
        public static string ImageOrientation_Title {
            get {
                return ResourceManager.GetString("ImageOrientation_Title", resourceCulture);
            }
        }
        
        public static string ImageOrientationOptions_AutoDetect {
            get {
                return ResourceManager.GetString("ImageOrientationOptions_AutoDetect", resourceCulture);
            }
        }
        
        public static string ImageOrientationOptions_Landscape {
            get {
                return ResourceManager.GetString("ImageOrientationOptions_Landscape", resourceCulture);
            }
        }
        
        public static string ImageOrientationOptions_Portrait {
            get {
                return ResourceManager.GetString("ImageOrientationOptions_Portrait", resourceCulture);
            }
        }
        
        public static string ImagePhoto_Title {
            get {
                return ResourceManager.GetString("ImagePhoto_Title", resourceCulture);
            }
        }
        
        public static string ImagePhotoView_Title {
            get {
                return ResourceManager.GetString("ImagePhotoView_Title", resourceCulture);
            }
        }
        
        public static string ImagePrinterView_Title {
            get {
                return ResourceManager.GetString("ImagePrinterView_Title", resourceCulture);
            }
        }
        
        public static string ImageQuality_Title {
            get {
                return ResourceManager.GetString("ImageQuality_Title", resourceCulture);
            }
        }
        
        public static string ImageQualityOptions_High {
            get {
                return ResourceManager.GetString("ImageQualityOptions_High", resourceCulture);
            }
        }
        
        public static string ImageQualityOptions_Standard {
            get {
                return ResourceManager.GetString("ImageQualityOptions_Standard", resourceCulture);
            }
        }
        
        public static string ImageShift_Title {
            get {
                return ResourceManager.GetString("ImageShift_Title", resourceCulture);
            }
        }
        
        public static string ImageShiftOptions_ShiftfromTopLeftofImage {
            get {
                return ResourceManager.GetString("ImageShiftOptions_ShiftfromTopLeftofImage", resourceCulture);
            }
        }
        
        public static string ImageShiftOptions_ShiftfromTopLeftofPaper {
            get {
                return ResourceManager.GetString("ImageShiftOptions_ShiftfromTopLeftofPaper", resourceCulture);
            }
        }
        
        public static string ImageShiftScale_Check_Title {
            get {
                return ResourceManager.GetString("ImageShiftScale_Check_Title", resourceCulture);
            }
        }
        
        public static string ImageShiftScaleImage_Height_Title {
            get {
                return ResourceManager.GetString("ImageShiftScaleImage_Height_Title", resourceCulture);
            }
        }
        
        public static string ImageShiftScaleImage_Width_Title {
            get {
                return ResourceManager.GetString("ImageShiftScaleImage_Width_Title", resourceCulture);
            }
        }
        
        public static string ImageShiftScaleLcds_Title {
            get {
                return ResourceManager.GetString("ImageShiftScaleLcds_Title", resourceCulture);
            }
        }
        
        public static string ImageShiftScaleView_Title {
            get {
                return ResourceManager.GetString("ImageShiftScaleView_Title", resourceCulture);
            }
        }
        
        public static string ImageShiftView_Title {
            get {
                return ResourceManager.GetString("ImageShiftView_Title", resourceCulture);
            }
        }
        
        public static string ImageSizePosition_Title {
            get {
                return ResourceManager.GetString("ImageSizePosition_Title", resourceCulture);
            }
        }
        
        public static string ImageText_Title {
            get {
                return ResourceManager.GetString("ImageText_Title", resourceCulture);
            }
        }
        
        public static string ImageView_Title {
            get {
                return ResourceManager.GetString("ImageView_Title", resourceCulture);
            }
        }
    }
}
