namespace VELDEVAN.Foundation.Resources.Messages.JobProperty {
    public partial class JobPropertyStrings {
        
        public static string PaperColor_Title {
            get {
                return ResourceManager.GetString("PaperColor_Title", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Black {
            get {
                return ResourceManager.GetString("PaperColorOptions_Black", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Blue {
            get {
                return ResourceManager.GetString("PaperColorOptions_Blue", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_BrightYellow {
            get {
                return ResourceManager.GetString("PaperColorOptions_BrightYellow", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Cream {
            get {
                return ResourceManager.GetString("PaperColorOptions_Cream", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Custom {
            get {
                return ResourceManager.GetString("PaperColorOptions_Custom", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Custom1 {
            get {
                return ResourceManager.GetString("PaperColorOptions_Custom1", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Custom2 {
            get {
                return ResourceManager.GetString("PaperColorOptions_Custom2", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Custom3 {
            get {
                return ResourceManager.GetString("PaperColorOptions_Custom3", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Custom4 {
            get {
                return ResourceManager.GetString("PaperColorOptions_Custom4", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Custom5 {
            get {
                return ResourceManager.GetString("PaperColorOptions_Custom5", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Gray {
            get {
                return ResourceManager.GetString("PaperColorOptions_Gray", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Green {
            get {
                return ResourceManager.GetString("PaperColorOptions_Green", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Ivory {
            get {
                return ResourceManager.GetString("PaperColorOptions_Ivory", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_NoColor {
            get {
                return ResourceManager.GetString("PaperColorOptions_NoColor", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Ohter {
            get {
                return ResourceManager.GetString("PaperColorOptions_Ohter", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Orange {
            get {
                return ResourceManager.GetString("PaperColorOptions_Orange", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Pink {
            get {
                return ResourceManager.GetString("PaperColorOptions_Pink", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Red {
            get {
                return ResourceManager.GetString("PaperColorOptions_Red", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_White {
            get {
                return ResourceManager.GetString("PaperColorOptions_White", resourceCulture);
            }
        }
        
        public static string PaperColorOptions_Yellow {
            get {
                return ResourceManager.GetString("PaperColorOptions_Yellow", resourceCulture);
            }
        }
        
        public static string PaperDetailView_Title {
            get {
                return ResourceManager.GetString("PaperDetailView_Title", resourceCulture);
            }
        }
        
        public static string PaperDraftView_Title {
            get {
                return ResourceManager.GetString("PaperDraftView_Title", resourceCulture);
            }
        }
        
        public static string PaperPageView_Title {
            get {
                return ResourceManager.GetString("PaperPageView_Title", resourceCulture);
            }
        }
        
        public static string PaperSize_Title {
            get {
                return ResourceManager.GetString("PaperSize_Title", resourceCulture);
            }
        }
        
        public static string PaperSizeInformation_CustomSize {
            get {
                return ResourceManager.GetString("PaperSizeInformation_CustomSize", resourceCulture);
            }
        }
        
        public static string PaperSizeInformation_CustomSizeWithoutTitle {
            get {
                return ResourceManager.GetString("PaperSizeInformation_CustomSizeWithoutTitle", resourceCulture);
            }
        }
        
        public static string PaperSizeInformation_Title {
            get {
                return ResourceManager.GetString("PaperSizeInformation_Title", resourceCulture);
            }
        }
        
        public static string PaperTray_ResourceName {
            get {
                return ResourceManager.GetString("PaperTray_ResourceName", resourceCulture);
            }
        }
        
        public static string PaperTray_Title {
            get {
                return ResourceManager.GetString("PaperTray_Title", resourceCulture);
            }
        }
        
        public static string PaperTrayForCovers_Title {
            get {
                return ResourceManager.GetString("PaperTrayForCovers_Title", resourceCulture);
            }
        }
        
        public static string PaperType_Title {
            get {
                return ResourceManager.GetString("PaperType_Title", resourceCulture);
            }
        }
        
        public static string PaperTypeNumber_Range {
            get {
                return ResourceManager.GetString("PaperTypeNumber_Range", resourceCulture);
            }
        }
        
        public static string PaperTypeNumber_Title {
            get {
                return ResourceManager.GetString("PaperTypeNumber_Title", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_ClearAdhesivePaper {
            get {
                return ResourceManager.GetString("PaperTypeOptions_ClearAdhesivePaper", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Custom {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Custom", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Embossed {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Embossed", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_EmbossedFullcut {
            get {
                return ResourceManager.GetString("PaperTypeOptions_EmbossedFullcut", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_EmbossedPrecut {
            get {
                return ResourceManager.GetString("PaperTypeOptions_EmbossedPrecut", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_EmbossedPrecutShort {
            get {
                return ResourceManager.GetString("PaperTypeOptions_EmbossedPrecutShort", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_EmbossedSequence {
            get {
                return ResourceManager.GetString("PaperTypeOptions_EmbossedSequence", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Envelope {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Envelope", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Film {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Film", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Labels {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Labels", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Metallic {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Metallic", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Plain {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Plain", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainCastCoated {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainCastCoated", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainCoated {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainCoated", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainCoatedBack {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainCoatedBack", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainDrilled {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainDrilled", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainFullcut {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainFullcut", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainMatteCoated {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainMatteCoated", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainPrecut {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainPrecut", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainPrecutShort {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainPrecutShort", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainSequence {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainSequence", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainUncoated {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainUncoated", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_PlainUncoatedBack {
            get {
                return ResourceManager.GetString("PaperTypeOptions_PlainUncoatedBack", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Postcard {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Postcard", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Recycled {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Recycled", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_RecycledFullcut {
            get {
                return ResourceManager.GetString("PaperTypeOptions_RecycledFullcut", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_RecycledPrecut {
            get {
                return ResourceManager.GetString("PaperTypeOptions_RecycledPrecut", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_RecycledSequence {
            get {
                return ResourceManager.GetString("PaperTypeOptions_RecycledSequence", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Rough {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Rough", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Tab {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Tab", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_TabEmbossed {
            get {
                return ResourceManager.GetString("PaperTypeOptions_TabEmbossed", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_TransferPaper {
            get {
                return ResourceManager.GetString("PaperTypeOptions_TransferPaper", resourceCulture);
            }
        }
        
        public static string PaperTypeOptions_Transparency {
            get {
                return ResourceManager.GetString("PaperTypeOptions_Transparency", resourceCulture);
            }
        }
        
        public static string PaperView_Title {
            get {
                return ResourceManager.GetString("PaperView_Title", resourceCulture);
            }
        }
        
        public static string Password_Title {
            get {
                return ResourceManager.GetString("Password_Title", resourceCulture);
            }
        }
        
        public static string PauseByOText_Title {
            get {
                return ResourceManager.GetString("PauseByOText_Title", resourceCulture);
            }
        }
        
        public static string Pcl_Title {
            get {
                return ResourceManager.GetString("Pcl_Title", resourceCulture);
            }
        }
        
        public static string PclCustomPaperSize_Title {
            get {
                return ResourceManager.GetString("PclCustomPaperSize_Title", resourceCulture);
            }
        }
        
        public static string PclCustomPaperSizeHeight_range_label {
            get {
                return ResourceManager.GetString("PclCustomPaperSizeHeight_range_label", resourceCulture);
            }
        }
        
        public static string PclCustomPaperSizeWidth_range_label {
            get {
                return ResourceManager.GetString("PclCustomPaperSizeWidth_range_label", resourceCulture);
            }
        }
        
        public static string PclSyteRo_Select_btn {
            get {
                return ResourceManager.GetString("PclSyteRo_Select_btn", resourceCulture);
            }
        }
        
        public static string PclSyteRo_Title {
            get {
                return ResourceManager.GetString("PclSyteRo_Title", resourceCulture);
            }
        }
        
        public static string PdfXIntent_Off {
            get {
                return ResourceManager.GetString("PdfXIntent_Off", resourceCulture);
            }
        }
        
        public static string PdfXIntent_On {
            get {
                return ResourceManager.GetString("PdfXIntent_On", resourceCulture);
            }
        }
        
        public static string PdfXIntent_Title {
            get {
                return ResourceManager.GetString("PdfXIntent_Title", resourceCulture);
            }
        }
        
        public static string PerfectBinderOptions_Off {
            get {
                return ResourceManager.GetString("PerfectBinderOptions_Off", resourceCulture);
            }
        }
        
        public static string PerfectBinderOptions_On {
            get {
                return ResourceManager.GetString("PerfectBinderOptions_On", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancement_Title {
            get {
                return ResourceManager.GetString("PhotoImageEnhancement_Title", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementBrightness_High {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementBrightness_High", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementBrightness_Low {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementBrightness_Low", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementBrightness_Title {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementBrightness_Title", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementContrast_High {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementContrast_High", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementContrast_Low {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementContrast_Low", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementContrast_Title {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementContrast_Title", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancements_Auto {
            get {
                return ResourceManager.GetString("PhotoImageEnhancements_Auto", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancements_Manual {
            get {
                return ResourceManager.GetString("PhotoImageEnhancements_Manual", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancements_Off {
            get {
                return ResourceManager.GetString("PhotoImageEnhancements_Off", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementSaturation_High {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementSaturation_High", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementSaturation_Low {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementSaturation_Low", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementSaturation_Title {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementSaturation_Title", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementsBacklightCorrection_Height {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementsBacklightCorrection_Height", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementsBacklightCorrection_Low {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementsBacklightCorrection_Low", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementsBacklightCorrection_Title {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementsBacklightCorrection_Title", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementTexture_High {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementTexture_High", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementTexture_Low {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementTexture_Low", resourceCulture);
            }
        }
        
        public static string PhotoImageEnhancementTexture_Title {
            get {
                return ResourceManager.GetString("PhotoImageEnhancementTexture_Title", resourceCulture);
            }
        }
        
        public static string PhotoTextureType_Title {
            get {
                return ResourceManager.GetString("PhotoTextureType_Title", resourceCulture);
            }
        }
        
        public static string PhotoTextureTypeOptions_Balance {
            get {
                return ResourceManager.GetString("PhotoTextureTypeOptions_Balance", resourceCulture);
            }
        }
        
        public static string PhotoTextureTypeOptions_Detail {
            get {
                return ResourceManager.GetString("PhotoTextureTypeOptions_Detail", resourceCulture);
            }
        }
        
        public static string PhotoTextureTypeOptions_Normal {
            get {
                return ResourceManager.GetString("PhotoTextureTypeOptions_Normal", resourceCulture);
            }
        }
        
        public static string PhotoTextureTypeOptions_Sizzle {
            get {
                return ResourceManager.GetString("PhotoTextureTypeOptions_Sizzle", resourceCulture);
            }
        }
        
        public static string PhotoType_Title {
            get {
                return ResourceManager.GetString("PhotoType_Title", resourceCulture);
            }
        }
        
        public static string PhotoTypeOptions_General {
            get {
                return ResourceManager.GetString("PhotoTypeOptions_General", resourceCulture);
            }
        }
        
        public static string PhotoTypeOptions_Indoor {
            get {
                return ResourceManager.GetString("PhotoTypeOptions_Indoor", resourceCulture);
            }
        }
        
        public static string PhotoTypeOptions_Outdoor {
            get {
                return ResourceManager.GetString("PhotoTypeOptions_Outdoor", resourceCulture);
            }
        }
        
        public static string PhotoTypeOptions_Portrait {
            get {
                return ResourceManager.GetString("PhotoTypeOptions_Portrait", resourceCulture);
            }
        }
        
        public static string PhotoTypeOptions_Scenery {
            get {
                return ResourceManager.GetString("PhotoTypeOptions_Scenery", resourceCulture);
            }
        }
        
        public static string PhotoTypeOptions_Site {
            get {
                return ResourceManager.GetString("PhotoTypeOptions_Site", resourceCulture);
            }
        }
        
        public static string PhotoTypeOptions_Standard {
            get {
                return ResourceManager.GetString("PhotoTypeOptions_Standard", resourceCulture);
            }
        }
        
        public static string PhysicalPrintPageRange_Title {
            get {
                return ResourceManager.GetString("PhysicalPrintPageRange_Title", resourceCulture);
            }
        }
        
        public static string Plates_Title {
            get {
                return ResourceManager.GetString("Plates_Title", resourceCulture);
            }
        }
        
        public static string PlatesOptions_ClearTonerOnly {
            get {
                return ResourceManager.GetString("PlatesOptions_ClearTonerOnly", resourceCulture);
            }
        }
        
        public static string PlatesOptions_ModeClear {
            get {
                return ResourceManager.GetString("PlatesOptions_ModeClear", resourceCulture);
            }
        }
        
        public static string PlatesOptions_OverpaintReplacement {
            get {
                return ResourceManager.GetString("PlatesOptions_OverpaintReplacement", resourceCulture);
            }
        }
        
        public static string Position_Title {
            get {
                return ResourceManager.GetString("Position_Title", resourceCulture);
            }
        }
        
        public static string PositionOptions_After {
            get {
                return ResourceManager.GetString("PositionOptions_After", resourceCulture);
            }
        }
        
        public static string PositionOptions_Before {
            get {
                return ResourceManager.GetString("PositionOptions_Before", resourceCulture);
            }
        }
        
        public static string PreflightMode_Title {
            get {
                return ResourceManager.GetString("PreflightMode_Title", resourceCulture);
            }
        }
        
        public static string Preprinted_Title {
            get {
                return ResourceManager.GetString("Preprinted_Title", resourceCulture);
            }
        }
        
        public static string PreprintedOptions_Off {
            get {
                return ResourceManager.GetString("PreprintedOptions_Off", resourceCulture);
            }
        }
        
        public static string PreprintedOptions_On {
            get {
                return ResourceManager.GetString("PreprintedOptions_On", resourceCulture);
            }
        }
        
        public static string PreserveYellowPrimary_Title {
            get {
                return ResourceManager.GetString("PreserveYellowPrimary_Title", resourceCulture);
            }
        }
        
        public static string Preset_BindingOption_lbl {
            get {
                return ResourceManager.GetString("Preset_BindingOption_lbl", resourceCulture);
            }
        }
        
        public static string Preset_ColorMode_Title {
            get {
                return ResourceManager.GetString("Preset_ColorMode_Title", resourceCulture);
            }
        }
        
        public static string Preset_Copy_Title {
            get {
                return ResourceManager.GetString("Preset_Copy_Title", resourceCulture);
            }
        }
        
        public static string Preset_Duplex_Title {
            get {
                return ResourceManager.GetString("Preset_Duplex_Title", resourceCulture);
            }
        }
        
        public static string Preset_Finishing_Title {
            get {
                return ResourceManager.GetString("Preset_Finishing_Title", resourceCulture);
            }
        }
        
        public static string Preset_FittoPaperSize_lbl {
            get {
                return ResourceManager.GetString("Preset_FittoPaperSize_lbl", resourceCulture);
            }
        }
        
        public static string Preset_Fold_lbl {
            get {
                return ResourceManager.GetString("Preset_Fold_lbl", resourceCulture);
            }
        }
        
        public static string Preset_ImageOrientation_Title {
            get {
                return ResourceManager.GetString("Preset_ImageOrientation_Title", resourceCulture);
            }
        }
        
        public static string Preset_Layout_Title {
            get {
                return ResourceManager.GetString("Preset_Layout_Title", resourceCulture);
            }
        }
        
        public static string Preset_NupLayout_lbl {
            get {
                return ResourceManager.GetString("Preset_NupLayout_lbl", resourceCulture);
            }
        }
        
        public static string Preset_NupNum_lbl {
            get {
                return ResourceManager.GetString("Preset_NupNum_lbl", resourceCulture);
            }
        }
        
        public static string Preset_OffsetStacking_lbl {
            get {
                return ResourceManager.GetString("Preset_OffsetStacking_lbl", resourceCulture);
            }
        }
        
        public static string Preset_OtherSelection_lbl {
            get {
                return ResourceManager.GetString("Preset_OtherSelection_lbl", resourceCulture);
            }
        }
        
        public static string Preset_Output_Title {
            get {
                return ResourceManager.GetString("Preset_Output_Title", resourceCulture);
            }
        }
        
        public static string Preset_OutputDelivery_lbl {
            get {
                return ResourceManager.GetString("Preset_OutputDelivery_lbl", resourceCulture);
            }
        }
        
        public static string Preset_OutputLocation_lbl {
            get {
                return ResourceManager.GetString("Preset_OutputLocation_lbl", resourceCulture);
            }
        }
        
        public static string Preset_PaperSize_lbl {
            get {
                return ResourceManager.GetString("Preset_PaperSize_lbl", resourceCulture);
            }
        }
        
        public static string Preset_PaperSize_Title {
            get {
                return ResourceManager.GetString("Preset_PaperSize_Title", resourceCulture);
            }
        }
        
        public static string Preset_PaperTray_Title {
            get {
                return ResourceManager.GetString("Preset_PaperTray_Title", resourceCulture);
            }
        }
        
        public static string Preset_PhysicalPrintPageRange_Title {
            get {
                return ResourceManager.GetString("Preset_PhysicalPrintPageRange_Title", resourceCulture);
            }
        }
        
        public static string Preset_Punch_lbl {
            get {
                return ResourceManager.GetString("Preset_Punch_lbl", resourceCulture);
            }
        }
        
        public static string Preset_RipType_Title {
            get {
                return ResourceManager.GetString("Preset_RipType_Title", resourceCulture);
            }
        }
        
        public static string Preset_RipTypeOptions_Appe {
            get {
                return ResourceManager.GetString("Preset_RipTypeOptions_Appe", resourceCulture);
            }
        }
        
        public static string Preset_RipTypeOptions_Cpsi {
            get {
                return ResourceManager.GetString("Preset_RipTypeOptions_Cpsi", resourceCulture);
            }
        }
        
        public static string Preset_Sort_lbl {
            get {
                return ResourceManager.GetString("Preset_Sort_lbl", resourceCulture);
            }
        }
        
        public static string Preset_Staple_lbl {
            get {
                return ResourceManager.GetString("Preset_Staple_lbl", resourceCulture);
            }
        }
        
        public static string PresetView_Title {
            get {
                return ResourceManager.GetString("PresetView_Title", resourceCulture);
            }
        }
        
        public static string PrintAfterRip_Title {
            get {
                return ResourceManager.GetString("PrintAfterRip_Title", resourceCulture);
            }
        }
        
        public static string PrintCoverPage_Title {
            get {
                return ResourceManager.GetString("PrintCoverPage_Title", resourceCulture);
            }
        }
        
        public static string PrintCoverPageOptions_JobHead {
            get {
                return ResourceManager.GetString("PrintCoverPageOptions_JobHead", resourceCulture);
            }
        }
        
        public static string PrintCoverPageOptions_Off {
            get {
                return ResourceManager.GetString("PrintCoverPageOptions_Off", resourceCulture);
            }
        }
        
        public static string PrintCoverPageOptions_Standard {
            get {
                return ResourceManager.GetString("PrintCoverPageOptions_Standard", resourceCulture);
            }
        }
        
        public static string PrintedDate_Title {
            get {
                return ResourceManager.GetString("PrintedDate_Title", resourceCulture);
            }
        }
        
        public static string PrintEmailHeader_Content {
            get {
                return ResourceManager.GetString("PrintEmailHeader_Content", resourceCulture);
            }
        }
        
        public static string PrintEmailHeader_Title {
            get {
                return ResourceManager.GetString("PrintEmailHeader_Title", resourceCulture);
            }
        }
        
        public static string PrinterMode_Title {
            get {
                return ResourceManager.GetString("PrinterMode_Title", resourceCulture);
            }
        }
        
        public static string PrinterMode2_Title {
            get {
                return ResourceManager.GetString("PrinterMode2_Title", resourceCulture);
            }
        }
        
        public static string PrinterModeOptions_Contone600dpi {
            get {
                return ResourceManager.GetString("PrinterModeOptions_Contone600dpi", resourceCulture);
            }
        }
        
        public static string PrinterModeOptions_Contone600dpi_Warn {
            get {
                return ResourceManager.GetString("PrinterModeOptions_Contone600dpi_Warn", resourceCulture);
            }
        }
        
        public static string PrinterModeOptions_ContoneHighquality {
            get {
                return ResourceManager.GetString("PrinterModeOptions_ContoneHighquality", resourceCulture);
            }
        }
        
        public static string PrinterModeOptions_ContoneStandard {
            get {
                return ResourceManager.GetString("PrinterModeOptions_ContoneStandard", resourceCulture);
            }
        }
        
        public static string PrinterModeOptions_ContoneTextline {
            get {
                return ResourceManager.GetString("PrinterModeOptions_ContoneTextline", resourceCulture);
            }
        }
        
        public static string PrinterModeOptions_Screen1200dpi {
            get {
                return ResourceManager.GetString("PrinterModeOptions_Screen1200dpi", resourceCulture);
            }
        }
        
        public static string PrinterModeOptions_Screen240dpi {
            get {
                return ResourceManager.GetString("PrinterModeOptions_Screen240dpi", resourceCulture);
            }
        }
        
        public static string PrinterModeOptions_ScreenStandard {
            get {
                return ResourceManager.GetString("PrinterModeOptions_ScreenStandard", resourceCulture);
            }
        }
        
        public static string PrinterModeOptions_ScreenStandard_KEYK {
            get {
                return ResourceManager.GetString("PrinterModeOptions_ScreenStandard_KEYK", resourceCulture);
            }
        }
        
        public static string PrintinCenterofPaperOptions_Center {
            get {
                return ResourceManager.GetString("PrintinCenterofPaperOptions_Center", resourceCulture);
            }
        }
        
        public static string PrintinCenterofPaperOptions_UpperLeft {
            get {
                return ResourceManager.GetString("PrintinCenterofPaperOptions_UpperLeft", resourceCulture);
            }
        }
        
        public static string PrintMode_Title {
            get {
                return ResourceManager.GetString("PrintMode_Title", resourceCulture);
            }
        }
        
        public static string PrintModeOptions_QualityPriority {
            get {
                return ResourceManager.GetString("PrintModeOptions_QualityPriority", resourceCulture);
            }
        }
        
        public static string PrintModeOptions_SpeedPriority {
            get {
                return ResourceManager.GetString("PrintModeOptions_SpeedPriority", resourceCulture);
            }
        }
        
        public static string PrintModeOptions_Standard {
            get {
                return ResourceManager.GetString("PrintModeOptions_Standard", resourceCulture);
            }
        }
        
        public static string PrintOnBackCover_Title {
            get {
                return ResourceManager.GetString("PrintOnBackCover_Title", resourceCulture);
            }
        }
        
        public static string PrintOnCoverOptions_Off {
            get {
                return ResourceManager.GetString("PrintOnCoverOptions_Off", resourceCulture);
            }
        }
        
        public static string PrintOnCoverOptions_PrintOnBothSides {
            get {
                return ResourceManager.GetString("PrintOnCoverOptions_PrintOnBothSides", resourceCulture);
            }
        }
        
        public static string PrintOnCoverOptions_PrintOnInsideOnly {
            get {
                return ResourceManager.GetString("PrintOnCoverOptions_PrintOnInsideOnly", resourceCulture);
            }
        }
        
        public static string PrintOnCoverOptions_PrintOnOutsideOnly {
            get {
                return ResourceManager.GetString("PrintOnCoverOptions_PrintOnOutsideOnly", resourceCulture);
            }
        }
        
        public static string PrintOnFrontCover_Title {
            get {
                return ResourceManager.GetString("PrintOnFrontCover_Title", resourceCulture);
            }
        }
        
        public static string PrintPageRangeOptions_AllPages {
            get {
                return ResourceManager.GetString("PrintPageRangeOptions_AllPages", resourceCulture);
            }
        }
        
        public static string PrintPageRangeOptions_BodyPages {
            get {
                return ResourceManager.GetString("PrintPageRangeOptions_BodyPages", resourceCulture);
            }
        }
        
        public static string PrintPageRangeOptions_CoverPages {
            get {
                return ResourceManager.GetString("PrintPageRangeOptions_CoverPages", resourceCulture);
            }
        }
        
        public static string PrintPageRangeOptions_EvenPages {
            get {
                return ResourceManager.GetString("PrintPageRangeOptions_EvenPages", resourceCulture);
            }
        }
        
        public static string PrintPageRangeOptions_OddPages {
            get {
                return ResourceManager.GetString("PrintPageRangeOptions_OddPages", resourceCulture);
            }
        }
        
        public static string PrintPageRangeOptions_SpecifiedPages {
            get {
                return ResourceManager.GetString("PrintPageRangeOptions_SpecifiedPages", resourceCulture);
            }
        }
        
        public static string PrintPageRangeOptions_SpecifiedPages_eg {
            get {
                return ResourceManager.GetString("PrintPageRangeOptions_SpecifiedPages_eg", resourceCulture);
            }
        }
        
        public static string PrintSheetRangeOptions_AllSheets {
            get {
                return ResourceManager.GetString("PrintSheetRangeOptions_AllSheets", resourceCulture);
            }
        }
        
        public static string PrintSheetRangeOptions_SpecifiedSheets {
            get {
                return ResourceManager.GetString("PrintSheetRangeOptions_SpecifiedSheets", resourceCulture);
            }
        }
        
        public static string ProcessStart_btn {
            get {
                return ResourceManager.GetString("ProcessStart_btn", resourceCulture);
            }
        }
        
        public static string ProcessStart_Print {
            get {
                return ResourceManager.GetString("ProcessStart_Print", resourceCulture);
            }
        }
        
        public static string ProcessStart_PrintAndHold {
            get {
                return ResourceManager.GetString("ProcessStart_PrintAndHold", resourceCulture);
            }
        }
        
        public static string ProcessStart_RipAndHold {
            get {
                return ResourceManager.GetString("ProcessStart_RipAndHold", resourceCulture);
            }
        }
        
        public static string ProcessStart_Title {
            get {
                return ResourceManager.GetString("ProcessStart_Title", resourceCulture);
            }
        }
    }
}
