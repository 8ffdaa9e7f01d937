namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class EnumStrings {
        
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
        
        public static string COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_106_216 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HEAVYWEIGHT_106_216", resourceCulture);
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
        
        public static string COMM_CONV_MEDIA_TYPE_HW_TAB_STOCK_217_253 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_HW_TAB_STOCK_217_253", resourceCulture);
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
        
        public static string COMM_CONV_MEDIA_TYPE_LABELS_106_216 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_LABELS_106_216", resourceCulture);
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
        
        public static string COMM_CONV_MEDIA_TYPE_PLAIN_S1_64_81 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_PLAIN_S1_64_81", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_POST_CARD {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_POST_CARD", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_PRE_PRINTED_64_105 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_PRE_PRINTED_64_105", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_PRE_PRINTED_S1_64_105 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_PRE_PRINTED_S1_64_105", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_PUNCHED_64_105 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_PUNCHED_64_105", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_RECYCLED_64_105 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_RECYCLED_64_105", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_RECYCLED_S1_64_105 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_RECYCLED_S1_64_105", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_SEQUENCED_EMBOSS {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_SEQUENCED_EMBOSS", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_SEQUENCED_RECYCLED {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_SEQUENCED_RECYCLED", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_SEQUENCED_STATIONERY_HIGH {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_SEQUENCED_STATIONERY_HIGH", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_STATIONERY_HIGH {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_STATIONERY_HIGH", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_STATIONERY_RECYCLED {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_STATIONERY_RECYCLED", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_TAB_STOCK_106_216 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_TAB_STOCK_106_216", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_TACK_FILM {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_TACK_FILM", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_TRANSFER_PAPER {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_TRANSFER_PAPER", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_UNCOATED {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_UNCOATED", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_UNCOATED_BACK {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_UNCOATED_BACK", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_X_HW_PLUS_PRE_PRINTED_SP1_254_300 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_X_HW_PLUS_PRE_PRINTED_SP1_254_300", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_X_HW_PLUS2_PRE_PRINTED_SP1_301_350 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_X_HW_PLUS2_PRE_PRINTED_SP1_301_350", resourceCulture);
            }
        }
        
        public static string COMM_CONV_MEDIA_TYPE_X_HW_PRE_PRINTED_SP1_217_253 {
            get {
                return ResourceManager.GetString("COMM_CONV_MEDIA_TYPE_X_HW_PRE_PRINTED_SP1_217_253", resourceCulture);
            }
        }
        
        public static string COMM_CPSI_VERSION_VERSION_3020 {
            get {
                return ResourceManager.GetString("COMM_CPSI_VERSION_VERSION_3020", resourceCulture);
            }
        }
        
        public static string COMM_CPSI_VERSION_VERSION_3021 {
            get {
                return ResourceManager.GetString("COMM_CPSI_VERSION_VERSION_3021", resourceCulture);
            }
        }
        
        public static string COMM_DUPLEX_DUPLEX_2SIDES {
            get {
                return ResourceManager.GetString("COMM_DUPLEX_DUPLEX_2SIDES", resourceCulture);
            }
        }
        
        public static string COMM_DUPLEX_DUPLEX_HEAD_TO_TOE {
            get {
                return ResourceManager.GetString("COMM_DUPLEX_DUPLEX_HEAD_TO_TOE", resourceCulture);
            }
        }
        
        public static string COMM_DUPLEX_DUPLEX_LONG_EDGE_BINDING {
            get {
                return ResourceManager.GetString("COMM_DUPLEX_DUPLEX_LONG_EDGE_BINDING", resourceCulture);
            }
        }
        
        public static string COMM_DUPLEX_DUPLEX_NO {
            get {
                return ResourceManager.GetString("COMM_DUPLEX_DUPLEX_NO", resourceCulture);
            }
        }
        
        public static string COMM_DUPLEX_DUPLEX_SHORT_EDGE_BINDING {
            get {
                return ResourceManager.GetString("COMM_DUPLEX_DUPLEX_SHORT_EDGE_BINDING", resourceCulture);
            }
        }
        
        public static string COMM_FACE_BACK {
            get {
                return ResourceManager.GetString("COMM_FACE_BACK", resourceCulture);
            }
        }
        
        public static string COMM_FACE_FRONT {
            get {
                return ResourceManager.GetString("COMM_FACE_FRONT", resourceCulture);
            }
        }
        
        public static string COMM_FEEDER_CLUSTER_AUTO {
            get {
                return ResourceManager.GetString("COMM_FEEDER_CLUSTER_AUTO", resourceCulture);
            }
        }
        
        public static string COMM_FEEDER_CLUSTER_AUX {
            get {
                return ResourceManager.GetString("COMM_FEEDER_CLUSTER_AUX", resourceCulture);
            }
        }
        
        public static string COMM_FEEDER_CLUSTER_BULK {
            get {
                return ResourceManager.GetString("COMM_FEEDER_CLUSTER_BULK", resourceCulture);
            }
        }
        
        public static string COMM_FEEDER_CLUSTER_EXTND {
            get {
                return ResourceManager.GetString("COMM_FEEDER_CLUSTER_EXTND", resourceCulture);
            }
        }
        
        public static string COMM_FEEDER_CLUSTER_EXTND2 {
            get {
                return ResourceManager.GetString("COMM_FEEDER_CLUSTER_EXTND2", resourceCulture);
            }
        }
        
        public static string COMM_FEEDER_CLUSTER_EXTND3 {
            get {
                return ResourceManager.GetString("COMM_FEEDER_CLUSTER_EXTND3", resourceCulture);
            }
        }
        
        public static string COMM_FEEDER_CLUSTER_MAIN {
            get {
                return ResourceManager.GetString("COMM_FEEDER_CLUSTER_MAIN", resourceCulture);
            }
        }
        
        public static string COMM_FEEDER_CLUSTER_MSI {
            get {
                return ResourceManager.GetString("COMM_FEEDER_CLUSTER_MSI", resourceCulture);
            }
        }
        
        public static string COMM_FEEDER_CLUSTER_NONE {
            get {
                return ResourceManager.GetString("COMM_FEEDER_CLUSTER_NONE", resourceCulture);
            }
        }
        
        public static string COMM_FEEDER_CLUSTER_SAUTO {
            get {
                return ResourceManager.GetString("COMM_FEEDER_CLUSTER_SAUTO", resourceCulture);
            }
        }
        
        public static string COMM_FEEDER_CLUSTER_SUB {
            get {
                return ResourceManager.GetString("COMM_FEEDER_CLUSTER_SUB", resourceCulture);
            }
        }
        
        public static string COMM_FOLD_2_BIFOLD {
            get {
                return ResourceManager.GetString("COMM_FOLD_2_BIFOLD", resourceCulture);
            }
        }
        
        public static string COMM_FOLD_2_BIFOLD_INSIDE {
            get {
                return ResourceManager.GetString("COMM_FOLD_2_BIFOLD_INSIDE", resourceCulture);
            }
        }
        
        public static string COMM_FOLD_2_BIFOLD_OUTSIDE {
            get {
                return ResourceManager.GetString("COMM_FOLD_2_BIFOLD_OUTSIDE", resourceCulture);
            }
        }
        
        public static string COMM_FOLD_2_C_TRIFOLD_INSIDE {
            get {
                return ResourceManager.GetString("COMM_FOLD_2_C_TRIFOLD_INSIDE", resourceCulture);
            }
        }
        
        public static string COMM_FOLD_2_C_TRIFOLD_OUTSIDE {
            get {
                return ResourceManager.GetString("COMM_FOLD_2_C_TRIFOLD_OUTSIDE", resourceCulture);
            }
        }
        
        public static string COMM_FOLD_2_NONE {
            get {
                return ResourceManager.GetString("COMM_FOLD_2_NONE", resourceCulture);
            }
        }
        
        public static string COMM_FOLD_2_Z_TRIFOLD_INSIDE {
            get {
                return ResourceManager.GetString("COMM_FOLD_2_Z_TRIFOLD_INSIDE", resourceCulture);
            }
        }
        
        public static string COMM_FOLD_2_Z_TRIFOLD_OUTSIDE {
            get {
                return ResourceManager.GetString("COMM_FOLD_2_Z_TRIFOLD_OUTSIDE", resourceCulture);
            }
        }
        
        public static string COMM_FOLD_2_ZFOLD_LEFT_BIND {
            get {
                return ResourceManager.GetString("COMM_FOLD_2_ZFOLD_LEFT_BIND", resourceCulture);
            }
        }
        
        public static string COMM_FOLD_2_ZFOLD_RIGHT_BIND {
            get {
                return ResourceManager.GetString("COMM_FOLD_2_ZFOLD_RIGHT_BIND", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_AFPDS {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_AFPDS", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_BJ {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_BJ", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_CARIB {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_CARIB", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_COVER {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_COVER", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_EPS {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_EPS", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_ERR_REPORT {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_ERR_REPORT", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_IPDS {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_IPDS", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_JPEG {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_JPEG", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_LCDS {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_LCDS", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_NORM_PDF {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_NORM_PDF", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_PDF {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_PDF", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_PDF_REPAIRE {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_PDF_REPAIRE", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_PDF_REPORT {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_PDF_REPORT", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_PDF_VT1 {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_PDF_VT1", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_PDF_VT2 {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_PDF_VT2", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_PPML {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_PPML", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_PS {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_PS", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_PS_REPORT {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_PS_REPORT", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_TBF {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_TBF", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_TIFF {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_TIFF", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_VPC {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_VPC", resourceCulture);
            }
        }
        
        public static string COMM_INPUT_FILE_ZIP {
            get {
                return ResourceManager.GetString("COMM_INPUT_FILE_ZIP", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COATING_MATERIAL_CAST_COATED {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COATING_MATERIAL_CAST_COATED", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COATING_MATERIAL_COATED {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COATING_MATERIAL_COATED", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COATING_MATERIAL_MATTE_COATED {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COATING_MATERIAL_MATTE_COATED", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COATING_MATERIAL_UNCOATED {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COATING_MATERIAL_UNCOATED", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_BLACK {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_BLACK", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_BLUE {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_BLUE", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_BRIGHTYELLOW {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_BRIGHTYELLOW", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_CREAM {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_CREAM", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_CUSTOM_1 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_CUSTOM_1", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_CUSTOM_2 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_CUSTOM_2", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_CUSTOM_3 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_CUSTOM_3", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_CUSTOM_4 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_CUSTOM_4", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_CUSTOM_5 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_CUSTOM_5", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_GRAY {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_GRAY", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_GREEN {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_GREEN", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_IVORY {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_IVORY", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_NOCOLOR {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_NOCOLOR", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_ORANGE {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_ORANGE", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_OTHER {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_OTHER", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_PINK {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_PINK", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_RED {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_RED", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_STOCK_CUSTOM {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_STOCK_CUSTOM", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_WHITE {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_WHITE", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_COLOR_YELLOW {
            get {
                return ResourceManager.GetString("COMM_MEDIA_COLOR_YELLOW", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_DRILLED_DRILLED_2HOLES {
            get {
                return ResourceManager.GetString("COMM_MEDIA_DRILLED_DRILLED_2HOLES", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_DRILLED_DRILLED_3HOLES {
            get {
                return ResourceManager.GetString("COMM_MEDIA_DRILLED_DRILLED_3HOLES", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_DRILLED_DRILLED_4HOLES {
            get {
                return ResourceManager.GetString("COMM_MEDIA_DRILLED_DRILLED_4HOLES", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_DRILLED_DRILLED_NONE {
            get {
                return ResourceManager.GetString("COMM_MEDIA_DRILLED_DRILLED_NONE", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_FEED_ASSIST_NONE {
            get {
                return ResourceManager.GetString("COMM_MEDIA_FEED_ASSIST_NONE", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_FEED_ASSIST_S1 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_FEED_ASSIST_S1", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_GLOSS_FINE_OFF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_GLOSS_FINE_OFF", resourceCulture);
            }
        }
    }
}
