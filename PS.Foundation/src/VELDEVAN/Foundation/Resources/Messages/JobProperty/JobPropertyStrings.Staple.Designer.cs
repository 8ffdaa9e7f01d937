namespace VELDEVAN.Foundation.Resources.Messages.JobProperty {
    /// <summary>
    ///   タイプ付けされたリソース クラス。文字列の参照などを検索するためのものです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder によって、ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class JobPropertyStrings {

        /// <summary>
        ///   SpTonerPageRangeModeFrontOptions_Appoint に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPageRangeModeFrontOptions_Appoint {
            get {
                return ResourceManager.GetString("SpTonerPageRangeModeFrontOptions_Appoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPageRangeModeFrontOptions_Even に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPageRangeModeFrontOptions_Even {
            get {
                return ResourceManager.GetString("SpTonerPageRangeModeFrontOptions_Even", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPageRangeModeFrontOptions_Odd に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPageRangeModeFrontOptions_Odd {
            get {
                return ResourceManager.GetString("SpTonerPageRangeModeFrontOptions_Odd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternBack_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternBack_Title {
            get {
                return ResourceManager.GetString("SpTonerPatternBack_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternCompositeBack_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternCompositeBack_Title {
            get {
                return ResourceManager.GetString("SpTonerPatternCompositeBack_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternFront_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternFront_Title {
            get {
                return ResourceManager.GetString("SpTonerPatternFront_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternInvertBack_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternInvertBack_Title {
            get {
                return ResourceManager.GetString("SpTonerPatternInvertBack_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternInvertFront_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternInvertFront_Title {
            get {
                return ResourceManager.GetString("SpTonerPatternInvertFront_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternNameBack_Select に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternNameBack_Select {
            get {
                return ResourceManager.GetString("SpTonerPatternNameBack_Select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternNameFront_Select に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternNameFront_Select {
            get {
                return ResourceManager.GetString("SpTonerPatternNameFront_Select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternPositionBack_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternPositionBack_Title {
            get {
                return ResourceManager.GetString("SpTonerPatternPositionBack_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternPositionBackOptions_Center に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternPositionBackOptions_Center {
            get {
                return ResourceManager.GetString("SpTonerPatternPositionBackOptions_Center", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternPositionBackOptions_LowLeft に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternPositionBackOptions_LowLeft {
            get {
                return ResourceManager.GetString("SpTonerPatternPositionBackOptions_LowLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternPositionBackOptions_LowRight に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternPositionBackOptions_LowRight {
            get {
                return ResourceManager.GetString("SpTonerPatternPositionBackOptions_LowRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternPositionBackOptions_Tiling に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternPositionBackOptions_Tiling {
            get {
                return ResourceManager.GetString("SpTonerPatternPositionBackOptions_Tiling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternPositionBackOptions_UpLeft に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternPositionBackOptions_UpLeft {
            get {
                return ResourceManager.GetString("SpTonerPatternPositionBackOptions_UpLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternPositionBackOptions_UpRight に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternPositionBackOptions_UpRight {
            get {
                return ResourceManager.GetString("SpTonerPatternPositionBackOptions_UpRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternPositionFront_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternPositionFront_Title {
            get {
                return ResourceManager.GetString("SpTonerPatternPositionFront_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternPositionFrontOptions_Center に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternPositionFrontOptions_Center {
            get {
                return ResourceManager.GetString("SpTonerPatternPositionFrontOptions_Center", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternPositionFrontOptions_LowLeft に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternPositionFrontOptions_LowLeft {
            get {
                return ResourceManager.GetString("SpTonerPatternPositionFrontOptions_LowLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternPositionFrontOptions_LowRight に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternPositionFrontOptions_LowRight {
            get {
                return ResourceManager.GetString("SpTonerPatternPositionFrontOptions_LowRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternPositionFrontOptions_Tiling に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternPositionFrontOptions_Tiling {
            get {
                return ResourceManager.GetString("SpTonerPatternPositionFrontOptions_Tiling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternPositionFrontOptions_UpLeft に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternPositionFrontOptions_UpLeft {
            get {
                return ResourceManager.GetString("SpTonerPatternPositionFrontOptions_UpLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPatternPositionFrontOptions_UpRight に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPatternPositionFrontOptions_UpRight {
            get {
                return ResourceManager.GetString("SpTonerPatternPositionFrontOptions_UpRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPinkForMagentaBack_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPinkForMagentaBack_Title {
            get {
                return ResourceManager.GetString("SpTonerPinkForMagentaBack_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPinkForMagentaFront_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPinkForMagentaFront_Title {
            get {
                return ResourceManager.GetString("SpTonerPinkForMagentaFront_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPinkForMagentaLevelBack_High に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPinkForMagentaLevelBack_High {
            get {
                return ResourceManager.GetString("SpTonerPinkForMagentaLevelBack_High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPinkForMagentaLevelBack_Low に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPinkForMagentaLevelBack_Low {
            get {
                return ResourceManager.GetString("SpTonerPinkForMagentaLevelBack_Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPinkForMagentaLevelFront_High に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPinkForMagentaLevelFront_High {
            get {
                return ResourceManager.GetString("SpTonerPinkForMagentaLevelFront_High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPinkForMagentaLevelFront_Low に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPinkForMagentaLevelFront_Low {
            get {
                return ResourceManager.GetString("SpTonerPinkForMagentaLevelFront_Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPlateReplaceBack_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPlateReplaceBack_Title {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceBack_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPlateReplaceBackOptions_All に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPlateReplaceBackOptions_All {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceBackOptions_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPlateReplaceBackOptions_Off に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPlateReplaceBackOptions_Off {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceBackOptions_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPlateReplaceBackOptions_Specified に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPlateReplaceBackOptions_Specified {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceBackOptions_Specified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPlateReplaceFront_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPlateReplaceFront_Title {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceFront_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPlateReplaceFrontOptions_All に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPlateReplaceFrontOptions_All {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceFrontOptions_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPlateReplaceFrontOptions_Off に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPlateReplaceFrontOptions_Off {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceFrontOptions_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPlateReplaceFrontOptions_Specified に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPlateReplaceFrontOptions_Specified {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceFrontOptions_Specified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPlateReplaceSpotFront_EditDialog_Add_btn に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPlateReplaceSpotFront_EditDialog_Add_btn {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceSpotFront_EditDialog_Add_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPlateReplaceSpotFront_EditDialog_SelecetdSpot_column に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPlateReplaceSpotFront_EditDialog_SelecetdSpot_column {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceSpotFront_EditDialog_SelecetdSpot_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerPlateReplaceSpotFront_EditDialog_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerPlateReplaceSpotFront_EditDialog_Title {
            get {
                return ResourceManager.GetString("SpTonerPlateReplaceSpotFront_EditDialog_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerReverse_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerReverse_Title {
            get {
                return ResourceManager.GetString("SpTonerReverse_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerRgbColorCorrection_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerRgbColorCorrection_Title {
            get {
                return ResourceManager.GetString("SpTonerRgbColorCorrection_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerSetName_ScreenName に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerSetName_ScreenName {
            get {
                return ResourceManager.GetString("SpTonerSetName_ScreenName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerSharpness_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerSharpness_Title {
            get {
                return ResourceManager.GetString("SpTonerSharpness_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerSpecifyColorBack_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerSpecifyColorBack_Title {
            get {
                return ResourceManager.GetString("SpTonerSpecifyColorBack_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerSpecifyColorBackLabel_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerSpecifyColorBackLabel_Title {
            get {
                return ResourceManager.GetString("SpTonerSpecifyColorBackLabel_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerSpecifyColorFront_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerSpecifyColorFront_Title {
            get {
                return ResourceManager.GetString("SpTonerSpecifyColorFront_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerSpecifyColorFrontLabel_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerSpecifyColorFrontLabel_Title {
            get {
                return ResourceManager.GetString("SpTonerSpecifyColorFrontLabel_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerToSpotColor_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerToSpotColor_Title {
            get {
                return ResourceManager.GetString("SpTonerToSpotColor_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerUseMode_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerUseMode_Title {
            get {
                return ResourceManager.GetString("SpTonerUseMode_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerUseModeOptions_All に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerUseModeOptions_All {
            get {
                return ResourceManager.GetString("SpTonerUseModeOptions_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerUseModeOptions_BackOnly に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerUseModeOptions_BackOnly {
            get {
                return ResourceManager.GetString("SpTonerUseModeOptions_BackOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerUseModeOptions_SpTonerFrontOnly に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerUseModeOptions_SpTonerFrontOnly {
            get {
                return ResourceManager.GetString("SpTonerUseModeOptions_SpTonerFrontOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SpTonerView_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SpTonerView_Title {
            get {
                return ResourceManager.GetString("SpTonerView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SquareBack_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SquareBack_Title {
            get {
                return ResourceManager.GetString("SquareBack_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SquareBackStrength_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SquareBackStrength_Title {
            get {
                return ResourceManager.GetString("SquareBackStrength_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SquareBackStrengthOptions_Normal に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SquareBackStrengthOptions_Normal {
            get {
                return ResourceManager.GetString("SquareBackStrengthOptions_Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SquareBackStrengthOptions_Sharp に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SquareBackStrengthOptions_Sharp {
            get {
                return ResourceManager.GetString("SquareBackStrengthOptions_Sharp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SquareBackStrengthOptions_Sharper に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SquareBackStrengthOptions_Sharper {
            get {
                return ResourceManager.GetString("SquareBackStrengthOptions_Sharper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SquareBackStrengthOptions_Soft に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SquareBackStrengthOptions_Soft {
            get {
                return ResourceManager.GetString("SquareBackStrengthOptions_Soft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SquareBackStrengthOptions_Softer に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SquareBackStrengthOptions_Softer {
            get {
                return ResourceManager.GetString("SquareBackStrengthOptions_Softer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Staple_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Staple_Title {
            get {
                return ResourceManager.GetString("Staple_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_1StapleBottomCenter に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_1StapleBottomCenter {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleBottomCenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_1StapleBottomLeft に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_1StapleBottomLeft {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleBottomLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_1StapleBottomLeftStapleless に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_1StapleBottomLeftStapleless {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleBottomLeftStapleless", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_1StapleBottomRight に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_1StapleBottomRight {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleBottomRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_1StapleBottomRightStapleless に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_1StapleBottomRightStapleless {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleBottomRightStapleless", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_1StapleLeftCenter に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_1StapleLeftCenter {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleLeftCenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_1StapleRightCenter に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_1StapleRightCenter {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleRightCenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_1StapleTopCenter に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_1StapleTopCenter {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleTopCenter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_1StapleTopLeft に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_1StapleTopLeft {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleTopLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_1StapleTopLeftStapleless に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_1StapleTopLeftStapleless {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleTopLeftStapleless", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_1StapleTopRight に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_1StapleTopRight {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleTopRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_1StapleTopRightStapleless に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_1StapleTopRightStapleless {
            get {
                return ResourceManager.GetString("StapleOptions_1StapleTopRightStapleless", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_2StaplesBottom に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_2StaplesBottom {
            get {
                return ResourceManager.GetString("StapleOptions_2StaplesBottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_2StaplesBottomStapleless に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_2StaplesBottomStapleless {
            get {
                return ResourceManager.GetString("StapleOptions_2StaplesBottomStapleless", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_2StaplesLeft に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_2StaplesLeft {
            get {
                return ResourceManager.GetString("StapleOptions_2StaplesLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_2StaplesLeftStapleless に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_2StaplesLeftStapleless {
            get {
                return ResourceManager.GetString("StapleOptions_2StaplesLeftStapleless", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_2StaplesRight に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_2StaplesRight {
            get {
                return ResourceManager.GetString("StapleOptions_2StaplesRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_2StaplesRightStapleless に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_2StaplesRightStapleless {
            get {
                return ResourceManager.GetString("StapleOptions_2StaplesRightStapleless", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_2StaplesTop に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_2StaplesTop {
            get {
                return ResourceManager.GetString("StapleOptions_2StaplesTop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_2StaplesTopStapleless に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_2StaplesTopStapleless {
            get {
                return ResourceManager.GetString("StapleOptions_2StaplesTopStapleless", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_4StaplesBottom に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_4StaplesBottom {
            get {
                return ResourceManager.GetString("StapleOptions_4StaplesBottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_4StaplesLeft に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_4StaplesLeft {
            get {
                return ResourceManager.GetString("StapleOptions_4StaplesLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_4StaplesRight に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_4StaplesRight {
            get {
                return ResourceManager.GetString("StapleOptions_4StaplesRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_4StaplesTop に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_4StaplesTop {
            get {
                return ResourceManager.GetString("StapleOptions_4StaplesTop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_MixSizeCorner に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_MixSizeCorner {
            get {
                return ResourceManager.GetString("StapleOptions_MixSizeCorner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_MixSizeCornerStapleless に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_MixSizeCornerStapleless {
            get {
                return ResourceManager.GetString("StapleOptions_MixSizeCornerStapleless", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_MixSizeEdge に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_MixSizeEdge {
            get {
                return ResourceManager.GetString("StapleOptions_MixSizeEdge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_MixSizeEdgeStapleless に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_MixSizeEdgeStapleless {
            get {
                return ResourceManager.GetString("StapleOptions_MixSizeEdgeStapleless", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_Off に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_Off {
            get {
                return ResourceManager.GetString("StapleOptions_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_Pdl に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_Pdl {
            get {
                return ResourceManager.GetString("StapleOptions_Pdl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_SaddleStaple に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_SaddleStaple {
            get {
                return ResourceManager.GetString("StapleOptions_SaddleStaple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_SaddleStaple1stPageInside に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_SaddleStaple1stPageInside {
            get {
                return ResourceManager.GetString("StapleOptions_SaddleStaple1stPageInside", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StapleOptions_SaddleStaple1stPageOutside に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StapleOptions_SaddleStaple1stPageOutside {
            get {
                return ResourceManager.GetString("StapleOptions_SaddleStaple1stPageOutside", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StaplePunchFoldView_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string StaplePunchFoldView_Title {
            get {
                return ResourceManager.GetString("StaplePunchFoldView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   String1 に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Subsets_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Subsets_Title {
            get {
                return ResourceManager.GetString("Subsets_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SubsetsOptions_AutoDivide に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SubsetsOptions_AutoDivide {
            get {
                return ResourceManager.GetString("SubsetsOptions_AutoDivide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SubsetsOptions_CustomDivide に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SubsetsOptions_CustomDivide {
            get {
                return ResourceManager.GetString("SubsetsOptions_CustomDivide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SubsetsOptions_Off に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SubsetsOptions_Off {
            get {
                return ResourceManager.GetString("SubsetsOptions_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Summary_detailButton_explanation_lbl に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Summary_detailButton_explanation_lbl {
            get {
                return ResourceManager.GetString("Summary_detailButton_explanation_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Summary_FilterType_all に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Summary_FilterType_all {
            get {
                return ResourceManager.GetString("Summary_FilterType_all", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Summary_FilterType_isNotDefault に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Summary_FilterType_isNotDefault {
            get {
                return ResourceManager.GetString("Summary_FilterType_isNotDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Summary_FilterType_modified に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Summary_FilterType_modified {
            get {
                return ResourceManager.GetString("Summary_FilterType_modified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Summary_GroupingTitle_Others に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Summary_GroupingTitle_Others {
            get {
                return ResourceManager.GetString("Summary_GroupingTitle_Others", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Summary_SettingDialog_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Summary_SettingDialog_Title {
            get {
                return ResourceManager.GetString("Summary_SettingDialog_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Summary_Unknown に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Summary_Unknown {
            get {
                return ResourceManager.GetString("Summary_Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SummaryContextMenu_Edit に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SummaryContextMenu_Edit {
            get {
                return ResourceManager.GetString("SummaryContextMenu_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SummaryListItem_CheckBox_Off に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SummaryListItem_CheckBox_Off {
            get {
                return ResourceManager.GetString("SummaryListItem_CheckBox_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SummaryListItem_CheckBox_On に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SummaryListItem_CheckBox_On {
            get {
                return ResourceManager.GetString("SummaryListItem_CheckBox_On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SummaryListItemIsNotDefaultHeader に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SummaryListItemIsNotDefaultHeader {
            get {
                return ResourceManager.GetString("SummaryListItemIsNotDefaultHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SummaryListItemJointJobModifiedTargetHeader に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SummaryListItemJointJobModifiedTargetHeader {
            get {
                return ResourceManager.GetString("SummaryListItemJointJobModifiedTargetHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SummaryListItemJointJobOverwriteHeader に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SummaryListItemJointJobOverwriteHeader {
            get {
                return ResourceManager.GetString("SummaryListItemJointJobOverwriteHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SummaryListItemModifiedHeader に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SummaryListItemModifiedHeader {
            get {
                return ResourceManager.GetString("SummaryListItemModifiedHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SummaryListItemNameHeader に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SummaryListItemNameHeader {
            get {
                return ResourceManager.GetString("SummaryListItemNameHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SummaryListItemOverwriteHeader に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SummaryListItemOverwriteHeader {
            get {
                return ResourceManager.GetString("SummaryListItemOverwriteHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SummaryListItemValue_Default に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SummaryListItemValue_Default {
            get {
                return ResourceManager.GetString("SummaryListItemValue_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SummaryListItemValueHeader に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SummaryListItemValueHeader {
            get {
                return ResourceManager.GetString("SummaryListItemValueHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SummarySettings_ColumnSettnigs_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SummarySettings_ColumnSettnigs_Title {
            get {
                return ResourceManager.GetString("SummarySettings_ColumnSettnigs_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SummarySettings_DefaultFiltering_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SummarySettings_DefaultFiltering_Title {
            get {
                return ResourceManager.GetString("SummarySettings_DefaultFiltering_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SummarySettings_FirstTab_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SummarySettings_FirstTab_Title {
            get {
                return ResourceManager.GetString("SummarySettings_FirstTab_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SummarySettings_General_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SummarySettings_General_Title {
            get {
                return ResourceManager.GetString("SummarySettings_General_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SummarySettings_IsNotDefault_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SummarySettings_IsNotDefault_Title {
            get {
                return ResourceManager.GetString("SummarySettings_IsNotDefault_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SummarySettings_MemoryPrevState_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SummarySettings_MemoryPrevState_Title {
            get {
                return ResourceManager.GetString("SummarySettings_MemoryPrevState_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SummarySettings_Modified_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SummarySettings_Modified_Title {
            get {
                return ResourceManager.GetString("SummarySettings_Modified_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SummaryView_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string SummaryView_Title {
            get {
                return ResourceManager.GetString("SummaryView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Tags_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Tags_Title {
            get {
                return ResourceManager.GetString("Tags_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TempalteOverwriteSetting_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TempalteOverwriteSetting_Title {
            get {
                return ResourceManager.GetString("TempalteOverwriteSetting_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TextRgbRenderingIntent_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TextRgbRenderingIntent_Title {
            get {
                return ResourceManager.GetString("TextRgbRenderingIntent_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TextScreeningType_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TextScreeningType_Title {
            get {
                return ResourceManager.GetString("TextScreeningType_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TextToPrint_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TextToPrint_Title {
            get {
                return ResourceManager.GetString("TextToPrint_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TonerQuantityAdjustment_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TonerQuantityAdjustment_Title {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustment_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TonerQuantityAdjustmentOptions_Less1 に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TonerQuantityAdjustmentOptions_Less1 {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_Less1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TonerQuantityAdjustmentOptions_Less2 に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TonerQuantityAdjustmentOptions_Less2 {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_Less2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TonerQuantityAdjustmentOptions_Less3 に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TonerQuantityAdjustmentOptions_Less3 {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_Less3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TonerQuantityAdjustmentOptions_Less4 に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TonerQuantityAdjustmentOptions_Less4 {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_Less4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TonerQuantityAdjustmentOptions_Less5 に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TonerQuantityAdjustmentOptions_Less5 {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_Less5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TonerQuantityAdjustmentOptions_More1 に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TonerQuantityAdjustmentOptions_More1 {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_More1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TonerQuantityAdjustmentOptions_Standard に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TonerQuantityAdjustmentOptions_Standard {
            get {
                return ResourceManager.GetString("TonerQuantityAdjustmentOptions_Standard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TopAndTailTrim_Comment_lbl に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TopAndTailTrim_Comment_lbl {
            get {
                return ResourceManager.GetString("TopAndTailTrim_Comment_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TopAndTailTrim_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TopAndTailTrim_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrim_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TopAndTailTrimCutSize_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TopAndTailTrimCutSize_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimCutSize_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TopAndTailTrimFinishSize_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TopAndTailTrimFinishSize_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimFinishSize_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TopAndTailTrimFinishSize2_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TopAndTailTrimFinishSize2_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimFinishSize2_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TopAndTailTrimFront_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TopAndTailTrimFront_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimFront_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TopAndTailTrimFrontSide に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TopAndTailTrimFrontSide {
            get {
                return ResourceManager.GetString("TopAndTailTrimFrontSide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TopAndTailTrimRear_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TopAndTailTrimRear_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimRear_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TopAndTailTrimRearSide に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TopAndTailTrimRearSide {
            get {
                return ResourceManager.GetString("TopAndTailTrimRearSide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TopAndTailTrimSameCutSize_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TopAndTailTrimSameCutSize_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimSameCutSize_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TopAndTailTrimType_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TopAndTailTrimType_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimType_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TopAndTailTrimTypeOptions_CutSize に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TopAndTailTrimTypeOptions_CutSize {
            get {
                return ResourceManager.GetString("TopAndTailTrimTypeOptions_CutSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TopAndTailTrimTypeOptions_FinishSize に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TopAndTailTrimTypeOptions_FinishSize {
            get {
                return ResourceManager.GetString("TopAndTailTrimTypeOptions_FinishSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TransparencyFlatteningLevel_LastRiseFirst に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TransparencyFlatteningLevel_LastRiseFirst {
            get {
                return ResourceManager.GetString("TransparencyFlatteningLevel_LastRiseFirst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TransparencyFlatteningLevel_Standard に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TransparencyFlatteningLevel_Standard {
            get {
                return ResourceManager.GetString("TransparencyFlatteningLevel_Standard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TransparencyFlatteningLevel_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TransparencyFlatteningLevel_Title {
            get {
                return ResourceManager.GetString("TransparencyFlatteningLevel_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TransparencyFlatteningLevel_VectorFirst に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TransparencyFlatteningLevel_VectorFirst {
            get {
                return ResourceManager.GetString("TransparencyFlatteningLevel_VectorFirst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Trapping_File_button に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Trapping_File_button {
            get {
                return ResourceManager.GetString("Trapping_File_button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Trapping_File_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Trapping_File_Title {
            get {
                return ResourceManager.GetString("Trapping_File_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Trapping_None_Tilte に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Trapping_None_Tilte {
            get {
                return ResourceManager.GetString("Trapping_None_Tilte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Trapping_PriorJobTrap_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Trapping_PriorJobTrap_Title {
            get {
                return ResourceManager.GetString("Trapping_PriorJobTrap_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Trapping_PriorSettingFile_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Trapping_PriorSettingFile_Title {
            get {
                return ResourceManager.GetString("Trapping_PriorSettingFile_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Trapping_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Trapping_Title {
            get {
                return ResourceManager.GetString("Trapping_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Trapping_Treat_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Trapping_Treat_Title {
            get {
                return ResourceManager.GetString("Trapping_Treat_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Trapping_UseJobTrap_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Trapping_UseJobTrap_Title {
            get {
                return ResourceManager.GetString("Trapping_UseJobTrap_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Trim_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Trim_Title {
            get {
                return ResourceManager.GetString("Trim_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TrimCreaseFold_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TrimCreaseFold_Title {
            get {
                return ResourceManager.GetString("TrimCreaseFold_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TrimCreasePaperSize_Comment_lbl に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TrimCreasePaperSize_Comment_lbl {
            get {
                return ResourceManager.GetString("TrimCreasePaperSize_Comment_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TrimCreasePaperSize_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TrimCreasePaperSize_Title {
            get {
                return ResourceManager.GetString("TrimCreasePaperSize_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TrimCreaseStaple_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TrimCreaseStaple_Title {
            get {
                return ResourceManager.GetString("TrimCreaseStaple_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TrimCutSize_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TrimCutSize_Title {
            get {
                return ResourceManager.GetString("TrimCutSize_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TrimSize_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TrimSize_Title {
            get {
                return ResourceManager.GetString("TrimSize_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TrimSquareBackView_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string TrimSquareBackView_Title {
            get {
                return ResourceManager.GetString("TrimSquareBackView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Type_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string Type_Title {
            get {
                return ResourceManager.GetString("Type_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UnacceptableParameterValue_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string UnacceptableParameterValue_Title {
            get {
                return ResourceManager.GetString("UnacceptableParameterValue_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UnrecognizedStructuredFieldOrTriplet_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string UnrecognizedStructuredFieldOrTriplet_Title {
            get {
                return ResourceManager.GetString("UnrecognizedStructuredFieldOrTriplet_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UseFileProperty_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string UseFileProperty_Title {
            get {
                return ResourceManager.GetString("UseFileProperty_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UsePdlCmykRenderingIntent_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string UsePdlCmykRenderingIntent_Title {
            get {
                return ResourceManager.GetString("UsePdlCmykRenderingIntent_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UsePdlRgbRenderingIntent_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string UsePdlRgbRenderingIntent_Title {
            get {
                return ResourceManager.GetString("UsePdlRgbRenderingIntent_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UserAdjust_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string UserAdjust_Title {
            get {
                return ResourceManager.GetString("UserAdjust_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UserAdjustment_Edit に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string UserAdjustment_Edit {
            get {
                return ResourceManager.GetString("UserAdjustment_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UserAdjustment_Tiltle に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string UserAdjustment_Tiltle {
            get {
                return ResourceManager.GetString("UserAdjustment_Tiltle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UserAdjustText_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string UserAdjustText_Title {
            get {
                return ResourceManager.GetString("UserAdjustText_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UserID_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string UserID_Title {
            get {
                return ResourceManager.GetString("UserID_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UserName_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string UserName_Title {
            get {
                return ResourceManager.GetString("UserName_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UseSpToner_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string UseSpToner_Title {
            get {
                return ResourceManager.GetString("UseSpToner_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UseTemplate_Title に類似した型の型付けされたリソースを返します。
        /// </summary>
        public static string UseTemplate_Title {
            get {
                return ResourceManager.GetString("UseTemplate_Title", resourceCulture);
            }
        }
    }
}
