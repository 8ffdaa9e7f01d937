namespace VELDEVAN.Foundation.Resources.Messages {
    /// <summary>
    ///   指定した型などを検索する、厳密に型指定されたリソース クラス。
    /// </summary>
    public partial class EnumStrings {

        public static string COMM_MEDIA_SIZE_SIZE_HAGAKI_L {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_HAGAKI_L", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_KIKUBAN {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_KIKUBAN", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_KIKUBAN_16_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_KIKUBAN_16_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_KIKUBAN_16_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_KIKUBAN_16_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_KIKUBAN_4_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_KIKUBAN_4_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_KIKUBAN_4_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_KIKUBAN_4_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_KIKUBAN_8_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_KIKUBAN_8_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_KIKUBAN_8_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_KIKUBAN_8_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_KIKUBAN_BASE_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_KIKUBAN_BASE_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_KIKUBAN_BASE_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_KIKUBAN_BASE_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_KIKUBAN_HALF_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_KIKUBAN_HALF_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_KIKUBAN_HALF_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_KIKUBAN_HALF_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_KIKUBAN_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_KIKUBAN_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_MEXICAN_OFFICIO_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_MEXICAN_OFFICIO_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_MEXICAN_OFFICIO_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_MEXICAN_OFFICIO_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_NAMECARD {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_NAMECARD", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_NAMECARD_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_NAMECARD_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_NO_CHANGE {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_NO_CHANGE", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_OTHER {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_OTHER", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_OUTPUT_SHEET_SIZE {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_OUTPUT_SHEET_SIZE", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_POSTCARD_4UP_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_POSTCARD_4UP_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_POSTCARD_4UP_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_POSTCARD_4UP_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_SHIROKUBAN {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SHIROKUBAN", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_16_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_16_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_16_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_16_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_4_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_4_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_4_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_4_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_8_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_8_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_8_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_8_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_BASE_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_BASE_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_BASE_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_BASE_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_HALF_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_HALF_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_HALF_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_HALF_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_SINSHO {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SINSHO", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_SINSHO_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SINSHO_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_SPECIAL_A3 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SPECIAL_A3", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_SPECIAL_A3_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SPECIAL_A3_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_SPECIAL_A4_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SPECIAL_A4_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_SPECIAL_A4_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SPECIAL_A4_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_16_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_16_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_16_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_16_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_4_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_4_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_4_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_4_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_8_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_8_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_8_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_8_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_BASE_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_BASE_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_BASE_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_BASE_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_HALF_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_HALF_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_HALF_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_A_HALF_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_16_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_16_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_16_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_16_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_4_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_4_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_4_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_4_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_8_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_8_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_8_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_8_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_BASE_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_BASE_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_BASE_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_BASE_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_HALF_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_HALF_LEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_HALF_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_UNTRIMMED_B_HALF_SEF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_TABBED_FULL_CUT {
            get {
                return ResourceManager.GetString("COMM_MEDIA_TABBED_FULL_CUT", resourceCulture);
            }
        }

        public static string COMM_MEDIA_TABBED_OFF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_TABBED_OFF", resourceCulture);
            }
        }

        public static string COMM_MEDIA_TABBED_PRECUT {
            get {
                return ResourceManager.GetString("COMM_MEDIA_TABBED_PRECUT", resourceCulture);
            }
        }

        public static string COMM_MEDIA_TABBED_SEQUENCED {
            get {
                return ResourceManager.GetString("COMM_MEDIA_TABBED_SEQUENCED", resourceCulture);
            }
        }

        public static string COMM_MEDIA_TYPE_CUSTOM {
            get {
                return ResourceManager.GetString("COMM_MEDIA_TYPE_CUSTOM", resourceCulture);
            }
        }

        public static string COMM_MEDIA_TYPE_EMBOSS {
            get {
                return ResourceManager.GetString("COMM_MEDIA_TYPE_EMBOSS", resourceCulture);
            }
        }

        public static string COMM_MEDIA_TYPE_ENVELOPE {
            get {
                return ResourceManager.GetString("COMM_MEDIA_TYPE_ENVELOPE", resourceCulture);
            }
        }

        public static string COMM_MEDIA_TYPE_FILM {
            get {
                return ResourceManager.GetString("COMM_MEDIA_TYPE_FILM", resourceCulture);
            }
        }

        public static string COMM_MEDIA_TYPE_LABELS {
            get {
                return ResourceManager.GetString("COMM_MEDIA_TYPE_LABELS", resourceCulture);
            }
        }

        public static string COMM_MEDIA_TYPE_METALLIC {
            get {
                return ResourceManager.GetString("COMM_MEDIA_TYPE_METALLIC", resourceCulture);
            }
        }

        public static string COMM_MEDIA_TYPE_MONOCHROME_TRANSPARENCY_PLAIN {
            get {
                return ResourceManager.GetString("COMM_MEDIA_TYPE_MONOCHROME_TRANSPARENCY_PLAIN", resourceCulture);
            }
        }

        public static string COMM_MEDIA_TYPE_POST_CARD {
            get {
                return ResourceManager.GetString("COMM_MEDIA_TYPE_POST_CARD", resourceCulture);
            }
        }

        public static string COMM_MEDIA_TYPE_STATIONERY_HIGH {
            get {
                return ResourceManager.GetString("COMM_MEDIA_TYPE_STATIONERY_HIGH", resourceCulture);
            }
        }

        public static string COMM_MEDIA_TYPE_STATIONERY_RECYCLED {
            get {
                return ResourceManager.GetString("COMM_MEDIA_TYPE_STATIONERY_RECYCLED", resourceCulture);
            }
        }

        public static string COMM_MEDIA_TYPE_TACK_FILM {
            get {
                return ResourceManager.GetString("COMM_MEDIA_TYPE_TACK_FILM", resourceCulture);
            }
        }

        public static string COMM_MEDIA_TYPE_TRANSFER_PAPER {
            get {
                return ResourceManager.GetString("COMM_MEDIA_TYPE_TRANSFER_PAPER", resourceCulture);
            }
        }

        public static string COMM_MEDIA_USE_DEVICE_ON {
            get {
                return ResourceManager.GetString("COMM_MEDIA_USE_DEVICE_ON", resourceCulture);
            }
        }

        public static string COMM_MEDIA_WEIGHT_G0 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G0", resourceCulture);
            }
        }

        public static string COMM_MEDIA_WEIGHT_G0_GRIF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G0_GRIF", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G0_iolaus {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G0_iolaus", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G0_NEBU {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G0_NEBU", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G0_PRMT {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G0_PRMT", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G0_PRPM {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G0_PRPM", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G0_SHOB {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G0_SHOB", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G1 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G1", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G1_GRIF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G1_GRIF", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G1_NEBU {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G1_NEBU", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G1_PRMT {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G1_PRMT", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G1_PRPM {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G1_PRPM", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G1_SHOB {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G1_SHOB", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G10 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G10", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G10_GRIF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G10_GRIF", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G10_iolaus {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G10_iolaus", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G10_NEBU {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G10_NEBU", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G10_PRMT {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G10_PRMT", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G10_PRPM {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G10_PRPM", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G10_SHOB {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G10_SHOB", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G11 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G11", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G11_GRIF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G11_GRIF", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G11_NEBU {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G11_NEBU", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G2 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G2", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G2_GRIF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G2_GRIF", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G2_NEBU {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G2_NEBU", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G2_PRMT {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G2_PRMT", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G2_PRPM {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G2_PRPM", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G2_SHOB {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G2_SHOB", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G3 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G3", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G3_GRIF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G3_GRIF", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G3_NEBU {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G3_NEBU", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G3_PRMT {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G3_PRMT", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G3_SHOB {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G3_SHOB", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G4 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G4", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G4_GRIF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G4_GRIF", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G4_NEBU {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G4_NEBU", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G4_PRMT {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G4_PRMT", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G4_SHOB {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G4_SHOB", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G5 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G5", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G5_GRIF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G5_GRIF", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G5_NEBU {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G5_NEBU", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G5_PRMT {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G5_PRMT", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G5_SHOB {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G5_SHOB", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G6 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G6", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G6_GRIF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G6_GRIF", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G6_NEBU {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G6_NEBU", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G6_PRMT {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G6_PRMT", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G6_SHOB {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G6_SHOB", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G7 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G7", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G7_GRIF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G7_GRIF", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G7_NEBU {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G7_NEBU", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G7_PRMT {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G7_PRMT", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G7_SHOB {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G7_SHOB", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G8 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G8", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G8_GRIF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G8_GRIF", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G8_NEBU {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G8_NEBU", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G8_PRMT {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G8_PRMT", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G8_SHOB {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G8_SHOB", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G9 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G9", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G9_GRIF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G9_GRIF", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G9_NEBU {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G9_NEBU", resourceCulture);
            }
        }
        
        public static string COMM_MEDIA_WEIGHT_G9_PRMT {
            get {
                return ResourceManager.GetString("COMM_MEDIA_WEIGHT_G9_PRMT", resourceCulture);
            }
        }
    }
}
