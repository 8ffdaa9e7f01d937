namespace VELDEVAN.Foundation.Resources.Messages.JobProperty {
    public partial class JobPropertyStrings {

        public static string LcdsAs400TwoByteCpiOptions_5CPI {
            get {
                return ResourceManager.GetString("LcdsAs400TwoByteCpiOptions_5CPI", resourceCulture);
            }
        }
        
        public static string LcdsAs400TwoByteCpiOptions_6_7CPI {
            get {
                return ResourceManager.GetString("LcdsAs400TwoByteCpiOptions_6_7CPI", resourceCulture);
            }
        }
        
        public static string LcdsAs400TwoByteCpiOptions_6CPI {
            get {
                return ResourceManager.GetString("LcdsAs400TwoByteCpiOptions_6CPI", resourceCulture);
            }
        }
        
        public static string LcdsAs400TwoByteCpiOptions_7_5CPI {
            get {
                return ResourceManager.GetString("LcdsAs400TwoByteCpiOptions_7_5CPI", resourceCulture);
            }
        }
        
        public static string LcdsAs400TwoByteCpiOptions_NotSetting {
            get {
                return ResourceManager.GetString("LcdsAs400TwoByteCpiOptions_NotSetting", resourceCulture);
            }
        }
        
        public static string LcdsAs400TwoByteFont_Title {
            get {
                return ResourceManager.GetString("LcdsAs400TwoByteFont_Title", resourceCulture);
            }
        }
        
        public static string LcdsAs400TwoByteFontOptions_K1 {
            get {
                return ResourceManager.GetString("LcdsAs400TwoByteFontOptions_K1", resourceCulture);
            }
        }
        
        public static string LcdsAs400TwoByteFontOptions_K2 {
            get {
                return ResourceManager.GetString("LcdsAs400TwoByteFontOptions_K2", resourceCulture);
            }
        }
        
        public static string LcdsAs400TwoByteFontOptions_K3 {
            get {
                return ResourceManager.GetString("LcdsAs400TwoByteFontOptions_K3", resourceCulture);
            }
        }
        
        public static string LcdsAs400TwoByteFontOptions_K4 {
            get {
                return ResourceManager.GetString("LcdsAs400TwoByteFontOptions_K4", resourceCulture);
            }
        }
        
        public static string LcdsAs400TwoByteFontOptions_K5 {
            get {
                return ResourceManager.GetString("LcdsAs400TwoByteFontOptions_K5", resourceCulture);
            }
        }
        
        public static string LcdsAs400TwoByteFontOptions_NotSetting {
            get {
                return ResourceManager.GetString("LcdsAs400TwoByteFontOptions_NotSetting", resourceCulture);
            }
        }
        
        public static string LcdsDefaultA4_Title {
            get {
                return ResourceManager.GetString("LcdsDefaultA4_Title", resourceCulture);
            }
        }
        
        public static string LcdsDefaultA4Options_A4 {
            get {
                return ResourceManager.GetString("LcdsDefaultA4Options_A4", resourceCulture);
            }
        }
        
        public static string LcdsDefaultA4Options_FXA4 {
            get {
                return ResourceManager.GetString("LcdsDefaultA4Options_FXA4", resourceCulture);
            }
        }
        
        public static string LcdsExceptionPageBehavior_Title {
            get {
                return ResourceManager.GetString("LcdsExceptionPageBehavior_Title", resourceCulture);
            }
        }
        
        public static string LcdsJdeName_Title {
            get {
                return ResourceManager.GetString("LcdsJdeName_Title", resourceCulture);
            }
        }
        
        public static string LcdsJdlName_Title {
            get {
                return ResourceManager.GetString("LcdsJdlName_Title", resourceCulture);
            }
        }
        
        public static string LcdsOpeInfoPageBehavior_Title {
            get {
                return ResourceManager.GetString("LcdsOpeInfoPageBehavior_Title", resourceCulture);
            }
        }
        
        public static string LcdsOpeInfoPageBehaviorOptions_NoPrint {
            get {
                return ResourceManager.GetString("LcdsOpeInfoPageBehaviorOptions_NoPrint", resourceCulture);
            }
        }
        
        public static string LcdsOpeInfoPageBehaviorOptions_PrintByError {
            get {
                return ResourceManager.GetString("LcdsOpeInfoPageBehaviorOptions_PrintByError", resourceCulture);
            }
        }
        
        public static string LcdsOpeInfoPageBehaviorOptions_PrintByPdl {
            get {
                return ResourceManager.GetString("LcdsOpeInfoPageBehaviorOptions_PrintByPdl", resourceCulture);
            }
        }
        
        public static string LcdsOpeInfoPageBehaviorOptions_PrintByPdlAndError {
            get {
                return ResourceManager.GetString("LcdsOpeInfoPageBehaviorOptions_PrintByPdlAndError", resourceCulture);
            }
        }
        
        public static string LcdsRscSet_Title {
            get {
                return ResourceManager.GetString("LcdsRscSet_Title", resourceCulture);
            }
        }
        
        public static string LcdsSpecifyAs400_Setting_btn {
            get {
                return ResourceManager.GetString("LcdsSpecifyAs400_Setting_btn", resourceCulture);
            }
        }
        
        public static string LcdsSpecifyAs400_Title {
            get {
                return ResourceManager.GetString("LcdsSpecifyAs400_Title", resourceCulture);
            }
        }
        
        public static string LcdsSpecifyAs400SettingDialog_Title {
            get {
                return ResourceManager.GetString("LcdsSpecifyAs400SettingDialog_Title", resourceCulture);
            }
        }
        
        public static string LcdsView_Title {
            get {
                return ResourceManager.GetString("LcdsView_Title", resourceCulture);
            }
        }
        
        public static string LogicalPrintPageRange_Title {
            get {
                return ResourceManager.GetString("LogicalPrintPageRange_Title", resourceCulture);
            }
        }
        
        public static string LPFView_Title {
            get {
                return ResourceManager.GetString("LPFView_Title", resourceCulture);
            }
        }
        
        public static string magnification_range {
            get {
                return ResourceManager.GetString("magnification_range", resourceCulture);
            }
        }
        
        public static string magnification_Title {
            get {
                return ResourceManager.GetString("magnification_Title", resourceCulture);
            }
        }
        
        public static string MediaCoatingType_Gloss {
            get {
                return ResourceManager.GetString("MediaCoatingType_Gloss", resourceCulture);
            }
        }
        
        public static string MediaCoatingType_HighGloss {
            get {
                return ResourceManager.GetString("MediaCoatingType_HighGloss", resourceCulture);
            }
        }
        
        public static string MediaCoatingType_Matte {
            get {
                return ResourceManager.GetString("MediaCoatingType_Matte", resourceCulture);
            }
        }
        
        public static string MediaCoatingType_Satin {
            get {
                return ResourceManager.GetString("MediaCoatingType_Satin", resourceCulture);
            }
        }
        
        public static string MediaCoatingType_SemiGloss {
            get {
                return ResourceManager.GetString("MediaCoatingType_SemiGloss", resourceCulture);
            }
        }
        
        public static string MediaName_Edit {
            get {
                return ResourceManager.GetString("MediaName_Edit", resourceCulture);
            }
        }
        
        public static string MediaPaperTypeOptions_Custom {
            get {
                return ResourceManager.GetString("MediaPaperTypeOptions_Custom", resourceCulture);
            }
        }
        
        public static string MediaPaperTypeOptions_Fullcuttab {
            get {
                return ResourceManager.GetString("MediaPaperTypeOptions_Fullcuttab", resourceCulture);
            }
        }
        
        public static string MediaPaperTypeOptions_Index {
            get {
                return ResourceManager.GetString("MediaPaperTypeOptions_Index", resourceCulture);
            }
        }
        
        public static string MediaPaperTypeOptions_Label {
            get {
                return ResourceManager.GetString("MediaPaperTypeOptions_Label", resourceCulture);
            }
        }
        
        public static string MediaPaperTypeOptions_Ohp {
            get {
                return ResourceManager.GetString("MediaPaperTypeOptions_Ohp", resourceCulture);
            }
        }
        
        public static string MediaPaperTypeOptions_Preprint {
            get {
                return ResourceManager.GetString("MediaPaperTypeOptions_Preprint", resourceCulture);
            }
        }
        
        public static string MediaPaperTypeOptions_Recycled {
            get {
                return ResourceManager.GetString("MediaPaperTypeOptions_Recycled", resourceCulture);
            }
        }
        
        public static string MediaPaperTypeOptions_Standard {
            get {
                return ResourceManager.GetString("MediaPaperTypeOptions_Standard", resourceCulture);
            }
        }
        
        public static string MediaSidesCoatedOptions_Oneside {
            get {
                return ResourceManager.GetString("MediaSidesCoatedOptions_Oneside", resourceCulture);
            }
        }
        
        public static string MediaSidesCoatedOptions_Twoside {
            get {
                return ResourceManager.GetString("MediaSidesCoatedOptions_Twoside", resourceCulture);
            }
        }
        
        public static string MediaSidesCoatedOptions_Uncoated {
            get {
                return ResourceManager.GetString("MediaSidesCoatedOptions_Uncoated", resourceCulture);
            }
        }
        
        public static string MediaTypeGrainOptions_LongEdge {
            get {
                return ResourceManager.GetString("MediaTypeGrainOptions_LongEdge", resourceCulture);
            }
        }
        
        public static string MediaTypeGrainOptions_ShortEdge {
            get {
                return ResourceManager.GetString("MediaTypeGrainOptions_ShortEdge", resourceCulture);
            }
        }
        
        public static string MemberJob_msg {
            get {
                return ResourceManager.GetString("MemberJob_msg", resourceCulture);
            }
        }
        
        public static string MemoFont_Title {
            get {
                return ResourceManager.GetString("MemoFont_Title", resourceCulture);
            }
        }
        
        public static string MemoFontName_Title {
            get {
                return ResourceManager.GetString("MemoFontName_Title", resourceCulture);
            }
        }
        
        public static string MemoFontSize_Range {
            get {
                return ResourceManager.GetString("MemoFontSize_Range", resourceCulture);
            }
        }
        
        public static string MemoFontSize_Title {
            get {
                return ResourceManager.GetString("MemoFontSize_Title", resourceCulture);
            }
        }
        
        public static string MemoPosition_Title {
            get {
                return ResourceManager.GetString("MemoPosition_Title", resourceCulture);
            }
        }
        
        public static string MemoPositionBasis_Title {
            get {
                return ResourceManager.GetString("MemoPositionBasis_Title", resourceCulture);
            }
        }
        
        public static string MemoPositionBasisOptions_OriginalBase {
            get {
                return ResourceManager.GetString("MemoPositionBasisOptions_OriginalBase", resourceCulture);
            }
        }
        
        public static string MemoPositionBasisOptions_PaperBase {
            get {
                return ResourceManager.GetString("MemoPositionBasisOptions_PaperBase", resourceCulture);
            }
        }
        
        public static string MemoPositionOptions_BottomRight {
            get {
                return ResourceManager.GetString("MemoPositionOptions_BottomRight", resourceCulture);
            }
        }
        
        public static string MemoPositionOptions_Down {
            get {
                return ResourceManager.GetString("MemoPositionOptions_Down", resourceCulture);
            }
        }
        
        public static string MemoPositionOptions_TopRight {
            get {
                return ResourceManager.GetString("MemoPositionOptions_TopRight", resourceCulture);
            }
        }
        
        public static string MemoPositionOptions_Up {
            get {
                return ResourceManager.GetString("MemoPositionOptions_Up", resourceCulture);
            }
        }
        
        public static string MessageArea_Icon_Off_lbl {
            get {
                return ResourceManager.GetString("MessageArea_Icon_Off_lbl", resourceCulture);
            }
        }
        
        public static string MessageArea_Icon_On_lbl {
            get {
                return ResourceManager.GetString("MessageArea_Icon_On_lbl", resourceCulture);
            }
        }
        
        public static string MessageArea_moreInfoError_lbl {
            get {
                return ResourceManager.GetString("MessageArea_moreInfoError_lbl", resourceCulture);
            }
        }
        
        public static string MessageArea_psError_lbl {
            get {
                return ResourceManager.GetString("MessageArea_psError_lbl", resourceCulture);
            }
        }
        
        public static string MinimumLineWidth_Title {
            get {
                return ResourceManager.GetString("MinimumLineWidth_Title", resourceCulture);
            }
        }
        
        public static string MinimumLineWidthBase_Title {
            get {
                return ResourceManager.GetString("MinimumLineWidthBase_Title", resourceCulture);
            }
        }
        
        public static string MinimumLineWidthValue_range {
            get {
                return ResourceManager.GetString("MinimumLineWidthValue_range", resourceCulture);
            }
        }
        
        public static string MirrorImage_Title {
            get {
                return ResourceManager.GetString("MirrorImage_Title", resourceCulture);
            }
        }
        
        public static string MixSizeFirstPage_Title {
            get {
                return ResourceManager.GetString("MixSizeFirstPage_Title", resourceCulture);
            }
        }
        
        public static string MixSizeMixedPage_Title {
            get {
                return ResourceManager.GetString("MixSizeMixedPage_Title", resourceCulture);
            }
        }
        
        public static string MixSizePageOrientation_Title {
            get {
                return ResourceManager.GetString("MixSizePageOrientation_Title", resourceCulture);
            }
        }
        
        public static string MixSizePageOrientationOptions_Landscape {
            get {
                return ResourceManager.GetString("MixSizePageOrientationOptions_Landscape", resourceCulture);
            }
        }
        
        public static string MixSizePageOrientationOptions_Portrait {
            get {
                return ResourceManager.GetString("MixSizePageOrientationOptions_Portrait", resourceCulture);
            }
        }
        
        public static string MixSizePageSize_Title {
            get {
                return ResourceManager.GetString("MixSizePageSize_Title", resourceCulture);
            }
        }
        
        public static string MixSizePageSizeOptions_110x170 {
            get {
                return ResourceManager.GetString("MixSizePageSizeOptions_110x170", resourceCulture);
            }
        }
        
        public static string MixSizePageSizeOptions_85x110L {
            get {
                return ResourceManager.GetString("MixSizePageSizeOptions_85x110L", resourceCulture);
            }
        }
        
        public static string MixSizePageSizeOptions_A3 {
            get {
                return ResourceManager.GetString("MixSizePageSizeOptions_A3", resourceCulture);
            }
        }
        
        public static string MixSizePageSizeOptions_A4L {
            get {
                return ResourceManager.GetString("MixSizePageSizeOptions_A4L", resourceCulture);
            }
        }
        
        public static string MixSizePageSizeOptions_B4 {
            get {
                return ResourceManager.GetString("MixSizePageSizeOptions_B4", resourceCulture);
            }
        }
        
        public static string MixSizePageSizeOptions_B5L {
            get {
                return ResourceManager.GetString("MixSizePageSizeOptions_B5L", resourceCulture);
            }
        }
        
        public static string MixSizePrint_Title {
            get {
                return ResourceManager.GetString("MixSizePrint_Title", resourceCulture);
            }
        }
        
        public static string MixSizePrintCommentFinishing_Title {
            get {
                return ResourceManager.GetString("MixSizePrintCommentFinishing_Title", resourceCulture);
            }
        }
        
        public static string MixSizePrintView_Title {
            get {
                return ResourceManager.GetString("MixSizePrintView_Title", resourceCulture);
            }
        }
        
        public static string MixSizeRotation_Title {
            get {
                return ResourceManager.GetString("MixSizeRotation_Title", resourceCulture);
            }
        }
        
        public static string MixSizeRotationOptions_Both {
            get {
                return ResourceManager.GetString("MixSizeRotationOptions_Both", resourceCulture);
            }
        }
        
        public static string MixSizeRotationOptions_Landscape {
            get {
                return ResourceManager.GetString("MixSizeRotationOptions_Landscape", resourceCulture);
            }
        }
        
        public static string MixSizeRotationOptions_Off {
            get {
                return ResourceManager.GetString("MixSizeRotationOptions_Off", resourceCulture);
            }
        }
        
        public static string MixSizeRotationOptions_Portrait {
            get {
                return ResourceManager.GetString("MixSizeRotationOptions_Portrait", resourceCulture);
            }
        }
        
        public static string MoreInfo_No_OutPut {
            get {
                return ResourceManager.GetString("MoreInfo_No_OutPut", resourceCulture);
            }
        }
        
        public static string MoreInfo_No_Scheduled {
            get {
                return ResourceManager.GetString("MoreInfo_No_Scheduled", resourceCulture);
            }
        }
        
        public static string MoreInfo_Title {
            get {
                return ResourceManager.GetString("MoreInfo_Title", resourceCulture);
            }
        }
        
        public static string MoreInfo_Unknown {
            get {
                return ResourceManager.GetString("MoreInfo_Unknown", resourceCulture);
            }
        }
        
        public static string MultiEditSetting_Title {
            get {
                return ResourceManager.GetString("MultiEditSetting_Title", resourceCulture);
            }
        }
        
        public static string MultipleEdit_msg {
            get {
                return ResourceManager.GetString("MultipleEdit_msg", resourceCulture);
            }
        }
        
        public static string MySetting_Setting_Button {
            get {
                return ResourceManager.GetString("MySetting_Setting_Button", resourceCulture);
            }
        }
        
        public static string MySettingsView_Title {
            get {
                return ResourceManager.GetString("MySettingsView_Title", resourceCulture);
            }
        }
        
        public static string NotifyJobCompletionByEmail_Title {
            get {
                return ResourceManager.GetString("NotifyJobCompletionByEmail_Title", resourceCulture);
            }
        }
        
        public static string Nup_Four {
            get {
                return ResourceManager.GetString("Nup_Four", resourceCulture);
            }
        }
        
        public static string Nup_Nine {
            get {
                return ResourceManager.GetString("Nup_Nine", resourceCulture);
            }
        }
        
        public static string Nup_Off {
            get {
                return ResourceManager.GetString("Nup_Off", resourceCulture);
            }
        }
        
        public static string Nup_Six {
            get {
                return ResourceManager.GetString("Nup_Six", resourceCulture);
            }
        }

        public static string Nup_Sixteen {
            get {
                return ResourceManager.GetString("Nup_Sixteen", resourceCulture);
            }
        }
        
        public static string Nup_Title {
            get {
                return ResourceManager.GetString("Nup_Title", resourceCulture);
            }
        }
        
        public static string Nup_Two {
            get {
                return ResourceManager.GetString("Nup_Two", resourceCulture);
            }
        }
        
        public static string NupBorderPrint_Title {
            get {
                return ResourceManager.GetString("NupBorderPrint_Title", resourceCulture);
            }
        }
        
        public static string NupLayout_Title {
            get {
                return ResourceManager.GetString("NupLayout_Title", resourceCulture);
            }
        }
        
        public static string NupLayoutOptions_N {
            get {
                return ResourceManager.GetString("NupLayoutOptions_N", resourceCulture);
            }
        }
        
        public static string NupLayoutOptions_N_Reverse {
            get {
                return ResourceManager.GetString("NupLayoutOptions_N_Reverse", resourceCulture);
            }
        }
        
        public static string NupLayoutOptions_Z {
            get {
                return ResourceManager.GetString("NupLayoutOptions_Z", resourceCulture);
            }
        }
        
        public static string NupLayoutOptions_Z_Reverse {
            get {
                return ResourceManager.GetString("NupLayoutOptions_Z_Reverse", resourceCulture);
            }
        }
        
        public static string NupNum_16 {
            get {
                return ResourceManager.GetString("NupNum_16", resourceCulture);
            }
        }
        
        public static string NupNum_2 {
            get {
                return ResourceManager.GetString("NupNum_2", resourceCulture);
            }
        }
        
        public static string NupNum_32 {
            get {
                return ResourceManager.GetString("NupNum_32", resourceCulture);
            }
        }
        
        public static string NupNum_4 {
            get {
                return ResourceManager.GetString("NupNum_4", resourceCulture);
            }
        }
        
        public static string NupNum_8 {
            get {
                return ResourceManager.GetString("NupNum_8", resourceCulture);
            }
        }
        
        public static string NupNum_Title {
            get {
                return ResourceManager.GetString("NupNum_Title", resourceCulture);
            }
        }
        
        public static string OffsetMark_Title {
            get {
                return ResourceManager.GetString("OffsetMark_Title", resourceCulture);
            }
        }
        
        public static string OffsetMarkByFilterControl_Title {
            get {
                return ResourceManager.GetString("OffsetMarkByFilterControl_Title", resourceCulture);
            }
        }
        
        public static string OffsetMarkPrint_Title {
            get {
                return ResourceManager.GetString("OffsetMarkPrint_Title", resourceCulture);
            }
        }
        
        public static string OffsetModeLcdsOptions_Off {
            get {
                return ResourceManager.GetString("OffsetModeLcdsOptions_Off", resourceCulture);
            }
        }
        
        public static string OffsetModeLcdsOptions_PerCopy {
            get {
                return ResourceManager.GetString("OffsetModeLcdsOptions_PerCopy", resourceCulture);
            }
        }
        
        public static string OffsetModeLcdsOptions_PerJob {
            get {
                return ResourceManager.GetString("OffsetModeLcdsOptions_PerJob", resourceCulture);
            }
        }
        
        public static string OffsetModeLcdsOptions_PerReport {
            get {
                return ResourceManager.GetString("OffsetModeLcdsOptions_PerReport", resourceCulture);
            }
        }
        
        public static string OffsetModeLcdsOptions_PrintByPdl {
            get {
                return ResourceManager.GetString("OffsetModeLcdsOptions_PrintByPdl", resourceCulture);
            }
        }
        
        public static string OffsetModeOptions_FinishingUnit {
            get {
                return ResourceManager.GetString("OffsetModeOptions_FinishingUnit", resourceCulture);
            }
        }
        
        public static string OffsetStacking_Copies_Title {
            get {
                return ResourceManager.GetString("OffsetStacking_Copies_Title", resourceCulture);
            }
        }
        
        public static string OffsetStacking_Title {
            get {
                return ResourceManager.GetString("OffsetStacking_Title", resourceCulture);
            }
        }
        
        public static string OffsetStackingOptions_Off {
            get {
                return ResourceManager.GetString("OffsetStackingOptions_Off", resourceCulture);
            }
        }
        
        public static string OffsetStackingOptions_OffsetperCopyRecord {
            get {
                return ResourceManager.GetString("OffsetStackingOptions_OffsetperCopyRecord", resourceCulture);
            }
        }
        
        public static string OffsetStackingOptions_OffsetperJob {
            get {
                return ResourceManager.GetString("OffsetStackingOptions_OffsetperJob", resourceCulture);
            }
        }
        
        public static string OffsetUnit_Range {
            get {
                return ResourceManager.GetString("OffsetUnit_Range", resourceCulture);
            }
        }
        
        public static string OnColoredPartsOptions_Normal {
            get {
                return ResourceManager.GetString("OnColoredPartsOptions_Normal", resourceCulture);
            }
        }
        
        public static string OnColoredPartsOptions_OnEmbossedPaper {
            get {
                return ResourceManager.GetString("OnColoredPartsOptions_OnEmbossedPaper", resourceCulture);
            }
        }
        
        public static string OnColoredPartsOptions_Reversed {
            get {
                return ResourceManager.GetString("OnColoredPartsOptions_Reversed", resourceCulture);
            }
        }
        
        public static string OnEmbossedPaperOptions_ImageModePreferred {
            get {
                return ResourceManager.GetString("OnEmbossedPaperOptions_ImageModePreferred", resourceCulture);
            }
        }
        
        public static string OnEmbossedPaperOptions_PrintSpeedPreferred {
            get {
                return ResourceManager.GetString("OnEmbossedPaperOptions_PrintSpeedPreferred", resourceCulture);
            }
        }
        
        public static string OptionMemo_ButtonTitle {
            get {
                return ResourceManager.GetString("OptionMemo_ButtonTitle", resourceCulture);
            }
        }
        
        public static string OptionMemo_Title {
            get {
                return ResourceManager.GetString("OptionMemo_Title", resourceCulture);
            }
        }
        
        public static string Order_Title {
            get {
                return ResourceManager.GetString("Order_Title", resourceCulture);
            }
        }
        
        public static string OutlineEmphasis_Title {
            get {
                return ResourceManager.GetString("OutlineEmphasis_Title", resourceCulture);
            }
        }
        
        public static string OutlineEmphasisLevel_High {
            get {
                return ResourceManager.GetString("OutlineEmphasisLevel_High", resourceCulture);
            }
        }
        
        public static string OutlineEmphasisLevel_Low {
            get {
                return ResourceManager.GetString("OutlineEmphasisLevel_Low", resourceCulture);
            }
        }
        
        public static string OutlineEmphasisLevel_Standard {
            get {
                return ResourceManager.GetString("OutlineEmphasisLevel_Standard", resourceCulture);
            }
        }
        
        public static string OutlineEmphasisSTAN_Title {
            get {
                return ResourceManager.GetString("OutlineEmphasisSTAN_Title", resourceCulture);
            }
        }
        
        public static string OutputBasicView_Title {
            get {
                return ResourceManager.GetString("OutputBasicView_Title", resourceCulture);
            }
        }
        
        public static string OutputDelivery_Title {
            get {
                return ResourceManager.GetString("OutputDelivery_Title", resourceCulture);
            }
        }
        
        public static string OutputDeliveryMode_Options_FaceDownNormal {
            get {
                return ResourceManager.GetString("OutputDeliveryMode_Options_FaceDownNormal", resourceCulture);
            }
        }
        
        public static string OutputDeliveryMode_Options_FaceDownReverse {
            get {
                return ResourceManager.GetString("OutputDeliveryMode_Options_FaceDownReverse", resourceCulture);
            }
        }
        
        public static string OutputDeliveryMode_Options_FaceUpNormal {
            get {
                return ResourceManager.GetString("OutputDeliveryMode_Options_FaceUpNormal", resourceCulture);
            }
        }
        
        public static string OutputDeliveryMode_Options_FaceUpReverse {
            get {
                return ResourceManager.GetString("OutputDeliveryMode_Options_FaceUpReverse", resourceCulture);
            }
        }
        
        public static string OutputDeliveryMode_Title {
            get {
                return ResourceManager.GetString("OutputDeliveryMode_Title", resourceCulture);
            }
        }
        
        public static string OutputDeliveryOptions_FaceDown {
            get {
                return ResourceManager.GetString("OutputDeliveryOptions_FaceDown", resourceCulture);
            }
        }
        
        public static string OutputDeliveryOptions_FaceUp {
            get {
                return ResourceManager.GetString("OutputDeliveryOptions_FaceUp", resourceCulture);
            }
        }
        
        public static string OutputDeliveryOptions_Pdl {
            get {
                return ResourceManager.GetString("OutputDeliveryOptions_Pdl", resourceCulture);
            }
        }
        
        public static string OutputLocation_Title {
            get {
                return ResourceManager.GetString("OutputLocation_Title", resourceCulture);
            }
        }
        
        public static string OutputLocationOptions_AutoChange {
            get {
                return ResourceManager.GetString("OutputLocationOptions_AutoChange", resourceCulture);
            }
        }
        
        public static string OutputLocationOptions_AutoSelect {
            get {
                return ResourceManager.GetString("OutputLocationOptions_AutoSelect", resourceCulture);
            }
        }
        
        public static string OutputLocationOptions_ExternalFinisher {
            get {
                return ResourceManager.GetString("OutputLocationOptions_ExternalFinisher", resourceCulture);
            }
        }
        
        public static string OutputLocationOptions_FinisherTray {
            get {
                return ResourceManager.GetString("OutputLocationOptions_FinisherTray", resourceCulture);
            }
        }
        
        public static string OutputLocationOptions_FinisherTray2 {
            get {
                return ResourceManager.GetString("OutputLocationOptions_FinisherTray2", resourceCulture);
            }
        }
        
        public static string OutputLocationOptions_HighCapacityStacker {
            get {
                return ResourceManager.GetString("OutputLocationOptions_HighCapacityStacker", resourceCulture);
            }
        }
        
        public static string OutputLocationOptions_HighCapacityStacker2 {
            get {
                return ResourceManager.GetString("OutputLocationOptions_HighCapacityStacker2", resourceCulture);
            }
        }
        
        public static string OutputLocationOptions_JobSame {
            get {
                return ResourceManager.GetString("OutputLocationOptions_JobSame", resourceCulture);
            }
        }
        
        public static string OutputLocationOptions_StackerTopTray {
            get {
                return ResourceManager.GetString("OutputLocationOptions_StackerTopTray", resourceCulture);
            }
        }
        
        public static string OutputLocationOptions_StackerTopTray2 {
            get {
                return ResourceManager.GetString("OutputLocationOptions_StackerTopTray2", resourceCulture);
            }
        }
        
        public static string OutputMarkMode_Imposition_Template {
            get {
                return ResourceManager.GetString("OutputMarkMode_Imposition_Template", resourceCulture);
            }
        }
        
        public static string OutputMarkMode_Job {
            get {
                return ResourceManager.GetString("OutputMarkMode_Job", resourceCulture);
            }
        }
        
        public static string OutputMarkMode_Title {
            get {
                return ResourceManager.GetString("OutputMarkMode_Title", resourceCulture);
            }
        }
        
        public static string OutputSheetRange_Title {
            get {
                return ResourceManager.GetString("OutputSheetRange_Title", resourceCulture);
            }
        }
        
        public static string OutputView_Title {
            get {
                return ResourceManager.GetString("OutputView_Title", resourceCulture);
            }
        }
        
        public static string OverprintWarning_Title {
            get {
                return ResourceManager.GetString("OverprintWarning_Title", resourceCulture);
            }
        }
        
        public static string OverprintWarningOptions_Extract {
            get {
                return ResourceManager.GetString("OverprintWarningOptions_Extract", resourceCulture);
            }
        }
        
        public static string OverprintWarningOptions_Off {
            get {
                return ResourceManager.GetString("OverprintWarningOptions_Off", resourceCulture);
            }
        }
        
        public static string OverprintWarningOptions_WarningColor {
            get {
                return ResourceManager.GetString("OverprintWarningOptions_WarningColor", resourceCulture);
            }
        }
        
        public static string OverwriteIconMessageArea_Title {
            get {
                return ResourceManager.GetString("OverwriteIconMessageArea_Title", resourceCulture);
            }
        }
        
        public static string OverwritePdlFeederCluster_Title {
            get {
                return ResourceManager.GetString("OverwritePdlFeederCluster_Title", resourceCulture);
            }
        }
        
        public static string OverwritePdlNumOfCopies_Title {
            get {
                return ResourceManager.GetString("OverwritePdlNumOfCopies_Title", resourceCulture);
            }
        }
        
        public static string OverwriteTemplate_msg {
            get {
                return ResourceManager.GetString("OverwriteTemplate_msg", resourceCulture);
            }
        }
        
        public static string OverwriteTemplateLcds_msg {
            get {
                return ResourceManager.GetString("OverwriteTemplateLcds_msg", resourceCulture);
            }
        }
        
        public static string Owner_Title {
            get {
                return ResourceManager.GetString("Owner_Title", resourceCulture);
            }
        }
        
        public static string Page_Title {
            get {
                return ResourceManager.GetString("Page_Title", resourceCulture);
            }
        }
        
        public static string PageNumberGroupView_Title {
            get {
                return ResourceManager.GetString("PageNumberGroupView_Title", resourceCulture);
            }
        }
        
        public static string PagePrintOnCenter_Title {
            get {
                return ResourceManager.GetString("PagePrintOnCenter_Title", resourceCulture);
            }
        }
        
        public static string Pages_Title {
            get {
                return ResourceManager.GetString("Pages_Title", resourceCulture);
            }
        }
        
        public static string PageSettingsFile_Off {
            get {
                return ResourceManager.GetString("PageSettingsFile_Off", resourceCulture);
            }
        }
        
        public static string PageSizeControl_Title {
            get {
                return ResourceManager.GetString("PageSizeControl_Title", resourceCulture);
            }
        }
        
        public static string PageSizeControl_Touch_Title {
            get {
                return ResourceManager.GetString("PageSizeControl_Touch_Title", resourceCulture);
            }
        }
        
        public static string PageSizeControlOptions_Job {
            get {
                return ResourceManager.GetString("PageSizeControlOptions_Job", resourceCulture);
            }
        }
        
        public static string PageSizeControlOptions_Media {
            get {
                return ResourceManager.GetString("PageSizeControlOptions_Media", resourceCulture);
            }
        }
        
        public static string Pagination_Template_Title {
            get {
                return ResourceManager.GetString("Pagination_Template_Title", resourceCulture);
            }
        }
        
        public static string Pagination_Title {
            get {
                return ResourceManager.GetString("Pagination_Title", resourceCulture);
            }
        }
        
        public static string PaginationSetting_Title {
            get {
                return ResourceManager.GetString("PaginationSetting_Title", resourceCulture);
            }
        }
        
        public static string PaginationView_Title {
            get {
                return ResourceManager.GetString("PaginationView_Title", resourceCulture);
            }
        }
    }
}
