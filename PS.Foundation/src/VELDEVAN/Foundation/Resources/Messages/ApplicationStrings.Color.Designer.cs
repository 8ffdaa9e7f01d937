namespace VELDEVAN.Foundation.Resources.Messages
{
    /// <summary>
    ///   指定されたカルチャおよびリソース ID に対する、型指定されたローカライズされた文字列などを検索するための、
    ///   厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class ApplicationStrings {

        /// <summary>
        ///   「条件設定を保存します。 × {0} ファイルの保存先をコピーすることをお勧めします。」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibSpTonerSaveAssign_condition {
            get {
                return ResourceManager.GetString("calibSpTonerSaveAssign_condition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「条件設定を保存します。 ×海外μsセンサにて測色したファイルの保存先をコピーしてください。」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibSpTonerSaveAssign_conditionILS {
            get {
                return ResourceManager.GetString("calibSpTonerSaveAssign_conditionILS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「条件設定を保存します。 × {0} ファイルの保存先をコピーすることをお勧めします。 × CMYKベタパッチ20mm × 特殊トナー補正ファイル × 特殊トナー校正ファイル」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibSpTonerTargetSave_condition {
            get {
                return ResourceManager.GetString("calibSpTonerTargetSave_condition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「特殊トナー測定ターゲット保存条件」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibSpTonerTargetSaveView_conditions_title {
            get {
                return ResourceManager.GetString("calibSpTonerTargetSaveView_conditions_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ファイル名クリックで変更ダイアログを表示」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibSpTonerTargetSaveView_fileNameClick_lbl {
            get {
                return ResourceManager.GetString("calibSpTonerTargetSaveView_fileNameClick_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ターゲットファイル名」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibSpTonerTargetSaveView_targetFileName_lbl {
            get {
                return ResourceManager.GetString("calibSpTonerTargetSaveView_targetFileName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「特殊トナー測定ターゲット保存」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibSpTonerTargetSaveView_title {
            get {
                return ResourceManager.GetString("calibSpTonerTargetSaveView_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「測定ターゲット」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibTarget_sel_title {
            get {
                return ResourceManager.GetString("calibTarget_sel_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「CMYK連結パッチ」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibTargetCreation_chart_title {
            get {
                return ResourceManager.GetString("calibTargetCreation_chart_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「チャート」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibTargetCreation_load_title {
            get {
                return ResourceManager.GetString("calibTargetCreation_load_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「スキャン」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibTargetCreation_scan_btn {
            get {
                return ResourceManager.GetString("calibTargetCreation_scan_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「CMYK連結パッチ単色パッチ設定」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibTargetCreation_setting_lbl {
            get {
                return ResourceManager.GetString("calibTargetCreation_setting_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「設定」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibTargetCreation_setting_title {
            get {
                return ResourceManager.GetString("calibTargetCreation_setting_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「測定ターゲットの編集」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibTargetEdit_title {
            get {
                return ResourceManager.GetString("calibTargetEdit_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「チャート - エクスポート」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string CalibTargetExport_tilte {
            get {
                return ResourceManager.GetString("CalibTargetExport_tilte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「測定ターゲット - インポート」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string CalibTargetImport_tilte {
            get {
                return ResourceManager.GetString("CalibTargetImport_tilte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「条件設定を保存します。 × {0} ファイルの保存先をコピーすることをお勧めします。 × CMYK連結パッチ 71mm、142mm、213mm単色パッチ 20mm」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibTargetSave_condition {
            get {
                return ResourceManager.GetString("calibTargetSave_condition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「条件設定を保存します。 × {0} ファイルの保存先をコピーすることをお勧めします。 × CMYK連結パッチ 71mm、142mm、213mm単色パッチ 20mm × 特殊トナー補正ファイル × 特殊トナー校正ファイル」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibTargetSave_condition_specialObjects {
            get {
                return ResourceManager.GetString("calibTargetSave_condition_specialObjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「特殊トナー測定ターゲット保存条件」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibTargetSaveView_conditions_title {
            get {
                return ResourceManager.GetString("calibTargetSaveView_conditions_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ファイル名クリックで変更ダイアログを表示」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibTargetSaveView_fileNameClick_lbl {
            get {
                return ResourceManager.GetString("calibTargetSaveView_fileNameClick_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「戻る」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibTargetSaveView_return_btn {
            get {
                return ResourceManager.GetString("calibTargetSaveView_return_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「保存」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibTargetSaveView_save_btn {
            get {
                return ResourceManager.GetString("calibTargetSaveView_save_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ターゲットファイル名」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibTargetSaveView_targetFileName_lbl {
            get {
                return ResourceManager.GetString("calibTargetSaveView_targetFileName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「測定ターゲット保存」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibTargetSaveView_title {
            get {
                return ResourceManager.GetString("calibTargetSaveView_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「エラー付近の濃度を細かく補正するよう設定されているため、補正可能ですが、エラー範囲が大きい場合は補正できない可能性もあります。 { 0 } インライン補正に失敗した場合は校正を実行してください。」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewPreResultsView_explain_txt {
            get {
                return ResourceManager.GetString("calibViewPreResultsView_explain_txt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「範囲外に設定されているパッチは除外されているため、キャリブレーションを実行可能です。」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewPreResultsView_g7_explain_txt {
            get {
                return ResourceManager.GetString("calibViewPreResultsView_g7_explain_txt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「キャリブレーション実行」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewResultsView_create_btn {
            get {
                return ResourceManager.GetString("calibViewResultsView_create_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「キャリプレプリントパス作成」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewResultsView_createprev_btn {
            get {
                return ResourceManager.GetString("calibViewResultsView_createprev_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「4色カバー率」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewResultsView_defaultDenCov_iconText {
            get {
                return ResourceManager.GetString("calibViewResultsView_defaultDenCov_iconText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ドットゲイン補正&#xA;ガンマ補正」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewResultsView_defaultExplain_iconText {
            get {
                return ResourceManager.GetString("calibViewResultsView_defaultExplain_iconText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「エラー付近の濃度を細かく補正するよう設定されているため、補正可能ですが、エラー範囲が大きい場合は補正できない可能性もあります。」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewResultsView_explain_IBG_txt {
            get {
                return ResourceManager.GetString("calibViewResultsView_explain_IBG_txt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ドットゲイン補正ガンマ補正」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewResultsView_explain_lbl {
            get {
                return ResourceManager.GetString("calibViewResultsView_explain_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「インライン補正は設定条件によって次の結果で補正されます。」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewResultsView_explain_txt {
            get {
                return ResourceManager.GetString("calibViewResultsView_explain_txt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ドットゲイン補正条件」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewResultsView_first_title {
            get {
                return ResourceManager.GetString("calibViewResultsView_first_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「4色カバー率&#xA;（補正前）」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewResultsView_firstDenCov_iconText {
            get {
                return ResourceManager.GetString("calibViewResultsView_firstDenCov_iconText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「色再現&#xA;（補正前）」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewResultsView_firstExplain_iconText {
            get {
                return ResourceManager.GetString("calibViewResultsView_firstExplain_iconText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「現在の校正情報は︎Gray7点校正で取得した結果と、収束計算によって求めた値が混在します。」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewResultsView_g7_round_title {
            get {
                return ResourceManager.GetString("calibViewResultsView_g7_round_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「4色カバー率&#xA;（補正後）」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewResultsView_nextDenCov_iconText {
            get {
                return ResourceManager.GetString("calibViewResultsView_nextDenCov_iconText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「色再現&#xA;（補正後）」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewResultsView_nextExplain_iconText {
            get {
                return ResourceManager.GetString("calibViewResultsView_nextExplain_iconText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「再補正」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewResultsView_repeat_btn {
            get {
                return ResourceManager.GetString("calibViewResultsView_repeat_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「現在の校正情報は{0}回目の収束計算によって求めた値です。」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewResultsView_round_title {
            get {
                return ResourceManager.GetString("calibViewResultsView_round_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「インライン補正比較」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewResultsView_title {
            get {
                return ResourceManager.GetString("calibViewResultsView_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「作成時の差チェック」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewResultsView_validate_btn {
            get {
                return ResourceManager.GetString("calibViewResultsView_validate_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「特殊トナー校正比較」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string calibViewSpecialTonerResultsView_round_title {
            get {
                return ResourceManager.GetString("calibViewSpecialTonerResultsView_round_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「エンジン」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string CameraPosition_Camera_column {
            get {
                return ResourceManager.GetString("CameraPosition_Camera_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「カメラの移動量」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string CameraPosition_CameraStep_Num {
            get {
                return ResourceManager.GetString("CameraPosition_CameraStep_Num", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「カメラを移動量分動かして、内容を確認してください。 問題なければ、[Next]を、プリントを移動させる場合は[Back]を押下してください。」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string CameraPosition_CameraStep_Start {
            get {
                return ResourceManager.GetString("CameraPosition_CameraStep_Start", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「カメラ位置確認」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string CameraPosition_CameraStep_Title {
            get {
                return ResourceManager.GetString("CameraPosition_CameraStep_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「GS」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string CameraPosition_HorizontalAdjust_GS {
            get {
                return ResourceManager.GetString("CameraPosition_HorizontalAdjust_GS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「OS」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string CameraPosition_HorizontalAdjust_OS {
            get {
                return ResourceManager.GetString("CameraPosition_HorizontalAdjust_OS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「横レジスト位置認識」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string CameraPosition_HorizontalAdjust_Title {
            get {
                return ResourceManager.GetString("CameraPosition_HorizontalAdjust_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「サイドレイ-差」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string CameraPosition_Sideray_Program_column {
            get {
                return ResourceManager.GetString("CameraPosition_Sideray_Program_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「システム」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string CameraPosition_Sideray_System_column {
            get {
                return ResourceManager.GetString("CameraPosition_Sideray_System_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「Back(IOT)」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string CameraPosition_VerticalAdjust_Back {
            get {
                return ResourceManager.GetString("CameraPosition_VerticalAdjust_Back", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「用紙搬送方向縦スキュー」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string CameraPosition_VerticalAdjust_column {
            get {
                return ResourceManager.GetString("CameraPosition_VerticalAdjust_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「Fore(MJ)」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string CameraPosition_VerticalAdjust_Fore {
            get {
                return ResourceManager.GetString("CameraPosition_VerticalAdjust_Fore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「用紙搬送方向垂直位置認識」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string CameraPosition_VerticalAdjust_Title {
            get {
                return ResourceManager.GetString("CameraPosition_VerticalAdjust_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「利用」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string can_Use_btn {
            get {
                return ResourceManager.GetString("can_Use_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「キャンセル」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string CancelButtonText {
            get {
                return ResourceManager.GetString("CancelButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「処理中止」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string cancelProcessing_title {
            get {
                return ResourceManager.GetString("cancelProcessing_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ドキュメントキャリア」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string carrier_Machine {
            get {
                return ResourceManager.GetString("carrier_Machine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「エクスポートパスワード」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string certificate_export_pass_lbl {
            get {
                return ResourceManager.GetString("certificate_export_pass_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「再パスワード」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string certificate_export_repass_lbl {
            get {
                return ResourceManager.GetString("certificate_export_repass_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「電子証明書ファイル (*.cer,*.p7b,*.pfx,*.perm)|*.cer;*.p7b;*.pfx;*.perm|すべてのファイル(*.*)|*.*」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string certificate_file_filter {
            get {
                return ResourceManager.GetString("certificate_file_filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「すべてのファイル(*.*)|*.*」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string certificate_file_filter_all {
            get {
                return ResourceManager.GetString("certificate_file_filter_all", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「証明書ファイル (*.cer)|*.cer」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string certificate_file_filter_cer {
            get {
                return ResourceManager.GetString("certificate_file_filter_cer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「証明書ファイル (*.p7b)|*.p7b」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string certificate_file_filter_p7 {
            get {
                return ResourceManager.GetString("certificate_file_filter_p7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「証明書ファイル (*.perm)|*.perm」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string certificate_file_filter_perm {
            get {
                return ResourceManager.GetString("certificate_file_filter_perm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「証明書ファイル (*.pfx)|*.pfx」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string certificate_file_filter_pfx {
            get {
                return ResourceManager.GetString("certificate_file_filter_pfx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「証明書がありません。」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string certificate_no_data {
            get {
                return ResourceManager.GetString("certificate_no_data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「電子証明書ファイル (*.cer)|*.cer|すべてのファイル(*.*)|*.*」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string certificate_pem_file_filter {
            get {
                return ResourceManager.GetString("certificate_pem_file_filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「認証モード」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string certification_mode_lbl {
            get {
                return ResourceManager.GetString("certification_mode_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「変更」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string change_btn {
            get {
                return ResourceManager.GetString("change_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「パスワードを変更」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string changePassword_btn {
            get {
                return ResourceManager.GetString("changePassword_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「※半角英数字（0～9、A～Z、a～z）と左記の記号が使用可能です。　、、.、¥、/、‘、：、*、?、&quot;、&lt;、&gt;、|、${}、@、()、[]、;、=、+」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string changePassword_comment_lbl {
            get {
                return ResourceManager.GetString("changePassword_comment_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「新しいパスワード」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string changePassword_new_password_lbl {
            get {
                return ResourceManager.GetString("changePassword_new_password_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「新しいパスワード再入力」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string changePassword_new_password_second_lbl {
            get {
                return ResourceManager.GetString("changePassword_new_password_second_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「現在のパスワード」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string changePassword_old_password_lbl {
            get {
                return ResourceManager.GetString("changePassword_old_password_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「パスワードを変更」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string changePassword_title_lbl {
            get {
                return ResourceManager.GetString("changePassword_title_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ユーザー ID」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string changePassword_username_lbl {
            get {
                return ResourceManager.GetString("changePassword_username_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「読み取り終了」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string CheckPrintPosition_finish_btn {
            get {
                return ResourceManager.GetString("CheckPrintPosition_finish_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「読み取り開始」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string CheckPrintPosition_start_btn {
            get {
                return ResourceManager.GetString("CheckPrintPosition_start_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「閉じる」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string close_btn {
            get {
                return ResourceManager.GetString("close_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「終了ボタン」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string Closure_Title {
            get {
                return ResourceManager.GetString("Closure_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「クラスタリソースの割り当て」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string Cluster_allocate_button {
            get {
                return ResourceManager.GetString("Cluster_allocate_button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「クラスタ・エクスポートファイル (*.dat)|*.dat|すべてのファイル(*.*)|*.*」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string Cluster_Import_FileSelect {
            get {
                return ResourceManager.GetString("Cluster_Import_FileSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「クラスタソース管理 - 編集」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string Cluster_Resource_Edit_Title {
            get {
                return ResourceManager.GetString("Cluster_Resource_Edit_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「クラスタソース管理 - エクスポート」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string Cluster_Resource_Export_title {
            get {
                return ResourceManager.GetString("Cluster_Resource_Export_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「クラスタソース管理 - インポート」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string Cluster_Resource_Import_title {
            get {
                return ResourceManager.GetString("Cluster_Resource_Import_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「クラスタリソース参照」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string Cluster_Resource_Reference_Title {
            get {
                return ResourceManager.GetString("Cluster_Resource_Reference_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「クラスタリソースを割り当てる給紙段式を選択してください」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string Cluster_Tray_Select_lbl {
            get {
                return ResourceManager.GetString("Cluster_Tray_Select_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「CMYK資源作成色域ビューアー」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string cmykGamutViewer_title {
            get {
                return ResourceManager.GetString("cmykGamutViewer_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「出入力プロファイルの管理」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string cmykInputProfile_mgr_title {
            get {
                return ResourceManager.GetString("cmykInputProfile_mgr_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「CMYK入力プロファイル選択」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string cmykInputProfile_select_title {
            get {
                return ResourceManager.GetString("cmykInputProfile_select_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「出入力プロファイルの管理 - 編集」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string cmykInputProfileEdit_title {
            get {
                return ResourceManager.GetString("cmykInputProfileEdit_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「出入力プロファイルの管理 - インポート」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string cmykInputProfImport_tilte {
            get {
                return ResourceManager.GetString("cmykInputProfImport_tilte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「CMYK入力プロファイルプロパティ」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string cmykInputProperties_title {
            get {
                return ResourceManager.GetString("cmykInputProperties_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「CMYK資源データを利用」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string cmykPatternSelection_patternData_chk {
            get {
                return ResourceManager.GetString("cmykPatternSelection_patternData_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「CMYKパターンデータ:」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string cmykPatternSelection_patternData_lbl {
            get {
                return ResourceManager.GetString("cmykPatternSelection_patternData_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「CMYKパターンデータ選択」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string cmykPatternSelection_title {
            get {
                return ResourceManager.GetString("cmykPatternSelection_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「検査方法:不足文字検査」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string codeInspectionMethod_Continuity {
            get {
                return ResourceManager.GetString("codeInspectionMethod_Continuity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「検査方法が不足文字検査時の条件テーブルに設定されている文字と異なります」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string codeInspectionMethod_ContinuityError {
            get {
                return ResourceManager.GetString("codeInspectionMethod_ContinuityError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「検査方法:文字切れ検査」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string codeInspectionMethod_Readability {
            get {
                return ResourceManager.GetString("codeInspectionMethod_Readability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「検査方法が文字切れ検査時の条件テーブルに設定されている文字と異なります」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string codeInspectionMethod_ReadabilityError {
            get {
                return ResourceManager.GetString("codeInspectionMethod_ReadabilityError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「読み取った文字が条件テーブルに設定されている文字列と一致しません。」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string codeInspectionMethod_StringComparisonError {
            get {
                return ResourceManager.GetString("codeInspectionMethod_StringComparisonError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「検査方法:表裏確認検査」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string codeInspectionMethod_TwoSides {
            get {
                return ResourceManager.GetString("codeInspectionMethod_TwoSides", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「検査方法が表裏確認検査時の条件テーブルに設定されている文字と異なります」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string codeInspectionMethod_TwoSidesError {
            get {
                return ResourceManager.GetString("codeInspectionMethod_TwoSidesError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ドレイン」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorBarView_IPDS_Drain_btn {
            get {
                return ResourceManager.GetString("ColorBarView_IPDS_Drain_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「追加ドレイン使用せず」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorBarView_IPDS_Cancel_btn {
            get {
                return ResourceManager.GetString("ColorBarView_IPDS_Cancel_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「カウンタ抜け 差：」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorBarView_jobCount_copy_indeterminate_lbl {
            get {
                return ResourceManager.GetString("colorBarView_jobCount_copy_indeterminate_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「カウンタ抜け 差：」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorBarView_jobCount_copy_lbl {
            get {
                return ResourceManager.GetString("colorBarView_jobCount_copy_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「カウンタ抜け プリント側及びコピー側 数え漏れ」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorBarView_jobCount_indeterminate_lbl {
            get {
                return ResourceManager.GetString("colorBarView_jobCount_indeterminate_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「カウンタ抜け プリント側及びコピー側 数え漏れ」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorBarView_jobCount_lbl {
            get {
                return ResourceManager.GetString("colorBarView_jobCount_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「カウンタ抜け LCDS 差：」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorBarView_jobCount_lcds_indeterminate_lbl {
            get {
                return ResourceManager.GetString("colorBarView_jobCount_lcds_indeterminate_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「カウンタ抜け LCDS 差：」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorBarView_jobCount_lcds_lbl {
            get {
                return ResourceManager.GetString("colorBarView_jobCount_lcds_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「カウンタ抜け LCDS 差：」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorBarView_jobCount_lcds_report_indeterminate_lbl {
            get {
                return ResourceManager.GetString("colorBarView_jobCount_lcds_report_indeterminate_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「使用しない」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorBarView_OTEXT_btn {
            get {
                return ResourceManager.GetString("ColorBarView_OTEXT_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「測定結果を保存するフォルダの選択」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorMeasurement_saveFolderSelect_title {
            get {
                return ResourceManager.GetString("colorMeasurement_saveFolderSelect_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「保存ファイル」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorMeasurementView_saveFileName_lbl {
            get {
                return ResourceManager.GetString("colorMeasurementView_saveFileName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「クリックで設定画面へ」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorMeasurementView_saveFolderPath_lbl {
            get {
                return ResourceManager.GetString("colorMeasurementView_saveFolderPath_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「測定結果」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorMeasurementView_title {
            get {
                return ResourceManager.GetString("colorMeasurementView_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「色見本資源管理 - 複製」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorPatch_Resource_Copy_title {
            get {
                return ResourceManager.GetString("ColorPatch_Resource_Copy_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「色見本資源管理 - 編集」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorPatch_Resource_Edit_title {
            get {
                return ResourceManager.GetString("ColorPatch_Resource_Edit_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「色見本資源管理 - エクスポート」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorPatch_Resource_Export_title {
            get {
                return ResourceManager.GetString("ColorPatch_Resource_Export_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「色見本管理 - インポート」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorPatch_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("ColorPatch_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「色見本資源管理 - インポート」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorPatch_Resource_Import_title {
            get {
                return ResourceManager.GetString("ColorPatch_Resource_Import_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「色見本資源管理 - 新規作成」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorPatch_Resource_New_title {
            get {
                return ResourceManager.GetString("ColorPatch_Resource_New_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「色見本資源参照」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorPatch_Resource_Reference_title {
            get {
                return ResourceManager.GetString("ColorPatch_Resource_Reference_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「色見本作成設定」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorPatch_Setting_title {
            get {
                return ResourceManager.GetString("ColorPatch_Setting_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「プロファイルプロパティ」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorProfile_title {
            get {
                return ResourceManager.GetString("colorProfile_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ヘッド」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorRegHeadTab {
            get {
                return ResourceManager.GetString("ColorRegHeadTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「センサ位置」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorRegSensorPosTab {
            get {
                return ResourceManager.GetString("ColorRegSensorPosTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「センサ」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorRegSensorTab {
            get {
                return ResourceManager.GetString("ColorRegSensorTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「タワー」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorRegTowerTab {
            get {
                return ResourceManager.GetString("ColorRegTowerTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ICCプロファイル置換テーブル - 追加作成」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceCopy_title {
            get {
                return ResourceManager.GetString("colorReplaceCopy_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ICCプロファイル置換テーブル－編集」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceEdit_title {
            get {
                return ResourceManager.GetString("colorReplaceEdit_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ICCプロファイル置換テーブルの管理」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceManager_title {
            get {
                return ResourceManager.GetString("colorReplaceManager_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ICCプロファイル置換テーブル - インポート」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceProf_export_tilte {
            get {
                return ResourceManager.GetString("colorReplaceProf_export_tilte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ICCプロファイル置換テーブル (*.itf,*.dat,*.zip,*.itz)|*.itf;*.dat;*.zip;*.itz|すべてのファイル(*.*)|*.*」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceProfile_Import_filterType {
            get {
                return ResourceManager.GetString("colorReplaceProfile_Import_filterType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ICCプロファイル置換テーブル エクスポート」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceProfImport_tilte {
            get {
                return ResourceManager.GetString("colorReplaceProfImport_tilte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「B:」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceProp_b_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_b_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「C:」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceProp_c_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_c_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「色空間」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceProp_colortype_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_colortype_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「G:」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceProp_g_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_g_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「入力:」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceProp_input_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_input_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「K:」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceProp_k_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_k_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「M:」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceProp_m_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_m_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「最大差:」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceProp_maxDif_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_maxDif_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「出力色:」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceProp_outColor_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_outColor_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「R:」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceProp_r_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_r_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「別の名前を指定して保存」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorReplaceProp_SaveAtOtherName_Button {
            get {
                return ResourceManager.GetString("ColorReplaceProp_SaveAtOtherName_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「色取り出し」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceProp_select_btn {
            get {
                return ResourceManager.GetString("colorReplaceProp_select_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「スポット色:」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceProp_spot_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_spot_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ICCプロファイル置換テーブルプロパティ」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceProp_title {
            get {
                return ResourceManager.GetString("colorReplaceProp_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「Y:」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceProp_y_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_y_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ICCプロファイル置換テーブル用色定義 - 新規作成」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplacePropDefinition_title {
            get {
                return ResourceManager.GetString("colorReplacePropDefinition_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ICCプロファイル置換テーブル用色定義 - 編集」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplacePropDefinitionEdit_title {
            get {
                return ResourceManager.GetString("colorReplacePropDefinitionEdit_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ICCプロファイル置換テーブル用色定義」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplacePropInfo_define {
            get {
                return ResourceManager.GetString("colorReplacePropInfo_define", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ICCプロファイル置換テーブル参照」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorReplaceReference_title {
            get {
                return ResourceManager.GetString("colorReplaceReference_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「BLiGHTNESSADJUST設定」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_BlightnessAdjust_txt_lbl {
            get {
                return ResourceManager.GetString("colorRes_BlightnessAdjust_txt_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「次へ」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_Calibration_btn_lbl {
            get {
                return ResourceManager.GetString("colorRes_Calibration_btn_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「現在設定されているファイルの内容を一覧確認できます」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_Calibration_txt_lbl {
            get {
                return ResourceManager.GetString("colorRes_Calibration_txt_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「色域対応マッチング」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_CMS_txt_lbl {
            get {
                return ResourceManager.GetString("colorRes_CMS_txt_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「CMYK色校正ファイル設定」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_CMYK_Calibration_title_lbl {
            get {
                return ResourceManager.GetString("colorRes_CMYK_Calibration_title_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「CMYK」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_CMYK_lbl {
            get {
                return ResourceManager.GetString("colorRes_CMYK_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「CMYK色補正（セル色補正）調整機能について」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_CmykCorrectOFF_More_txt_lbl {
            get {
                return ResourceManager.GetString("colorRes_CmykCorrectOFF_More_txt_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「CMYK入力プロファイルの管理・編集」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_CmykInputProf_btn_lbl {
            get {
                return ResourceManager.GetString("colorRes_CmykInputProf_btn_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「コンポジット色校正作成の設定をします」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_Composite_checkbox_lbl {
            get {
                return ResourceManager.GetString("colorRes_Composite_checkbox_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「オート白地補正」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_composite_lbl {
            get {
                return ResourceManager.GetString("colorRes_composite_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「OFF」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_Composite_OFF_lbl {
            get {
                return ResourceManager.GetString("colorRes_Composite_OFF_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ON」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_Composite_ON_lbl {
            get {
                return ResourceManager.GetString("colorRes_Composite_ON_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「濃度調整機能」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_DensityAdust_btn_lbl {
            get {
                return ResourceManager.GetString("colorRes_DensityAdust_btn_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「デバイスリンクプロファイルの管理・編集」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_DeviceLinkProf_btn_lbl {
            get {
                return ResourceManager.GetString("colorRes_DeviceLinkProf_btn_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「出力プロファイルの管理・編集」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_OutputProf_btn_lbl {
            get {
                return ResourceManager.GetString("colorRes_OutputProf_btn_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「RGB」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_RGB_lbl {
            get {
                return ResourceManager.GetString("colorRes_RGB_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「RGB入力プロファイルの管理・編集」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_RgbInputProf_btn_lbl {
            get {
                return ResourceManager.GetString("colorRes_RgbInputProf_btn_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「OS面 色校正ファイル設定」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_SPBack_Calibration_title_lbl {
            get {
                return ResourceManager.GetString("colorRes_SPBack_Calibration_title_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「MJ面 色校正ファイル設定」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_SPFront_Calibration_title_lbl {
            get {
                return ResourceManager.GetString("colorRes_SPFront_Calibration_title_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「特色」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_Spot_lbl {
            get {
                return ResourceManager.GetString("colorRes_Spot_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「特色校正ファイル設定」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_SpotProf_btn_lbl {
            get {
                return ResourceManager.GetString("colorRes_SpotProf_btn_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「MEDIA TINT CONTROL」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_Tint_lbl {
            get {
                return ResourceManager.GetString("colorRes_Tint_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ユーザ色調整機能」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorRes_UserAdjust_btn_lbl {
            get {
                return ResourceManager.GetString("colorRes_UserAdjust_btn_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「CMYK資源作成」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string colorResource_breadCrumb {
            get {
                return ResourceManager.GetString("colorResource_breadCrumb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「エンジン」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string comLogs_title {
            get {
                return ResourceManager.GetString("comLogs_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「分」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string comLogsListView_min {
            get {
                return ResourceManager.GetString("comLogsListView_min", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「秒」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string comLogsListView_sec {
            get {
                return ResourceManager.GetString("comLogsListView_sec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「エンジン通信ログ印刷」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string comLogsPrint_title {
            get {
                return ResourceManager.GetString("comLogsPrint_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「エンジン通信ログ保存場所の指定」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string comLogsSave_title {
            get {
                return ResourceManager.GetString("comLogsSave_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「エンジン通信ログ設定」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string comLogsSetting_title {
            get {
                return ResourceManager.GetString("comLogsSetting_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「日」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string comLogsSettingView_keepDays_radio {
            get {
                return ResourceManager.GetString("comLogsSettingView_keepDays_radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「1~30」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string comLogsSettingView_keepDays_range {
            get {
                return ResourceManager.GetString("comLogsSettingView_keepDays_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ファイル」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string comLogsSettingView_keepNum_radio {
            get {
                return ResourceManager.GetString("comLogsSettingView_keepNum_radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「1~99」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string comLogsSettingView_keepNum_range {
            get {
                return ResourceManager.GetString("comLogsSettingView_keepNum_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「指定ファイル件数/日数を超えたログは、古いものから自動的に削除されます。」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string comLogsSettingView_keepSetting_label {
            get {
                return ResourceManager.GetString("comLogsSettingView_keepSetting_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「エンジン通信ログ出力設定」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string comLogsSettingView_title_label {
            get {
                return ResourceManager.GetString("comLogsSettingView_title_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「エンジン通信ログ保存策」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string comLogsView_save_btn {
            get {
                return ResourceManager.GetString("comLogsView_save_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「A:」 に類似した型のローカライズされた文字列を検索します。
        /// </summary>
        public static string common_a_lbl {
            get {
                return ResourceManager.GetString("common_a_lbl", resourceCulture);
            }
        }
    }
}
