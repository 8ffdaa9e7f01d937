namespace VELDEVAN.Foundation.Resources.Messages.JobProperty {
    /// <summary>
    ///   指定したカルチャとリソースを使用して型指定された文字列を検索するためのリソース クラスなど。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder が、ResGen
    // または Visual Studio のようなツールを使用して生成しました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class JobPropertyStrings {
        
        /// <summary>
        ///   校正プリントタイトル のローカライズされた文字列を検索します。
        /// </summary>
        public static string ProofPrint_Title {
            get {
                return ResourceManager.GetString("ProofPrint_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パンチタイトル のローカライズされた文字列を検索します。
        /// </summary>
        public static string Punch_Title {
            get {
                return ResourceManager.GetString("Punch_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パンチタイトル のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchHoles_Title {
            get {
                return ResourceManager.GetString("PunchHoles_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   2穴 のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchHolesOptions_2Holes {
            get {
                return ResourceManager.GetString("PunchHolesOptions_2Holes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   3穴 のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchHolesOptions_3Holes {
            get {
                return ResourceManager.GetString("PunchHolesOptions_3Holes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   4穴 のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchHolesOptions_4Holes {
            get {
                return ResourceManager.GetString("PunchHolesOptions_4Holes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下 のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Bottom {
            get {
                return ResourceManager.GetString("PunchOptions_Bottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下（2穴） のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Bottom_2Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Bottom_2Holes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下（3穴） のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Bottom_3Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Bottom_3Holes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下（4穴） のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Bottom_4Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Bottom_4Holes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   下（複数穴） のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Bottom_MultiHoles {
            get {
                return ResourceManager.GetString("PunchOptions_Bottom_MultiHoles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   左 のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Left {
            get {
                return ResourceManager.GetString("PunchOptions_Left", resourceCulture);
            }
        }
        
        /// <summary>
        ///   左（2穴） のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Left_2Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Left_2Holes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   左（3穴） のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Left_3Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Left_3Holes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   左（4穴） のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Left_4Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Left_4Holes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   左（複数穴） のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Left_MultiHoles {
            get {
                return ResourceManager.GetString("PunchOptions_Left_MultiHoles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   異形サイズ（2穴） のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_MixSize_2Holes {
            get {
                return ResourceManager.GetString("PunchOptions_MixSize_2Holes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   異形サイズ（3穴） のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_MixSize_3Holes {
            get {
                return ResourceManager.GetString("PunchOptions_MixSize_3Holes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   異形サイズ（4穴） のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_MixSize_4Holes {
            get {
                return ResourceManager.GetString("PunchOptions_MixSize_4Holes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   オフ のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Off {
            get {
                return ResourceManager.GetString("PunchOptions_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文書設定に従う のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Pdl {
            get {
                return ResourceManager.GetString("PunchOptions_Pdl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   縦長下 のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_PortraitBottom {
            get {
                return ResourceManager.GetString("PunchOptions_PortraitBottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   縦長左 のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_PortraitLeft {
            get {
                return ResourceManager.GetString("PunchOptions_PortraitLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   縦長右 のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_PortraitRight {
            get {
                return ResourceManager.GetString("PunchOptions_PortraitRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   縦長上 のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_PortraitTop {
            get {
                return ResourceManager.GetString("PunchOptions_PortraitTop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   右 のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Right {
            get {
                return ResourceManager.GetString("PunchOptions_Right", resourceCulture);
            }
        }
        
        /// <summary>
        ///   右（2穴） のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Right_2Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Right_2Holes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   右（3穴） のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Right_3Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Right_3Holes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   右（4穴） のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Right_4Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Right_4Holes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   右（複数穴） のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Right_MultiHoles {
            get {
                return ResourceManager.GetString("PunchOptions_Right_MultiHoles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   上 のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Top {
            get {
                return ResourceManager.GetString("PunchOptions_Top", resourceCulture);
            }
        }
        
        /// <summary>
        ///    上（2穴） のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Top_2Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Top_2Holes", resourceCulture);
            }
        }
        
        /// <summary>
        ///    上（3穴） のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Top_3Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Top_3Holes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   上（4穴） のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Top_4Holes {
            get {
                return ResourceManager.GetString("PunchOptions_Top_4Holes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   上（複数穴） のローカライズされた文字列を検索します。
        /// </summary>
        public static string PunchOptions_Top_MultiHoles {
            get {
                return ResourceManager.GetString("PunchOptions_Top_MultiHoles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部数 のローカライズされた文字列を検索します。
        /// </summary>
        public static string Quantity_Title {
            get {
                return ResourceManager.GetString("Quantity_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部数の指定範囲(最大範囲) のローカライズされた文字列を検索します。
        /// </summary>
        public static string QuantityMaxRange_Title {
            get {
                return ResourceManager.GetString("QuantityMaxRange_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部数の指定範囲(実機仕様範囲) のローカライズされた文字列を検索します。
        /// </summary>
        public static string QuantityRange_Title {
            get {
                return ResourceManager.GetString("QuantityRange_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ラスタタイプ のローカライズされた文字列を検索します。
        /// </summary>
        public static string RasterType_Title {
            get {
                return ResourceManager.GetString("RasterType_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ラスタタイプ2 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RasterType2_Title {
            get {
                return ResourceManager.GetString("RasterType2_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイムアライメント補正補正禁止 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeAlignmentCorrectionCorrect_Title {
            get {
                return ResourceManager.GetString("RealtimeAlignmentCorrectionCorrect_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイムアライメント補正モードオフ のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeAlignmentCorrectionMode_Off {
            get {
                return ResourceManager.GetString("RealtimeAlignmentCorrectionMode_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイムアライメント補正モードオン のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeAlignmentCorrectionMode_On {
            get {
                return ResourceManager.GetString("RealtimeAlignmentCorrectionMode_On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイムアライメント補正モード のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeAlignmentCorrectionMode_Title {
            get {
                return ResourceManager.GetString("RealtimeAlignmentCorrectionMode_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイムアライメント補正毎選択 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeAlignmentCorrectionPurgeAction_Old_Title {
            get {
                return ResourceManager.GetString("RealtimeAlignmentCorrectionPurgeAction_Old_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイムアライメント補正毎選択 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeAlignmentCorrectionPurgeAction_Title {
            get {
                return ResourceManager.GetString("RealtimeAlignmentCorrectionPurgeAction_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイムアライメント調整感度標準 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeAlignmentCorrectionSensitivity_Common {
            get {
                return ResourceManager.GetString("RealtimeAlignmentCorrectionSensitivity_Common", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイムアライメント調整感度高い のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeAlignmentCorrectionSensitivity_High {
            get {
                return ResourceManager.GetString("RealtimeAlignmentCorrectionSensitivity_High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイムアライメント調整感度低い のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeAlignmentCorrectionSensitivity_Low {
            get {
                return ResourceManager.GetString("RealtimeAlignmentCorrectionSensitivity_Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイムアライメント調整感度 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeAlignmentCorrectionSensitivity_Title {
            get {
                return ResourceManager.GetString("RealtimeAlignmentCorrectionSensitivity_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイムアライメント調整停止オフ のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeAlignmentCorrectionStop__Off_Title {
            get {
                return ResourceManager.GetString("RealtimeAlignmentCorrectionStop__Off_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイムアライメント調整停止オン のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeAlignmentCorrectionStop__On_Title {
            get {
                return ResourceManager.GetString("RealtimeAlignmentCorrectionStop__On_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイムアライメント調整停止用紙 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeAlignmentCorrectionStop_Old_Title {
            get {
                return ResourceManager.GetString("RealtimeAlignmentCorrectionStop_Old_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイムアライメント調整停止用紙種 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeAlignmentCorrectionStop＿Title {
            get {
                return ResourceManager.GetString("RealtimeAlignmentCorrectionStop＿Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム補正例外シート動作 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeCorrectionExceptionSheetAction_Title {
            get {
                return ResourceManager.GetString("RealtimeCorrectionExceptionSheetAction_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム補正例外シート動作割り込み のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeCorrectionExceptionSheetActionInterrupt_Title {
            get {
                return ResourceManager.GetString("RealtimeCorrectionExceptionSheetActionInterrupt_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム補正例外シート動作割り込みしない のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeCorrectionExceptionSheetActionNone_Title {
            get {
                return ResourceManager.GetString("RealtimeCorrectionExceptionSheetActionNone_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム階調補正補正禁止 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionCorrect_Title {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionCorrect_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム階調補正モードオフ のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionMode_Off {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionMode_Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム階調補正モードオン のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionMode_On {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionMode_On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム階調補正モード のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionMode_Title {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionMode_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム階調補正毎選択 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionPurgeAction_Old_Title {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionPurgeAction_Old_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム階調補正毎選択 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionPurgeAction_Title {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionPurgeAction_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム階調補正パージ割り込みオフ のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionPurgeInterruptAction_Off_Title {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionPurgeInterruptAction_Off_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム階調補正パージ割り込みオン のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionPurgeInterruptAction_On_Title {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionPurgeInterruptAction_On_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム階調補正パージ割り込み のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionPurgeInterruptAction_Title {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionPurgeInterruptAction_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   枚数モード のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionPurgeMode_Count_Title {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionPurgeMode_Count_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パージモードオフ のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionPurgeMode_Off_Title {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionPurgeMode_Off_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パージモードオン のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionPurgeMode_On_Title {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionPurgeMode_On_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム階調補正パージ復帰枚数 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionPurgeRecoveryNumber_Range {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionPurgeRecoveryNumber_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パージ復帰枚数 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionPurgeRecoveryNumber_Title {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionPurgeRecoveryNumber_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム階調調整感度標準 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionSensitivity_Common {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionSensitivity_Common", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム階調調整感度高い のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionSensitivity_High {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionSensitivity_High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム階調調整感度低い のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionSensitivity_Low {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionSensitivity_Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム階調調整感度 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionSensitivity_Title {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionSensitivity_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム階調調整停止オフ のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionStop__Off_Title {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionStop__Off_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム階調調整停止オン のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionStop__On_Title {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionStop__On_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム階調調整停止用紙 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionStop_Old_Title {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionStop_Old_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リアルタイム階調調整停止用紙種 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RealtimeToneCorrectionStop_Title {
            get {
                return ResourceManager.GetString("RealtimeToneCorrectionStop_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブ受信日時 のローカライズされた文字列を検索します。
        /// </summary>
        public static string ReceivedDate_Title {
            get {
                return ResourceManager.GetString("ReceivedDate_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブ受信プリンター のローカライズされた文字列を検索します。
        /// </summary>
        public static string ReceivedPrinter_Title {
            get {
                return ResourceManager.GetString("ReceivedPrinter_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   レコード区切りページ数の指定範囲 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RecordDivNumOfPages_Range {
            get {
                return ResourceManager.GetString("RecordDivNumOfPages_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   レコード区切り のローカライズされた文字列を検索します。
        /// </summary>
        public static string Records_Title {
            get {
                return ResourceManager.GetString("Records_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再生紙区ページ数 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RecoverySeparator_Title {
            get {
                return ResourceManager.GetString("RecoverySeparator_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クイックリフレッシュページ数の指定範囲 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RefreshPage_Range {
            get {
                return ResourceManager.GetString("RefreshPage_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クイックリフレッシュページ数 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RefreshPage_Title {
            get {
                return ResourceManager.GetString("RefreshPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最後 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RefreshPageEnd_lbl {
            get {
                return ResourceManager.GetString("RefreshPageEnd_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クイックリフレッシュ頻度の指定範囲 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RefreshPageInterval_Range {
            get {
                return ResourceManager.GetString("RefreshPageInterval_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   中 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RefreshPageMid_lbl {
            get {
                return ResourceManager.GetString("RefreshPageMid_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///    クイックリフレッシュ頻度（中間） のローカライズされた文字列を検索します。
        /// </summary>
        public static string RefreshPageMidSheetInterval_lbl {
            get {
                return ResourceManager.GetString("RefreshPageMidSheetInterval_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最初 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RefreshPageStart_lbl {
            get {
                return ResourceManager.GetString("RefreshPageStart_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部数カウント上限値の指定範囲 のローカライズされた文字列を検索します。
        /// </summary>
        public static string Repeat_PageNum_Range {
            get {
                return ResourceManager.GetString("Repeat_PageNum_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部数カウント上限値 のローカライズされた文字列を検索します。
        /// </summary>
        public static string Repeat_PageNum_Title {
            get {
                return ResourceManager.GetString("Repeat_PageNum_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   部数カウント のローカライズされた文字列を検索します。
        /// </summary>
        public static string Repeat_Title {
            get {
                return ResourceManager.GetString("Repeat_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RGB黒をYKWで置き換える のローカライズされた文字列を検索します。
        /// </summary>
        public static string ReplaceRGBBlackWithK_Title {
            get {
                return ResourceManager.GetString("ReplaceRGBBlackWithK_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RGB黒をYKWで置き換える対象領域 のローカライズされた文字列を検索します。
        /// </summary>
        public static string ReplaceRgbBlackWithKArea_Title {
            get {
                return ResourceManager.GetString("ReplaceRgbBlackWithKArea_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RGB灰色をYKWで置き換える のローカライズされた文字列を検索します。
        /// </summary>
        public static string ReplaceRGBGrayWithK_Title {
            get {
                return ResourceManager.GetString("ReplaceRGBGrayWithK_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RGB灰色をYKWで置き換える対象領域 のローカライズされた文字列を検索します。
        /// </summary>
        public static string ReplaceRgbGrayWithKArea_Title {
            get {
                return ResourceManager.GetString("ReplaceRgbGrayWithKArea_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認証文字列 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RequireAuthentication_Title {
            get {
                return ResourceManager.GetString("RequireAuthentication_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ID のローカライズされた文字列を検索します。
        /// </summary>
        public static string RequireAuthentication_UserIdType_Id {
            get {
                return ResourceManager.GetString("RequireAuthentication_UserIdType_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログイン名 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RequireAuthentication_UserIdType_Login {
            get {
                return ResourceManager.GetString("RequireAuthentication_UserIdType_Login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認証文字列文字数 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RequireAuthenticationPassword_Title {
            get {
                return ResourceManager.GetString("RequireAuthenticationPassword_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パラメータ必須 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RequiredParameterMissing_Title {
            get {
                return ResourceManager.GetString("RequiredParameterMissing_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ストラクチャ必須 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RequiredStructuredFieldMissing_Title {
            get {
                return ResourceManager.GetString("RequiredStructuredFieldMissing_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   1200 のローカライズされた文字列を検索します。
        /// </summary>
        public static string Resolution_1200 {
            get {
                return ResourceManager.GetString("Resolution_1200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   600 のローカライズされた文字列を検索します。
        /// </summary>
        public static string Resolution_600 {
            get {
                return ResourceManager.GetString("Resolution_600", resourceCulture);
            }
        }
        
        /// <summary>
        ///   解像度 のローカライズされた文字列を検索します。
        /// </summary>
        public static string Resolution_Title {
            get {
                return ResourceManager.GetString("Resolution_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   暗号化リソースパスワード のローカライズされた文字列を検索します。
        /// </summary>
        public static string ResourcePassword_Title {
            get {
                return ResourceManager.GetString("ResourcePassword_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &lt;抽象&gt; のローカライズされた文字列を検索します。
        /// </summary>
        public static string ResourcePasswordText_Content {
            get {
                return ResourceManager.GetString("ResourcePasswordText_Content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択 のローカライズされた文字列を検索します。
        /// </summary>
        public static string ResourceSet_Selct_btn {
            get {
                return ResourceManager.GetString("ResourceSet_Selct_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リソースセット のローカライズされた文字列を検索します。
        /// </summary>
        public static string ResourceSet_Title {
            get {
                return ResourceManager.GetString("ResourceSet_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リソースＩＤ選択 のローカライズされた文字列を検索します。
        /// </summary>
        public static string ResourceSetDialog_Title {
            get {
                return ResourceManager.GetString("ResourceSetDialog_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スタック 並び順 のローカライズされた文字列を検索します。
        /// </summary>
        public static string ReverseOrderFinishing_Title {
            get {
                return ResourceManager.GetString("ReverseOrderFinishing_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RGBブラックポイント補正 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RgbBlackPointCompensation_Title {
            get {
                return ResourceManager.GetString("RgbBlackPointCompensation_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラーマッチング処理 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBColorCorrection_Title {
            get {
                return ResourceManager.GetString("RGBColorCorrection_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画像対象のカラーマッチング処理 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RgbColorCorrectionOnlyImage_Title {
            get {
                return ResourceManager.GetString("RgbColorCorrectionOnlyImage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   AdobeRGB のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBColorCorrectionOptions_AdobeRGB {
            get {
                return ResourceManager.GetString("RGBColorCorrectionOptions_AdobeRGB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カスタム のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBColorCorrectionOptions_Custom {
            get {
                return ResourceManager.GetString("RGBColorCorrectionOptions_Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   オン のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBColorCorrectionOptions_On {
            get {
                return ResourceManager.GetString("RGBColorCorrectionOptions_On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   sRGB のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBColorCorrectionOptions_sRGB {
            get {
                return ResourceManager.GetString("RGBColorCorrectionOptions_sRGB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ガンマ補正 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBGammaCorrection_Title {
            get {
                return ResourceManager.GetString("RGBGammaCorrection_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   明るめ のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBGammaCorrectionOptions_Bright {
            get {
                return ResourceManager.GetString("RGBGammaCorrectionOptions_Bright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   さらに明るめ のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBGammaCorrectionOptions_Brighter {
            get {
                return ResourceManager.GetString("RGBGammaCorrectionOptions_Brighter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   暗め のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBGammaCorrectionOptions_Dark {
            get {
                return ResourceManager.GetString("RGBGammaCorrectionOptions_Dark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   さらに暗め のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBGammaCorrectionOptions_Darker {
            get {
                return ResourceManager.GetString("RGBGammaCorrectionOptions_Darker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デフォルト のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBGammaCorrectionOptions_Default {
            get {
                return ResourceManager.GetString("RGBGammaCorrectionOptions_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   標準 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBGammaCorrectionOptions_Normal {
            get {
                return ResourceManager.GetString("RGBGammaCorrectionOptions_Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RGBで作成された紙色に応じて自動補正 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RgbMakeUpPriority_Title {
            get {
                return ResourceManager.GetString("RgbMakeUpPriority_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   レンダリングインテント のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBOutputIntent_Title {
            get {
                return ResourceManager.GetString("RGBOutputIntent_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   絶対比色測光 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBOutputIntentOptions_AbsoluteColorimetric {
            get {
                return ResourceManager.GetString("RGBOutputIntentOptions_AbsoluteColorimetric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   知覚的 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBOutputIntentOptions_Perceptual {
            get {
                return ResourceManager.GetString("RGBOutputIntentOptions_Perceptual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   相対比色測光 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBOutputIntentOptions_RelativeColorimetric {
            get {
                return ResourceManager.GetString("RGBOutputIntentOptions_RelativeColorimetric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   彩度 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBOutputIntentOptions_Saturated {
            get {
                return ResourceManager.GetString("RGBOutputIntentOptions_Saturated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラーマッチングの測色設定 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBProfileSetting_ColorMeasurementProfile {
            get {
                return ResourceManager.GetString("RGBProfileSetting_ColorMeasurementProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラーマッチングの測色設定 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBProfileSetting_ColorMeasurementProfile_edit {
            get {
                return ResourceManager.GetString("RGBProfileSetting_ColorMeasurementProfile_edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   人肌補正 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RgbSkinImprovement_Title {
            get {
                return ResourceManager.GetString("RgbSkinImprovement_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   全体 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RgbSkinImprovementArea_ALL {
            get {
                return ResourceManager.GetString("RgbSkinImprovementArea_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   検知 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RgbSkinImprovementArea_DETECTION {
            get {
                return ResourceManager.GetString("RgbSkinImprovementArea_DETECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   強 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RgbSkinImprovementLevel_High {
            get {
                return ResourceManager.GetString("RgbSkinImprovementLevel_High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   弱 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RgbSkinImprovementLevel_Low {
            get {
                return ResourceManager.GetString("RgbSkinImprovementLevel_Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   外部からの変更を検知 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBWarning_Title {
            get {
                return ResourceManager.GetString("RGBWarning_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   白色補正 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBWhitePoint_Title {
            get {
                return ResourceManager.GetString("RGBWhitePoint_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   青み のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBWhitePointOptions_Bluish {
            get {
                return ResourceManager.GetString("RGBWhitePointOptions_Bluish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   標準 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBWhitePointOptions_Normal {
            get {
                return ResourceManager.GetString("RGBWhitePointOptions_Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   黄み のローカライズされた文字列を検索します。
        /// </summary>
        public static string RGBWhitePointOptions_Yellowish {
            get {
                return ResourceManager.GetString("RGBWhitePointOptions_Yellowish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   受信後設定 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RIPAfterReceiving_Title {
            get {
                return ResourceManager.GetString("RIPAfterReceiving_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ＲＩＰ種 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RIPType_Title {
            get {
                return ResourceManager.GetString("RIPType_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   APPE のローカライズされた文字列を検索します。
        /// </summary>
        public static string RIPTypeOptions_APPE {
            get {
                return ResourceManager.GetString("RIPTypeOptions_APPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CPSI のローカライズされた文字列を検索します。
        /// </summary>
        public static string RIPTypeOptions_CPSI {
            get {
                return ResourceManager.GetString("RIPTypeOptions_CPSI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パンチ/小冊子（強制）の角度 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RotateDegrees_Title {
            get {
                return ResourceManager.GetString("RotateDegrees_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   登録角度：パンチ横 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RotateDegreesOptions_LogicalPage {
            get {
                return ResourceManager.GetString("RotateDegreesOptions_LogicalPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   90° のローカライズされた文字列を検索します。
        /// </summary>
        public static string RotateDegreesOptions_None {
            get {
                return ResourceManager.GetString("RotateDegreesOptions_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   登録角度：パンチ縦・小冊子 のローカライズされた文字列を検索します。
        /// </summary>
        public static string RotateDegreesOptions_PhysicalPage {
            get {
                return ResourceManager.GetString("RotateDegreesOptions_PhysicalPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   校正プリント枚数指定間隔 のローカライズされた文字列を検索します。
        /// </summary>
        public static string SamplePrintCopyInterval_lbl {
            get {
                return ResourceManager.GetString("SamplePrintCopyInterval_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   校正プリント枚数指定間隔 のローカライズされた文字列を検索します。
        /// </summary>
        public static string SamplePrintCopyInterval_Title {
            get {
                return ResourceManager.GetString("SamplePrintCopyInterval_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   校正プリントモード のローカライズされた文字列を検索します。
        /// </summary>
        public static string SamplePrintMode_Title {
            get {
                return ResourceManager.GetString("SamplePrintMode_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   原紙毎校正プリント のローカライズされた文字列を検索します。
        /// </summary>
        public static string SamplePrintModeOptions_FromAll {
            get {
                return ResourceManager.GetString("SamplePrintModeOptions_FromAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   なし のローカライズされた文字列を検索します。
        /// </summary>
        public static string SamplePrintModeOptions_None {
            get {
                return ResourceManager.GetString("SamplePrintModeOptions_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   枚数指定 のローカライズされた文字列を検索します。
        /// </summary>
        public static string SamplePrintModeOptions_SheetNumber {
            get {
                return ResourceManager.GetString("SamplePrintModeOptions_SheetNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   枚目 のローカライズされた文字列を検索します。
        /// </summary>
        public static string SamplePrintSheet_lbl {
            get {
                return ResourceManager.GetString("SamplePrintSheet_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   校正プリント出力の間隔の指定範囲 のローカライズされた文字列を検索します。
        /// </summary>
        public static string SamplePrintSheetInterval_Title {
            get {
                return ResourceManager.GetString("SamplePrintSheetInterval_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   校正プリント (先頭紙の指定枚数目から印刷)指定方式 のローカライズされた文字列を検索します。
        /// </summary>
        public static string SamplePrintSheetNum_Title {
            get {
                return ResourceManager.GetString("SamplePrintSheetNum_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   側まで印刷 のローカライズされた文字列を検索します。
        /// </summary>
        public static string SatelliteCorrection_Title {
            get {
                return ResourceManager.GetString("SatelliteCorrection_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   テンプレートとして保存 のローカライズされた文字列を検索します。
        /// </summary>
        public static string SaveAsTemplate_Tiltle {
            get {
                return ResourceManager.GetString("SaveAsTemplate_Tiltle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存テンプレート指定 のローカライズされた文字列を検索します。
        /// </summary>
        public static string SaveAsTemplateFactory_Title {
            get {
                return ResourceManager.GetString("SaveAsTemplateFactory_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定保存先 のローカライズされた文字列を検索します。
        /// </summary>
        public static string saveDestination_comboBoxItem {
            get {
                return ResourceManager.GetString("saveDestination_comboBoxItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FTP のローカライズされた文字列を検索します。
        /// </summary>
        public static string saveDestination_type_ftp {
            get {
                return ResourceManager.GetString("saveDestination_type_ftp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WIN のローカライズされた文字列を検索します。
        /// </summary>
        public static string saveDestination_type_win {
            get {
                return ResourceManager.GetString("saveDestination_type_win", resourceCulture);
            }
        }
        
        /// <summary>
        ///   解像度 のローカライズされた文字列を検索します。
        /// </summary>
        public static string SaveFileDpi_Title {
            get {
                return ResourceManager.GetString("SaveFileDpi_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブ名（他の情報） のローカライズされた文字列を検索します。
        /// </summary>
        public static string SaveOtherName_Title {
            get {
                return ResourceManager.GetString("SaveOtherName_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RIP後のデータも保存 のローカライズされた文字列を検索します。
        /// </summary>
        public static string SaveRipData_Title {
            get {
                return ResourceManager.GetString("SaveRipData_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   拡大率(X) のローカライズされた文字列を検索します。
        /// </summary>
        public static string ScaleX_Old_Title {
            get {
                return ResourceManager.GetString("ScaleX_Old_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   拡大率(X)ベース紙面 のローカライズされた文字列を検索します。
        /// </summary>
        public static string ScaleX_OriginalBase_Title {
            get {
                return ResourceManager.GetString("ScaleX_OriginalBase_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   拡大率(X) のローカライズされた文字列を検索します。
        /// </summary>
        public static string ScaleX_Title {
            get {
                return ResourceManager.GetString("ScaleX_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   拡大率(X)の指定範囲 のローカライズされた文字列を検索します。
        /// </summary>
        public static string ScaleXRange_Title {
            get {
                return ResourceManager.GetString("ScaleXRange_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   拡大率(Y) のローカライズされた文字列を検索します。
        /// </summary>
        public static string ScaleY_Old_Title {
            get {
                return ResourceManager.GetString("ScaleY_Old_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   拡大率(Y)ベース紙面 のローカライズされた文字列を検索します。
        /// </summary>
        public static string ScaleY_OriginalBase_Title {
            get {
                return ResourceManager.GetString("ScaleY_OriginalBase_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   拡大率(Y) のローカライズされた文字列を検索します。
        /// </summary>
        public static string ScaleY_Title {
            get {
                return ResourceManager.GetString("ScaleY_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   拡大率(Y)の指定範囲 のローカライズされた文字列を検索します。
        /// </summary>
        public static string ScaleYRange_Title {
            get {
                return ResourceManager.GetString("ScaleYRange_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スケジュールタイトル のローカライズされた文字列を検索します。
        /// </summary>
        public static string Schedule_Title {
            get {
                return ResourceManager.GetString("Schedule_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スクリーンタイプ のローカライズされた文字列を検索します。
        /// </summary>
        public static string ScreeningType_Title {
            get {
                return ResourceManager.GetString("ScreeningType_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   106dot のローカライズされた文字列を検索します。
        /// </summary>
        public static string ScreeningTypeOptions_106dot {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_106dot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   106dot-thin のローカライズされた文字列を検索します。
        /// </summary>
        public static string ScreeningTypeOptions_106dot_thin {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_106dot_thin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   106line のローカライズされた文字列を検索します。
        /// </summary>
        public static string ScreeningTypeOptions_106line {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_106line", resourceCulture);
            }
        }
        
        /// <summary>
        ///   120dot のローカライズされた文字列を検索します。
        /// </summary>
        public static string ScreeningTypeOptions_120dot {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_120dot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   141dot のローカライズされた文字列を検索します。
        /// </summary>
        public static string ScreeningTypeOptions_141dot {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_141dot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   141line のローカライズされた文字列を検索します。
        /// </summary>
        public static string ScreeningTypeOptions_141line {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_141line", resourceCulture);
            }
        }
        
        /// <summary>
        ///   150dot のローカライズされた文字列を検索します。
        /// </summary>
        public static string ScreeningTypeOptions_150dot {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_150dot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   150line のローカライズされた文字列を検索します。
        /// </summary>
        public static string ScreeningTypeOptions_150line {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_150line", resourceCulture);
            }
        }
        
        /// <summary>
        ///   175dot のローカライズされた文字列を検索します。
        /// </summary>
        public static string ScreeningTypeOptions_175dot {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_175dot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   175line のローカライズされた文字列を検索します。
        /// </summary>
        public static string ScreeningTypeOptions_175line {
            get {
                return ResourceManager.GetString("ScreeningTypeOptions_175line", resourceCulture);
            }
        }
    }
}
