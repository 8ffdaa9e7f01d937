#pragma warning disable 1591

namespace TalviTec.PPSP.Foundation.Resources.Messages.JobProperty {
    public partial class JobPropertyStrings {
        
        public static string SpTonerPlateReplaceBackOptions_Off {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceBackOptions_Off", resourceCulture);
            }
        }
        
        public static string SpTonerPlateReplaceBackOptions_Specified {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceBackOptions_Specified", resourceCulture);
            }
        }
        
        public static string SpTonerPlateReplaceFront_Title {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceFront_Title", resourceCulture);
            }
        }
        
        public static string SpTonerPlateReplaceFrontOptions_All {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceFrontOptions_All", resourceCulture);
            }
        }
        
        public static string SpTonerPlateReplaceFrontOptions_Off {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceFrontOptions_Off", resourceCulture);
            }
        }
        
        public static string SpTonerPlateReplaceFrontOptions_Specified {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceFrontOptions_Specified", resourceCulture);
            }
        }
        
        public static string SpTonerPlateReplaceSpotFront_EditDialog_Add_btn {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceSpotFront_EditDialog_Add_btn", resourceCulture);
            }
        }
        
        public static string SpTonerPlateReplaceSpotFront_EditDialog_SelecetdSpot_column {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceSpotFront_EditDialog_SelecetdSpot_column", resourceCulture);
            }
        }
        
        public static string SpTonerPlateReplaceSpotFront_EditDialog_Title {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceSpotFront_EditDialog_Title", resourceCulture);
            }
        }
        
        public static string SpTonerReverse_Title {
            get {
                return ResourceManager.GetString("SpTonerReverse_Title", resourceCulture);
            }
        }
        
        public static string SpTonerSetName_ScreenName {
            get {
                return ResourceManager.GetString("SpTonerSetName_ScreenName", resourceCulture);
            }
        }
        
        public static string SpTonerSharpness_Title {
            get {
                return ResourceManager.GetString("SpTonerSharpness_Title", resourceCulture);
            }
        }
        
        public static string SpTonerSpecifyColorBack_Title {
            get {
                return ResourceManager.GetString("SpTonerSpecifyColorBack_Title", resourceCulture);
            }
        }
        
        public static string SpTonerSpecifyColorBackLabel_Title {
            get {
                return ResourceManager.GetString("SpTonerSpecifyColorBackLabel_Title", resourceCulture);
            }
        }
        
        public static string SpTonerSpecifyColorFront_Title {
            get {
                return ResourceManager.GetString("SpTonerSpecifyColorFront_Title", resourceCulture);
            }
        }
        
        public static string SpTonerSpecifyColorFrontLabel_Title {
            get {
                return ResourceManager.GetString("SpTonerSpecifyColorFrontLabel_Title", resourceCulture);
            }
        }
        
        public static string SpTonerToSpotColor_Title {
            get {
                return ResourceManager.GetString("SpTonerToSpotColor_Title", resourceCulture);
            }
        }
        
        public static string SpTonerUseMode_Title {
            get {
                return ResourceManager.GetString("SpTonerUseMode_Title", resourceCulture);
            }
        }
        
        public static string SpTonerUseModeOptions_All {
            get {
                return ResourceManager.GetString("SpTonerUseModeOptions_All", resourceCulture);
            }
        }
        
        public static string SpTonerUseModeOptions_BackOnly {
            get {
                return ResourceManager.GetString("SpTonerUseModeOptions_BackOnly", resourceCulture);
            }
        }
        
        public static string SpTonerUseModeOptions_SpTonerFrontOnly {
            get {
                return ResourceManager.GetString("SpTonerUseModeOptions_SpTonerFrontOnly", resourceCulture);
            }
        }
        
        public static string SpTonerView_Title {
            get {
                return ResourceManager.GetString("SpTonerView_Title", resourceCulture);
            }
        }
        
        public static string SquareFold_Title {
            get {
                return ResourceManager.GetString("SquareFold_Title", resourceCulture);
            }
        }
        
        public static string SquareFoldStrength_Title {
            get {
                return ResourceManager.GetString("SquareFoldStrength_Title", resourceCulture);
            }
        }
        
        public static string SquareFoldStrengthOptions_Normal {
            get {
                return ResourceManager.GetString("SquareFoldStrengthOptions_Normal", resourceCulture);
            }
        }
        
        public static string SquareFoldStrengthOptions_Sharp {
            get {
                return ResourceManager.GetString("SquareFoldStrengthOptions_Sharp", resourceCulture);
            }
        }
        
        public static string SquareFoldStrengthOptions_Sharper {
            get {
                return ResourceManager.GetString("SquareFoldStrengthOptions_Sharper", resourceCulture);
            }
        }
        
        public static string SquareFoldStrengthOptions_Soft {
            get {
                return ResourceManager.GetString("SquareFoldStrengthOptions_Soft", resourceCulture);
            }
        }
        
        public static string SquareFoldStrengthOptions_Softer {
            get {
                return ResourceManager.GetString("SquareFoldStrengthOptions_Softer", resourceCulture);
            }
        }
        
        public static string Staple_Title {
            get {
                return ResourceManager.GetString("Staple_Title", resourceCulture);
            }
        }
        
        public static string StapleOptions_1StapleBottomCenter {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleBottomCenter", resourceCulture);
            }
        }
        
        public static string StapleOptions_1StapleBottomLeft {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleBottomLeft", resourceCulture);
            }
        }
        
        public static string StapleOptions_1StapleBottomRight {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleBottomRight", resourceCulture);
            }
        }
        
        public static string StapleOptions_1StapleLeftCenter {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleLeftCenter", resourceCulture);
            }
        }
        
        public static string StapleOptions_1StapleRightCenter {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleRightCenter", resourceCulture);
            }
        }
        
        public static string StapleOptions_1StapleTopCenter {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleTopCenter", resourceCulture);
            }
        }
        
        public static string StapleOptions_1StapleTopLeft {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleTopLeft", resourceCulture);
            }
        }
        
        public static string StapleOptions_1StapleTopRight {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleTopRight", resourceCulture);
            }
        }
        
        public static string StapleOptions_2StaplesBottom {
            get {
                return ResourceManager.GetString("StapleOptions_2StaplesBottom", resourceCulture);
            }
        }
        
        public static string StapleOptions_2StaplesLeft {
            get {
                return ResourceManager.GetString("StapleOptions_2StaplesLeft", resourceCulture);
            }
        }
        
        public static string StapleOptions_2StaplesRight {
            get {
                return ResourceManager.GetString("StapleOptions_2StaplesRight", resourceCulture);
            }
        }
        
        public static string StapleOptions_2StaplesTop {
            get {
                return ResourceManager.GetString("StapleOptions_2StaplesTop", resourceCulture);
            }
        }
        
        public static string StapleOptions_4StaplesBottom {
            get {
                return ResourceManager.GetString("StapleOptions_4StaplesBottom", resourceCulture);
            }
        }
        
        public static string StapleOptions_4StaplesLeft {
            get {
                return ResourceManager.GetString("StapleOptions_4StaplesLeft", resourceCulture);
            }
        }
        
        public static string StapleOptions_4StaplesRight {
            get {
                return ResourceManager.GetString("StapleOptions_4StaplesRight", resourceCulture);
            }
        }
        
        public static string StapleOptions_4StaplesTop {
            get {
                return ResourceManager.GetString("StapleOptions_4StaplesTop", resourceCulture);
            }
        }
        
        public static string StapleOptions_MixSizeCorner {
            get {
                return ResourceManager.GetString("StapleOptions_MixSizeCorner", resourceCulture);
            }
        }
        
        public static string StapleOptions_MixSizeEdge {
            get {
                return ResourceManager.GetString("StapleOptions_MixSizeEdge", resourceCulture);
            }
        }
        
        public static string StapleOptions_Off {
            get {
                return ResourceManager.GetString("StapleOptions_Off", resourceCulture);
            }
        }
        
        public static string StapleOptions_Pdl {
            get {
                return ResourceManager.GetString("StapleOptions_Pdl", resourceCulture);
            }
        }
        
        public static string StapleOptions_SaddleStaple {
            get {
                return ResourceManager.GetString("StapleOptions_SaddleStaple", resourceCulture);
            }
        }
        
        public static string StapleOptions_SaddleStaple1stPageInside {
            get {
                return ResourceManager.GetString("StapleOptions_SaddleStaple1stPageInside", resourceCulture);
            }
        }
        
        public static string StapleOptions_SaddleStaple1stPageOutside {
            get {
                return ResourceManager.GetString("StapleOptions_SaddleStaple1stPageOutside", resourceCulture);
            }
        }
        
        public static string StaplePunchFoldView_Title {
            get {
                return ResourceManager.GetString("StaplePunchFoldView_Title", resourceCulture);
            }
        }
        
        public static string StockCoatingType_Gloss {
            get {
                return ResourceManager.GetString("StockCoatingType_Gloss", resourceCulture);
            }
        }
        
        public static string StockCoatingType_HighGloss {
            get {
                return ResourceManager.GetString("StockCoatingType_HighGloss", resourceCulture);
            }
        }
        
        public static string StockCoatingType_Matte {
            get {
                return ResourceManager.GetString("StockCoatingType_Matte", resourceCulture);
            }
        }
        
        public static string StockCoatingType_Satin {
            get {
                return ResourceManager.GetString("StockCoatingType_Satin", resourceCulture);
            }
        }
        
        public static string StockCoatingType_SemiGloss {
            get {
                return ResourceManager.GetString("StockCoatingType_SemiGloss", resourceCulture);
            }
        }
        
        public static string StockName_Edit {
            get {
                return ResourceManager.GetString("StockName_Edit", resourceCulture);
            }
        }
        
        public static string StockPaperTypeOptions_Custom {
            get {
                return ResourceManager.GetString("StockPaperTypeOptions_Custom", resourceCulture);
            }
        }
        
        public static string StockPaperTypeOptions_Fullcuttab {
            get {
                return ResourceManager.GetString("StockPaperTypeOptions_Fullcuttab", resourceCulture);
            }
        }
        
        public static string StockPaperTypeOptions_Index {
            get {
                return ResourceManager.GetString("StockPaperTypeOptions_Index", resourceCulture);
            }
        }
        
        public static string StockPaperTypeOptions_Label {
            get {
                return ResourceManager.GetString("StockPaperTypeOptions_Label", resourceCulture);
            }
        }
        
        public static string StockPaperTypeOptions_Ohp {
            get {
                return ResourceManager.GetString("StockPaperTypeOptions_Ohp", resourceCulture);
            }
        }
        
        public static string StockPaperTypeOptions_Preprint {
            get {
                return ResourceManager.GetString("StockPaperTypeOptions_Preprint", resourceCulture);
            }
        }
        
        public static string StockPaperTypeOptions_Recycled {
            get {
                return ResourceManager.GetString("StockPaperTypeOptions_Recycled", resourceCulture);
            }
        }
        
        public static string StockPaperTypeOptions_Standard {
            get {
                return ResourceManager.GetString("StockPaperTypeOptions_Standard", resourceCulture);
            }
        }
        
        public static string StockSidesCoatedOptions_Oneside {
            get {
                return ResourceManager.GetString("StockSidesCoatedOptions_Oneside", resourceCulture);
            }
        }
        
        public static string StockSidesCoatedOptions_Twoside {
            get {
                return ResourceManager.GetString("StockSidesCoatedOptions_Twoside", resourceCulture);
            }
        }
        
        public static string StockSidesCoatedOptions_Uncoated {
            get {
                return ResourceManager.GetString("StockSidesCoatedOptions_Uncoated", resourceCulture);
            }
        }
        
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        public static string Subsets_Title {
            get {
                return ResourceManager.GetString("Subsets_Title", resourceCulture);
            }
        }
        
        public static string SubsetsOptions_AutoDivide {
            get {
                return ResourceManager.GetString("SubsetsOptions_AutoDivide", resourceCulture);
            }
        }
        
        public static string SubsetsOptions_CustomDivide {
            get {
                return ResourceManager.GetString("SubsetsOptions_CustomDivide", resourceCulture);
            }
        }
        
        public static string SubsetsOptions_Off {
            get {
                return ResourceManager.GetString("SubsetsOptions_Off", resourceCulture);
            }
        }
        
        public static string Summary_detailButton_explanation_lbl {
            get {
                return ResourceManager.GetString("Summary_detailButton_explanation_lbl", resourceCulture);
            }
        }
        
        public static string Summary_FilterType_all {
            get {
                return ResourceManager.GetString("Summary_FilterType_all", resourceCulture);
            }
        }
        
        public static string Summary_FilterType_isNotDefault {
            get {
                return ResourceManager.GetString("Summary_FilterType_isNotDefault", resourceCulture);
            }
        }
        
        public static string Summary_FilterType_modified {
            get {
                return ResourceManager.GetString("Summary_FilterType_modified", resourceCulture);
            }
        }
        
        public static string Summary_GroupingTitle_Others {
            get {
                return ResourceManager.GetString("Summary_GroupingTitle_Others", resourceCulture);
            }
        }
        
        public static string Summary_SettingDialog_Title {
            get {
                return ResourceManager.GetString("Summary_SettingDialog_Title", resourceCulture);
            }
        }
        
        public static string Summary_Unknown {
            get {
                return ResourceManager.GetString("Summary_Unknown", resourceCulture);
            }
        }
        
        public static string SummaryContextMenu_Edit {
            get {
                return ResourceManager.GetString("SummaryContextMenu_Edit", resourceCulture);
            }
        }
        
        public static string SummaryListItem_CheckBox_Off {
            get {
                return ResourceManager.GetString("SummaryListItem_CheckBox_Off", resourceCulture);
            }
        }
        
        public static string SummaryListItem_CheckBox_On {
            get {
                return ResourceManager.GetString("SummaryListItem_CheckBox_On", resourceCulture);
            }
        }
        
        public static string SummaryListItemBuildJobModifiedTargetHeader {
            get {
                return ResourceManager.GetString("SummaryListItemBuildJobModifiedTargetHeader", resourceCulture);
            }
        }
        
        public static string SummaryListItemBuildJobOverwriteHeader {
            get {
                return ResourceManager.GetString("SummaryListItemBuildJobOverwriteHeader", resourceCulture);
            }
        }
        
        public static string SummaryListItemIsNotDefaultHeader {
            get {
                return ResourceManager.GetString("SummaryListItemIsNotDefaultHeader", resourceCulture);
            }
        }
        
        public static string SummaryListItemModifiedHeader {
            get {
                return ResourceManager.GetString("SummaryListItemModifiedHeader", resourceCulture);
            }
        }
        
        public static string SummaryListItemNameHeader {
            get {
                return ResourceManager.GetString("SummaryListItemNameHeader", resourceCulture);
            }
        }
        
        public static string SummaryListItemOverwriteHeader {
            get {
                return ResourceManager.GetString("SummaryListItemOverwriteHeader", resourceCulture);
            }
        }
        
        public static string SummaryListItemValue_Default {
            get {
                return ResourceManager.GetString("SummaryListItemValue_Default", resourceCulture);
            }
        }
        
        public static string SummaryListItemValueHeader {
            get {
                return ResourceManager.GetString("SummaryListItemValueHeader", resourceCulture);
            }
        }
        
        public static string SummarySettings_ColumnSettnigs_Title {
            get {
                return ResourceManager.GetString("SummarySettings_ColumnSettnigs_Title", resourceCulture);
            }
        }
        
        public static string SummarySettings_DefaultFiltering_Title {
            get {
                return ResourceManager.GetString("SummarySettings_DefaultFiltering_Title", resourceCulture);
            }
        }
        
        public static string SummarySettings_FirstTab_Title {
            get {
                return ResourceManager.GetString("SummarySettings_FirstTab_Title", resourceCulture);
            }
        }
        
        public static string SummarySettings_General_Title {
            get {
                return ResourceManager.GetString("SummarySettings_General_Title", resourceCulture);
            }
        }
        
        public static string SummarySettings_IsNotDefault_Title {
            get {
                return ResourceManager.GetString("SummarySettings_IsNotDefault_Title", resourceCulture);
            }
        }
        
        public static string SummarySettings_MemoryPrevState_Title {
            get {
                return ResourceManager.GetString("SummarySettings_MemoryPrevState_Title", resourceCulture);
            }
        }
        
        public static string SummarySettings_Modified_Title {
            get {
                return ResourceManager.GetString("SummarySettings_Modified_Title", resourceCulture);
            }
        }
        
        public static string SummaryView_Title {
            get {
                return ResourceManager.GetString("SummaryView_Title", resourceCulture);
            }
        }
        
        public static string Tags_Title {
            get {
                return ResourceManager.GetString("Tags_Title", resourceCulture);
            }
        }
        
        public static string TempalteOverwriteSetting_Title {
            get {
                return ResourceManager.GetString("TempalteOverwriteSetting_Title", resourceCulture);
            }
        }
        
        public static string TextScreeningType_Title {
            get {
                return ResourceManager.GetString("TextScreeningType_Title", resourceCulture);
            }
        }
        
        public static string TextToPrint_Title {
            get {
                return ResourceManager.GetString("TextToPrint_Title", resourceCulture);
            }
        }
        
        public static string TonerQuantityAdjustment_Title {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustment_Title", resourceCulture);
            }
        }
        
        public static string TonerQuantityAdjustmentOptions_Less1 {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_Less1", resourceCulture);
            }
        }
        
        public static string TonerQuantityAdjustmentOptions_Less2 {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_Less2", resourceCulture);
            }
        }
        
        public static string TonerQuantityAdjustmentOptions_Less3 {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_Less3", resourceCulture);
            }
        }
        
        public static string TonerQuantityAdjustmentOptions_Less4 {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_Less4", resourceCulture);
            }
        }
        
        public static string TonerQuantityAdjustmentOptions_Less5 {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_Less5", resourceCulture);
            }
        }
        
        public static string TonerQuantityAdjustmentOptions_More1 {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_More1", resourceCulture);
            }
        }
        
        public static string TonerQuantityAdjustmentOptions_Standard {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_Standard", resourceCulture);
            }
        }
        
        public static string TopAndTailTrim_Comment_lbl {
            get {
                return ResourceManager.GetString("TopAndTailTrim_Comment_lbl", resourceCulture);
            }
        }
        
        public static string TopAndTailTrim_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrim_Title", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimCutSize_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimCutSize_Title", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimFinishSize_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimFinishSize_Title", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimFinishSize2_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimFinishSize2_Title", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimFront_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimFront_Title", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimFrontSide {
            get {
                return ResourceManager.GetString("TopAndTailTrimFrontSide", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimRear_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimRear_Title", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimRearSide {
            get {
                return ResourceManager.GetString("TopAndTailTrimRearSide", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimSameCutSize_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimSameCutSize_Title", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimType_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimType_Title", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimTypeOptions_CutSize {
            get {
                return ResourceManager.GetString("TopAndTailTrimTypeOptions_CutSize", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimTypeOptions_FinishSize {
            get {
                return ResourceManager.GetString("TopAndTailTrimTypeOptions_FinishSize", resourceCulture);
            }
        }
        
        public static string Trapping_File_button {
            get {
                return ResourceManager.GetString("Trapping_File_button", resourceCulture);
            }
        }
        
        public static string Trapping_File_Title {
            get {
                return ResourceManager.GetString("Trapping_File_Title", resourceCulture);
            }
        }
        
        public static string Trapping_None_Tilte {
            get {
                return ResourceManager.GetString("Trapping_None_Tilte", resourceCulture);
            }
        }
        
        public static string Trapping_PriorJobTrap_Title {
            get {
                return ResourceManager.GetString("Trapping_PriorJobTrap_Title", resourceCulture);
            }
        }
        
        public static string Trapping_PriorSettingFile_Title {
            get {
                return ResourceManager.GetString("Trapping_PriorSettingFile_Title", resourceCulture);
            }
        }
        
        public static string Trapping_Title {
            get {
                return ResourceManager.GetString("Trapping_Title", resourceCulture);
            }
        }
        
        public static string Trapping_Treat_Title {
            get {
                return ResourceManager.GetString("Trapping_Treat_Title", resourceCulture);
            }
        }
        
        public static string Trapping_UseJobTrap_Title {
            get {
                return ResourceManager.GetString("Trapping_UseJobTrap_Title", resourceCulture);
            }
        }
        
        public static string Trim_Title {
            get {
                return ResourceManager.GetString("Trim_Title", resourceCulture);
            }
        }
        
        public static string TrimCreaseFold_Title {
            get {
                return ResourceManager.GetString("TrimCreaseFold_Title", resourceCulture);
            }
        }
        
        public static string TrimCreasePaperSize_Comment_lbl {
            get {
                return ResourceManager.GetString("TrimCreasePaperSize_Comment_lbl", resourceCulture);
            }
        }
        
        public static string TrimCreasePaperSize_Title {
            get {
                return ResourceManager.GetString("TrimCreasePaperSize_Title", resourceCulture);
            }
        }
        
        public static string TrimCreaseStaple_Title {
            get {
                return ResourceManager.GetString("TrimCreaseStaple_Title", resourceCulture);
            }
        }
        
        public static string TrimCutSize_Title {
            get {
                return ResourceManager.GetString("TrimCutSize_Title", resourceCulture);
            }
        }
        
        public static string TrimSize_Title {
            get {
                return ResourceManager.GetString("TrimSize_Title", resourceCulture);
            }
        }
        
        public static string TrimSquareFoldView_Title {
            get {
                return ResourceManager.GetString("TrimSquareFoldView_Title", resourceCulture);
            }
        }
        
        public static string Type_Title {
            get {
                return ResourceManager.GetString("Type_Title", resourceCulture);
            }
        }
        
        public static string UseFileProperty_Title {
            get {
                return ResourceManager.GetString("UseFileProperty_Title", resourceCulture);
            }
        }
        
        public static string UsePdlCmykRenderingIntent_Title {
            get {
                return ResourceManager.GetString("UsePdlCmykRenderingIntent_Title", resourceCulture);
            }
        }
        
        public static string UsePdlRgbRenderingIntent_Title {
            get {
                return ResourceManager.GetString("UsePdlRgbRenderingIntent_Title", resourceCulture);
            }
        }
        
        public static string UserAdjust_Title {
            get {
                return ResourceManager.GetString("UserAdjust_Title", resourceCulture);
            }
        }
        
        public static string UserAdjustment_Edit {
            get {
                return ResourceManager.GetString("UserAdjustment_Edit", resourceCulture);
            }
        }
        
        public static string UserAdjustment_Tiltle {
            get {
                return ResourceManager.GetString("UserAdjustment_Tiltle", resourceCulture);
            }
        }
        
        public static string UserAdjustText_Title {
            get {
                return ResourceManager.GetString("UserAdjustText_Title", resourceCulture);
            }
        }
        
        public static string UserID_Title {
            get {
                return ResourceManager.GetString("UserID_Title", resourceCulture);
            }
        }
        
        public static string UserName_Title {
            get {
                return ResourceManager.GetString("UserName_Title", resourceCulture);
            }
        }
        
        public static string UseSpToner_Title {
            get {
                return ResourceManager.GetString("UseSpToner_Title", resourceCulture);
            }
        }
        
        public static string UseTemplate_Title {
            get {
                return ResourceManager.GetString("UseTemplate_Title", resourceCulture);
            }
        }
        
        public static string UseTemplateFactory_Title {
            get {
                return ResourceManager.GetString("UseTemplateFactory_Title", resourceCulture);
            }
        }
        
        public static string WarningAndDetectView_Title {
            get {
                return ResourceManager.GetString("WarningAndDetectView_Title", resourceCulture);
            }
        }
        
        public static string WarningQuantity_Title {
            get {
                return ResourceManager.GetString("WarningQuantity_Title", resourceCulture);
            }
        }
        
        public static string WarningQuantityRange_Title {
            get {
                return ResourceManager.GetString("WarningQuantityRange_Title", resourceCulture);
            }
        }
        
        public static string WarningWidth_Title {
            get {
                return ResourceManager.GetString("WarningWidth_Title", resourceCulture);
            }
        }
        
        public static string WarningWidthRange_Title {
            get {
                return ResourceManager.GetString("WarningWidthRange_Title", resourceCulture);
            }
        }
        
        public static string Watermark_Select_btn {
            get {
                return ResourceManager.GetString("Watermark_Select_btn", resourceCulture);
            }
        }
        
        public static string WatermarkCheckBox_Title {
            get {
                return ResourceManager.GetString("WatermarkCheckBox_Title", resourceCulture);
            }
        }
        
        public static string WatermarkCombox_Title {
            get {
                return ResourceManager.GetString("WatermarkCombox_Title", resourceCulture);
            }
        }
        
        public static string WatermarkOrder_Back {
            get {
                return ResourceManager.GetString("WatermarkOrder_Back", resourceCulture);
            }
        }
        
        public static string WatermarkOrder_Front {
            get {
                return ResourceManager.GetString("WatermarkOrder_Front", resourceCulture);
            }
        }
        
        public static string WatermarkPosition_Center {
            get {
                return ResourceManager.GetString("WatermarkPosition_Center", resourceCulture);
            }
        }
        
        public static string WatermarkPosition_LowLeft {
            get {
                return ResourceManager.GetString("WatermarkPosition_LowLeft", resourceCulture);
            }
        }
        
        public static string WatermarkPosition_LowRight {
            get {
                return ResourceManager.GetString("WatermarkPosition_LowRight", resourceCulture);
            }
        }
        
        public static string WatermarkPosition_UpLeft {
            get {
                return ResourceManager.GetString("WatermarkPosition_UpLeft", resourceCulture);
            }
        }
        
        public static string WatermarkPosition_UpRight {
            get {
                return ResourceManager.GetString("WatermarkPosition_UpRight", resourceCulture);
            }
        }
        
        public static string WatermarkView_Title {
            get {
                return ResourceManager.GetString("WatermarkView_Title", resourceCulture);
            }
        }
        
        public static string WithSpecifiedPlates_C {
            get {
                return ResourceManager.GetString("WithSpecifiedPlates_C", resourceCulture);
            }
        }
        
        public static string WithSpecifiedPlates_K {
            get {
                return ResourceManager.GetString("WithSpecifiedPlates_K", resourceCulture);
            }
        }
        
        public static string WithSpecifiedPlates_M {
            get {
                return ResourceManager.GetString("WithSpecifiedPlates_M", resourceCulture);
            }
        }
        
        public static string WithSpecifiedPlates_Y {
            get {
                return ResourceManager.GetString("WithSpecifiedPlates_Y", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
