namespace TalviTec.PPSP.Foundation.Resources.Messages {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class EnumStrings {
        
        /// <summary>
        ///   Looks up a localized string similar to ファインのみ（光沢）.
        /// </summary>
        public static string COMM_MEDIA_GLOSS_FINE_ON {
            get {
                return ResourceManager.GetString("COMM_MEDIA_GLOSS_FINE_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to長辺から.
        /// </summary>
        public static string COMM_MEDIA_GRAIN_LONG_EDGE {
            get {
                return ResourceManager.GetString("COMM_MEDIA_GRAIN_LONG_EDGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to短辺から.
        /// </summary>
        public static string COMM_MEDIA_GRAIN_SHORT_EDGE {
            get {
                return ResourceManager.GetString("COMM_MEDIA_GRAIN_SHORT_EDGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to なし.
        /// </summary>
        public static string COMM_MEDIA_PREPRINTED_OFF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_PREPRINTED_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to あり.
        /// </summary>
        public static string COMM_MEDIA_PREPRINTED_ON {
            get {
                return ResourceManager.GetString("COMM_MEDIA_PREPRINTED_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 110x150(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_110x150_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_110x150_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 110x170.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_110x170 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_110x170", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 110x170(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_110x170_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_110x170_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 120x180.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_120x180 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_120x180", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 120x190.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_120x190 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_120x190", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 126x177.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_126x177 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_126x177", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 126x192.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_126x192 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_126x192", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 130x180.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_130x180 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_130x180", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 130x190.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_130x190 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_130x190", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 150x110.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_150x110 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_150x110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 150x120.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_150x120 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_150x120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 16K（16開ｻｲｽﾞ）.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_16KAI {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_16KAI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 16K（16開ｻｲｽﾞ）ﾐｽｼﾝ.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_16KAI_C {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_16KAI_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 16K(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_16KAI_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_16KAI_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 16K(LEF)ﾐｽｼﾝ.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_16KAI_LEF_C {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_16KAI_LEF_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 180x110.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_180x110 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_180x110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 180x120.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_180x120 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_180x120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 180x140.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_180x140 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_180x140", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 180x240(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_180x240_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_180x240_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 180x240(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_180x240_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_180x240_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 240x360(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_240x360_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_240x360_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 240x360(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_240x360_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_240x360_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 260x180.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_260x180 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_260x180", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 260x190.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_260x190 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_260x190", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 328x453.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_328x453 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_328x453", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 360x480(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_360x480_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_360x480_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 360x480(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_360x480_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_360x480_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 40x60.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_40x60 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_40x60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 40x60(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_40x60_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_40x60_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 50x70(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_50x70_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_50x70_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 50x70(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_50x70_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_50x70_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 540x720.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_540x720 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_540x720", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 55x85.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_55x85 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_55x85", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 72x105(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_72x105_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_72x105_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 80x100（長２号縦型）.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_80x100_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_80x100_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 80x100(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_80x100_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_80x100_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 85x110（小冊子）.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_85x110_BOOKLET {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_85x110_BOOKLET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 85x110(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_85x110_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_85x110_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 85x110(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_85x110_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_85x110_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 85x130.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_85x130 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_85x130", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 85x130(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_85x130_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_85x130_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 85x140.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_85x140 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_85x140", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 85x140(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_85x140_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_85x140_LEF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 8K（8開ｻｲｽﾞ）.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_8KAI {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_8KAI", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 8K（8開ｻｲｽﾞ）ﾐｽｼﾝ.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_8KAI_C {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_8KAI_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 90x110(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_90x110_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_90x110_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 90x110(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_90x110_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_90x110_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 90x130（小冊子）.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_90x130_BOOKLET {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_90x130_BOOKLET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A0(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A0_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A0_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A0(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A0_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A0_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A0x2.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A0x2 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A0x2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A1(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A1_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A1_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A1(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A1_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A1_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A2(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A2_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A2_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A2(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A2_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A2_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A3.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A3 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A3(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A3_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A3_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A3x2　（A2）.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A3x2asA2_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A3x2asA2_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A3x2　トンボ付き（A3）.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A3x2asA3Tonbo_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A3x2asA3Tonbo_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A4（小冊子）.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A4_BOOKLET {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A4_BOOKLET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A4表紙(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A4_COVER_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A4_COVER_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A4表紙(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A4_COVER_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A4_COVER_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A4(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A4_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A4_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A4(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A4_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A4_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A5.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A5 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A5（小冊子）.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A5_BOOKLET {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A5_BOOKLET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A5(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A5_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A5_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A6.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A6 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A6（小冊子）.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A6_BOOKLET {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A6_BOOKLET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A6(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_A6_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_A6_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B0.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_B0 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_B0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B1(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_B1_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_B1_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B1(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_B1_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_B1_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B2(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_B2_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_B2_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B2(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_B2_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_B2_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B3(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_B3_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_B3_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B3(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_B3_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_B3_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B4.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_B4 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_B4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B4(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_B4_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_B4_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B4x2　トンボ付き（A3）.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_B4x2asA3Tonbo_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_B4x2asA3Tonbo_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B4x2　（B3）.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_B4x2asB3_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_B4x2asB3_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B5（小冊子）.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_B5_BOOKLET {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_B5_BOOKLET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B5(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_B5_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_B5_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B5(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_B5_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_B5_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B6.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_B6 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_B6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B6（小冊子）.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_B6_BOOKLET {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_B6_BOOKLET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to B6(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_B6_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_B6_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 用紙サイズ指定.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_CUSTOM {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_CUSTOM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 往復はがき(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_DOUBLE_POSTCARD_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_DOUBLE_POSTCARD_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 往復はがき(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_DOUBLE_POSTCARD_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_DOUBLE_POSTCARD_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 横長A3(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_DT_SPECIAL_A3_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_DT_SPECIAL_A3_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 横長A3(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_DT_SPECIAL_A3_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_DT_SPECIAL_A3_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒C4.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVC4 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVC4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒C5.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVC5 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVC5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒長形1号(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVCHOU1_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVCHOU1_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒長形2号(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVCHOU2_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVCHOU2_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒長形3号(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVCHOU3_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVCHOU3_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒長形3号(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVCHOU3_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVCHOU3_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒角形1号(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVKAKU1_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVKAKU1_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒角形2号(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVKAKU2_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVKAKU2_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒角形20号.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVKAKU20 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVKAKU20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒角形3号(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVKAKU3_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVKAKU3_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒角形3号(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVKAKU3_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVKAKU3_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒角形6号.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVKAKU6 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVKAKU6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒角形7号(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVKAKU7_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVKAKU7_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒角形8号(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVKAKU8_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVKAKU8_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒洋形2号(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVYOU2_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVYOU2_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒洋形2号(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVYOU2_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVYOU2_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒洋形3号(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVYOU3_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVYOU3_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒洋形3号(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVYOU3_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVYOU3_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒洋形4号(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVYOU4_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVYOU4_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒洋形4号(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVYOU4_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVYOU4_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒洋形6号(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVYOU6_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVYOU6_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒洋形長3縦型(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVYOUCHOU3_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVYOUCHOU3_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒洋形長3縦型(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_ENVYOUCHOU3_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_ENVYOUCHOU3_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to はがき.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_HAGAKI {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_HAGAKI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to はがき（L判）.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_HAGAKI_L {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_HAGAKI_L", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 菊判.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_KIKUBAN {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_KIKUBAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 菊16切(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_KIKUBAN_16_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_KIKUBAN_16_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 菊16切(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_KIKUBAN_16_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_KIKUBAN_16_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 菊4切(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_KIKUBAN_4_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_KIKUBAN_4_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 菊8切(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_KIKUBAN_8_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_KIKUBAN_8_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 菊8切(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_KIKUBAN_8_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_KIKUBAN_8_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 名刺.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_NAMECARD {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_NAMECARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 禁紙サイズ.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_NO_CHANGE {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_NO_CHANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to その他.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_OTHER {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_OTHER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 出力用紙でサイズ指定.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_OUTPUT_SHEET_SIZE {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_OUTPUT_SHEET_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ポストカード４面付け(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_POSTCARD_4UP_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_POSTCARD_4UP_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ポストカード４面付け(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_POSTCARD_4UP_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_POSTCARD_4UP_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 四六判.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_SHIROKUBAN {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SHIROKUBAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 四六16切(LEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_16_LEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_16_LEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 四六16切(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_16_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_16_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 四六8切(SEF).
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_8_SEF {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SHIROKUBAN_8_SEF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 封筒長形4号.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_SINSHO {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SINSHO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 特殊A3.
        /// </summary>
        public static string COMM_MEDIA_SIZE_SIZE_SPECIAL_A3 {
            get {
                return ResourceManager.GetString("COMM_MEDIA_SIZE_SIZE_SPECIAL_A3", resourceCulture);
            }
        }
    }
}
