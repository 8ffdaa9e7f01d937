namespace VELDEVAN.Foundation.Resources.Messages {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class EnumStrings {
        
        public static string Certificate_Type_Other {
            get {
                return ResourceManager.GetString("Certificate_Type_Other", resourceCulture);
            }
        }
        
        public static string Certificate_Type_Trust {
            get {
                return ResourceManager.GetString("Certificate_Type_Trust", resourceCulture);
            }
        }
        
        public static string COMM_APPE_VERSION_VERSION_3 {
            get {
                return ResourceManager.GetString("COMM_APPE_VERSION_VERSION_3", resourceCulture);
            }
        }
        
        public static string COMM_APPE_VERSION_VERSION_4 {
            get {
                return ResourceManager.GetString("COMM_APPE_VERSION_VERSION_4", resourceCulture);
            }
        }
        
        public static string COMM_COLLECT_LOG_STATUS_BACKUP {
            get {
                return ResourceManager.GetString("COMM_COLLECT_LOG_STATUS_BACKUP", resourceCulture);
            }
        }
        
        public static string COMM_COLLECT_LOG_STATUS_COPY_MAPTABLE {
            get {
                return ResourceManager.GetString("COMM_COLLECT_LOG_STATUS_COPY_MAPTABLE", resourceCulture);
            }
        }
        
        public static string COMM_COLLECT_LOG_STATUS_CSSV {
            get {
                return ResourceManager.GetString("COMM_COLLECT_LOG_STATUS_CSSV", resourceCulture);
            }
        }
        
        public static string COMM_COLLECT_LOG_STATUS_FINALIZE {
            get {
                return ResourceManager.GetString("COMM_COLLECT_LOG_STATUS_FINALIZE", resourceCulture);
            }
        }
        
        public static string COMM_COLLECT_LOG_STATUS_INIT {
            get {
                return ResourceManager.GetString("COMM_COLLECT_LOG_STATUS_INIT", resourceCulture);
            }
        }
        
        public static string COMM_COLLECT_LOG_STATUS_IOT_LOG {
            get {
                return ResourceManager.GetString("COMM_COLLECT_LOG_STATUS_IOT_LOG", resourceCulture);
            }
        }
        
        public static string COMM_COLOR_MODE_MODE_COLOR {
            get {
                return ResourceManager.GetString("COMM_COLOR_MODE_MODE_COLOR", resourceCulture);
            }
        }
        
        public static string COMM_COLOR_MODE_MODE_GRAY {
            get {
                return ResourceManager.GetString("COMM_COLOR_MODE_MODE_GRAY", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_BACKING {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_BACKING", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_BOND {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_BOND", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_BOND_82_105 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_BOND_82_105", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_BOND_A {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_BOND_A", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_BOND_B {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_BOND_B", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_BOND_S1_82_105 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_BOND_S1_82_105", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_CAST_COATED {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_CAST_COATED", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED_1 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED_1", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED_1_A {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED_1_A", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED_1_B {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED_1_B", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED_1_BACK {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED_1_BACK", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED_1_BACK_A {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED_1_BACK_A", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED_1_BACK_B {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED_1_BACK_B", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED_1_BACK_C {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED_1_BACK_C", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED_1_C {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED_1_C", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED_2 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED_2", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED_2_A {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED_2_A", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED_2_BACK {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED_2_BACK", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED_2_BACK_A {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED_2_BACK_A", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED_3 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED_3", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED_3_A {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED_3_A", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED_3_B {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED_3_B", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED_3_BACK {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED_3_BACK", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED_3_BACK_A {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED_3_BACK_A", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED_3_BACK_B {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED_3_BACK_B", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_COATED_BACK {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_COATED_BACK", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_CUSTOM {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_CUSTOM", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_CUSTOM_1 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_CUSTOM_1", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_CUSTOM_2 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_CUSTOM_2", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_CUSTOM_3 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_CUSTOM_3", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_CUSTOM_4 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_CUSTOM_4", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_CUSTOM_5 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_CUSTOM_5", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_CUSTOM_CALIB {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_CUSTOM_CALIB", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_DRILLED {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_DRILLED", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_DRILLED_HEAVYWEIGHT_1 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_DRILLED_HEAVYWEIGHT_1", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_DRILLED_HEAVYWEIGHT_2 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_DRILLED_HEAVYWEIGHT_2", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_DRILLED_HEAVYWEIGHT_3 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_DRILLED_HEAVYWEIGHT_3", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_DRILLED_HEAVYWEIGHT_4 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_DRILLED_HEAVYWEIGHT_4", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_EMBOSS {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_EMBOSS", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_ENVELOPE {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_ENVELOPE", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_217_253 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_217_253", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_GLOSS_254_300 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_GLOSS_254_300", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_GLOSS_PLUS_301_350 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_GLOSS_PLUS_301_350", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_PLUS_254_300 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_PLUS_254_300", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_PLUS_PRE_PRINTED_254_300 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_PLUS_PRE_PRINTED_254_300", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_PLUS_S1_254_300 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_PLUS_S1_254_300", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_PLUS2_301_350 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_PLUS2_301_350", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_PLUS2_PRE_PRINTED_301_350 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_PLUS2_PRE_PRINTED_301_350", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_PLUS2_S1_301_350 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_PLUS2_S1_301_350", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_PRE_PRINTED_217_253 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_PRE_PRINTED_217_253", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_S1_217_253 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_EXTRA_HEAVYWEIGHT_S1_217_253", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_FILM {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_FILM", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_FULL_CUT_EMBOSS {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_FULL_CUT_EMBOSS", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_FULL_CUT_RECYCLED {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_FULL_CUT_RECYCLED", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_FULL_CUT_STATIONERY_HIGH {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_FULL_CUT_STATIONERY_HIGH", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_GLOSS_64_105 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_GLOSS_64_105", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_GLOSS_A_106_135 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_GLOSS_A_106_135", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_GLOSS_B_136_216 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_GLOSS_B_136_216", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1_A {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1_A", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1_B {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1_B", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1_BACK {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1_BACK", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1_BACK_A {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1_BACK_A", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1_BACK_B {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1_BACK_B", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1_BACK_C {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1_BACK_C", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1_BACK_S {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1_BACK_S", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1_C {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1_C", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1_S {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_1_S", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_106_216 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_106_216", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_2 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_2", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_2_A {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_2_A", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_2_BACK {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_2_BACK", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_2_BACK_A {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_2_BACK_A", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_2_BACK_S {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_2_BACK_S", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_2_S {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_2_S", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_3 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_3", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_3_A {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_3_A", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_3_B {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_3_B", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_3_BACK {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_3_BACK", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_3_BACK_A {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_3_BACK_A", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_3_BACK_B {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_3_BACK_B", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_3_BACK_S {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_3_BACK_S", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_3_S {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_3_S", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_4 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_4", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_4_BACK {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_4_BACK", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_GLOSS_217_253 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_GLOSS_217_253", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_LABELS_217_253 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_LABELS_217_253", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_PRE_PRINTED_106_216 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_PRE_PRINTED_106_216", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_PRE_PRINTED_S1_106_216 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_PRE_PRINTED_S1_106_216", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_S1_106_216 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_S1_106_216", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_HW_TAB_MEDIA_217_253 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HW_TAB_MEDIA_217_253", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_INDEX {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_INDEX", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_INDEX_EMBOSS {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_INDEX_EMBOSS", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_INDEX_HEAVYWEIGHT_1 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_INDEX_HEAVYWEIGHT_1", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_INDEX_HEAVYWEIGHT_2 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_INDEX_HEAVYWEIGHT_2", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_INDEX_HEAVYWEIGHT_3 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_INDEX_HEAVYWEIGHT_3", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_INDEX_HEAVYWEIGHT_4 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_INDEX_HEAVYWEIGHT_4", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_INDEX_RECYCLED {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_INDEX_RECYCLED", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_INDEX_STATIONERY_HIGH {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_INDEX_STATIONERY_HIGH", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_INDEXEMBOSS {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_INDEXEMBOSS", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_LABELS {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_LABELS", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_LABELS_1 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_LABELS_1", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_LABELS_106_216 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_LABELS_106_216", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_LABELS_2 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_LABELS_2", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_LABELS_3 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_LABELS_3", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_LETTERHEAD {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_LETTERHEAD", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_LIGHTWEIGHT {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_LIGHTWEIGHT", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_LIGHTWEIGHT_52_63 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_LIGHTWEIGHT_52_63", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_LIGHTWEIGHT_PRE_PRINTED_52_63 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_LIGHTWEIGHT_PRE_PRINTED_52_63", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_MATTE_COATED {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_MATTE_COATED", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_METALLIC {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_METALLIC", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_MONOCHROME_TRANSPARENCY_PLAIN {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_MONOCHROME_TRANSPARENCY_PLAIN", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_OTHER {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_OTHER", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_PLAIN_64_81 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_PLAIN_64_81", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_PLAIN_RELOAD_64_105 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_PLAIN_RELOAD_64_105", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_PLAIN_RELOAD_S1_64_105 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_PLAIN_RELOAD_S1_64_105", resourceCulture);
            }
        }
    }
}
