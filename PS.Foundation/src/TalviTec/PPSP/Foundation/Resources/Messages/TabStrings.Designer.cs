namespace TalviTec.PPSP.Foundation.Resources.Messages {
    /// <summary>
    ///   とても厳密に型指定されたリソース クラスです。文字列などを検索するために使用します。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に 
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), 
     global::System.Diagnostics.DebuggerNonUserCodeAttribute(), 
     global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class TabStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TabStrings() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalviTec.PPSP.Foundation.Resources.Messages.TabStrings", typeof(TabStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース クラスを使用して、すべての厳密に型指定されたリソース ルックアップに関する
        ///   CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Add your comments to Strings.resx file after this line.
        /// </summary>
        public static string __comment__ {
            get {
                return ResourceManager.GetString("__comment__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reserved for DDC.
        /// </summary>
        public static string __ReservedForDDC__11 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reserved for DDC.
        /// </summary>
        public static string __ReservedForDDC__12 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reserved for DDC.
        /// </summary>
        public static string __ReservedForDDC__13 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reserved for DDC.
        /// </summary>
        public static string __ReservedForDDC__14 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reserved for DDC.
        /// </summary>
        public static string __ReservedForDDC__15 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reserved for DDC.
        /// </summary>
        public static string __ReservedForDDC__16 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__16", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reserved for DDC.
        /// </summary>
        public static string __ReservedForDDC__17 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__17", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reserved for DDC.
        /// </summary>
        public static string __ReservedForDDC__18 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reserved for DDC.
        /// </summary>
        public static string __ReservedForDDC__19 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__19", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reserved for DDC.
        /// </summary>
        public static string __ReservedForDDC__2 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reserved for DDC.
        /// </summary>
        public static string __ReservedForDDC__20 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reserved for DDC.
        /// </summary>
        public static string __ReservedForDDC__3 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reserved for DDC.
        /// </summary>
        public static string __ReservedForDDC__4 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reserved for DDC.
        /// </summary>
        public static string __ReservedForDDC__5 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reserved for DDC.
        /// </summary>
        public static string __ReservedForDDC__6 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reserved for DDC.
        /// </summary>
        public static string __ReservedForDDC__7 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reserved for DDC.
        /// </summary>
        public static string __ReservedForDDC__8 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reserved for DDC.
        /// </summary>
        public static string __ReservedForDDC__9 {
            get {
                return ResourceManager.GetString("__ReservedForDDC__9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   断裁方法設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BindFoldPrintTypeView_Title {
            get {
                return ResourceManager.GetString("BindFoldPrintTypeView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   e-mail に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BoxManager_Mail {
            get {
                return ResourceManager.GetString("BoxManager_Mail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   scanimage(private) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BoxManager_Preview {
            get {
                return ResourceManager.GetString("BoxManager_Preview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   照合検査 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BoxManager_Scan {
            get {
                return ResourceManager.GetString("BoxManager_Scan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   測色器調整 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CalibrationManager_AdjustScanner {
            get {
                return ResourceManager.GetString("CalibrationManager_AdjustScanner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラー調整用データ作成と入力 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CalibrationManager_Calibration {
            get {
                return ResourceManager.GetString("CalibrationManager_Calibration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラー調整の要・不用要を記入してください。必要の場合は、調整条件を記入してください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CalibrationManager_CalibrationNote {
            get {
                return ResourceManager.GetString("CalibrationManager_CalibrationNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   測色 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CalibrationManager_Scan {
            get {
                return ResourceManager.GetString("CalibrationManager_Scan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力用紙 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CalibrationManager_Target {
            get {
                return ResourceManager.GetString("CalibrationManager_Target", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザー調整・色替え に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorAdjustProfile_ColorReplace {
            get {
                return ResourceManager.GetString("ColorAdjustProfile_ColorReplace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   濃度調整値変更 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorAdjustProfile_DensityAdjust {
            get {
                return ResourceManager.GetString("ColorAdjustProfile_DensityAdjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザー調整値変更 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorAdjustProfile_UserAdjust {
            get {
                return ResourceManager.GetString("ColorAdjustProfile_UserAdjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   測色条件設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorResource_Calibration {
            get {
                return ResourceManager.GetString("ColorResource_Calibration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   色再現方式設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorResource_CMS {
            get {
                return ResourceManager.GetString("ColorResource_CMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   色再現方式設定（WFLoad） に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorResource_CMSWF {
            get {
                return ResourceManager.GetString("ColorResource_CMSWF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラー調整 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorResource_ColorAdjust {
            get {
                return ResourceManager.GetString("ColorResource_ColorAdjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   色替え に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorResource_ColorReplace {
            get {
                return ResourceManager.GetString("ColorResource_ColorReplace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   色替え：再現品質の維持・囲み設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorResource_ColorReplaceQuality {
            get {
                return ResourceManager.GetString("ColorResource_ColorReplaceQuality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フルカラー1 / グレー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorResource_FullColor1_GrayScale {
            get {
                return ResourceManager.GetString("ColorResource_FullColor1_GrayScale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フルカラー2/3 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorResource_FullColor2_3 {
            get {
                return ResourceManager.GetString("ColorResource_FullColor2_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ColorResource_SpotColor {
            get {
                return ResourceManager.GetString("ColorResource_SpotColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   受信通信ログ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ComLogs_receive {
            get {
                return ResourceManager.GetString("ComLogs_receive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送信通信ログ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ComLogs_send {
            get {
                return ResourceManager.GetString("ComLogs_send", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送受信ログ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ComLogs_transfer {
            get {
                return ResourceManager.GetString("ComLogs_transfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Colorimetry file に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CommonProfileManagerView_ColorimetryFile {
            get {
                return ResourceManager.GetString("CommonProfileManagerView_ColorimetryFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IccProfile に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string CommonProfileManagerView_IccProfile {
            get {
                return ResourceManager.GetString("CommonProfileManagerView_IccProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コンソールログ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Console_ConsoleLog {
            get {
                return ResourceManager.GetString("Console_ConsoleLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイル に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DeviceLinkNewDlg_File {
            get {
                return ResourceManager.GetString("DeviceLinkNewDlg_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   同時印刷 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DeviceLinkNewDlg_KColor {
            get {
                return ResourceManager.GetString("DeviceLinkNewDlg_KColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   その他 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DeviceLinkNewDlg_Others {
            get {
                return ResourceManager.GetString("DeviceLinkNewDlg_Others", resourceCulture);
            }
        }
        
        /// <summary>
        ///   用紙銘柄色 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DeviceLinkNewDlg_PaperColor {
            get {
                return ResourceManager.GetString("DeviceLinkNewDlg_PaperColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   用紙銘柄微調整 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DeviceLinkNewDlg_TargetAdjust {
            get {
                return ResourceManager.GetString("DeviceLinkNewDlg_TargetAdjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   トナー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DeviceLinkNewDlg_Toner {
            get {
                return ResourceManager.GetString("DeviceLinkNewDlg_Toner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CMYK に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DeviceProfileManagerView_Cmyk {
            get {
                return ResourceManager.GetString("DeviceProfileManagerView_Cmyk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RGB に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DeviceProfileManagerView_Rgb {
            get {
                return ResourceManager.GetString("DeviceProfileManagerView_Rgb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   付加編集 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Imposition_MarkItem_Edit {
            get {
                return ResourceManager.GetString("Imposition_MarkItem_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ページマーク付加編集 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Imposition_PageMarkItem_Edit {
            get {
                return ResourceManager.GetString("Imposition_PageMarkItem_Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   面付け配置設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Imposition_Placement_Setting {
            get {
                return ResourceManager.GetString("Imposition_Placement_Setting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象範囲 : 全ページ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string InkEstimation_InkEst_AllPage_Result {
            get {
                return ResourceManager.GetString("InkEstimation_InkEst_AllPage_Result", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力条件 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string InkEstimation_InkEst_Condition {
            get {
                return ResourceManager.GetString("InkEstimation_InkEst_Condition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブ合計(区分) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string InkEstimation_InkEst_Job_Result {
            get {
                return ResourceManager.GetString("InkEstimation_InkEst_Job_Result", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ページ毎(B/W) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string InkEstimation_InkEst_Page_Result {
            get {
                return ResourceManager.GetString("InkEstimation_InkEst_Page_Result", resourceCulture);
            }
        }
        
        /// <summary>
        ///   元データ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobDetailView_OriginalThumbnail {
            get {
                return ResourceManager.GetString("JobDetailView_OriginalThumbnail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RIP後 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobDetailView_RasterThumbnail {
            get {
                return ResourceManager.GetString("JobDetailView_RasterThumbnail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラー(N) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobListPane_Error {
            get {
                return ResourceManager.GetString("JobListPane_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理中(P) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobListPane_Processing {
            get {
                return ResourceManager.GetString("JobListPane_Processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブ一覧設定(S)... に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobListSetting_Button {
            get {
                return ResourceManager.GetString("JobListSetting_Button", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブ情報項目 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobListSetting_ListItems {
            get {
                return ResourceManager.GetString("JobListSetting_ListItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   完了 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobManager_CompleteJobList_tab {
            get {
                return ResourceManager.GetString("JobManager_CompleteJobList_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobManager_ErrorJobList_tab {
            get {
                return ResourceManager.GetString("JobManager_ErrorJobList_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保留 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobManager_HoldJobList_tab {
            get {
                return ResourceManager.GetString("JobManager_HoldJobList_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブログ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobManager_JobLog_tab {
            get {
                return ResourceManager.GetString("JobManager_JobLog_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理中 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobManager_ProcessingJobList_tab {
            get {
                return ResourceManager.GetString("JobManager_ProcessingJobList_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   完了 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobManagerTouch_9th_CompleteJobList_tab {
            get {
                return ResourceManager.GetString("JobManagerTouch_9th_CompleteJobList_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラー(N) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobManagerTouch_9th_ErrorJobList_tab {
            get {
                return ResourceManager.GetString("JobManagerTouch_9th_ErrorJobList_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保留(O) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobManagerTouch_9th_HoldJobList_tab {
            get {
                return ResourceManager.GetString("JobManagerTouch_9th_HoldJobList_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理中 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobManagerTouch_9th_ProcessingJobList_tab {
            get {
                return ResourceManager.GetString("JobManagerTouch_9th_ProcessingJobList_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   基本カラー設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobRes_trap_ink_style_tab {
            get {
                return ResourceManager.GetString("jobRes_trap_ink_style_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string jobRes_trap_settings_tab {
            get {
                return ResourceManager.GetString("jobRes_trap_settings_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   表面 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobResource_BackViewTab {
            get {
                return ResourceManager.GetString("JobResource_BackViewTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クリアパターン に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobResource_ClearPattern {
            get {
                return ResourceManager.GetString("JobResource_ClearPattern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラーパッチ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobResource_ColorPatch {
            get {
                return ResourceManager.GetString("JobResource_ColorPatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画面注記 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobResource_CustomNote {
            get {
                return ResourceManager.GetString("JobResource_CustomNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォーム に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobResource_Form {
            get {
                return ResourceManager.GetString("JobResource_Form", resourceCulture);
            }
        }
        
        /// <summary>
        ///   面付け に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobResource_Imposition {
            get {
                return ResourceManager.GetString("JobResource_Imposition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画面注記 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobResource_Lcds {
            get {
                return ResourceManager.GetString("JobResource_Lcds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メモ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobResource_MemoTab {
            get {
                return ResourceManager.GetString("JobResource_MemoTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブ情報 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobResource_Note {
            get {
                return ResourceManager.GetString("JobResource_Note", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ページ付け に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobResource_Pagination {
            get {
                return ResourceManager.GetString("JobResource_Pagination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特殊色ジョブ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobResource_SpecialToner {
            get {
                return ResourceManager.GetString("JobResource_SpecialToner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   トラッピング に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobResource_Trapping {
            get {
                return ResourceManager.GetString("JobResource_Trapping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見当合わせマーク に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobResource_UserRegistmark {
            get {
                return ResourceManager.GetString("JobResource_UserRegistmark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見当合わせマーク ページ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobResource_UserRegistMarkPageNo {
            get {
                return ResourceManager.GetString("JobResource_UserRegistMarkPageNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   透かし印刷 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobResource_Watermark {
            get {
                return ResourceManager.GetString("JobResource_Watermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存ジョブ設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string JobResourceSet {
            get {
                return ResourceManager.GetString("JobResourceSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Layout Templates に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string LayoutTemplatesView_Title {
            get {
                return ResourceManager.GetString("LayoutTemplatesView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   例外ページ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string LCDSJobInfo_ExPage {
            get {
                return ResourceManager.GetString("LCDSJobInfo_ExPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   オペレータ情報 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string LCDSJobInfo_OpeInfo {
            get {
                return ResourceManager.GetString("LCDSJobInfo_OpeInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   要確認 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string LCDSJobInfo_Warning {
            get {
                return ResourceManager.GetString("LCDSJobInfo_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アドレス帳 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MailManager_AddressBook {
            get {
                return ResourceManager.GetString("MailManager_AddressBook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   受信 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MailManager_Receive {
            get {
                return ResourceManager.GetString("MailManager_Receive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送信 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MailManager_Send {
            get {
                return ResourceManager.GetString("MailManager_Send", resourceCulture);
            }
        }
        
        /// <summary>
        ///   受信 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MailServerView_Incoming {
            get {
                return ResourceManager.GetString("MailServerView_Incoming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送信 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MailServerView_Outgoing {
            get {
                return ResourceManager.GetString("MailServerView_Outgoing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メッセージ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string MainIOTInfo_PrinterMessage {
            get {
                return ResourceManager.GetString("MainIOTInfo_PrinterMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   消費状況 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Maintenance_Consume_Ce {
            get {
                return ResourceManager.GetString("Maintenance_Consume_Ce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   制御情報 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Maintenance_ControlInfo {
            get {
                return ResourceManager.GetString("Maintenance_ControlInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動作テスト-メカ関係テスト に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Maintenance_MechaComTest {
            get {
                return ResourceManager.GetString("Maintenance_MechaComTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動作テスト-印刷テスト に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Maintenance_PrintTest {
            get {
                return ResourceManager.GetString("Maintenance_PrintTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   動作テスト に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string Maintenance_Test {
            get {
                return ResourceManager.GetString("Maintenance_Test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   画質（VI） に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string OutputManagerView_PinterStandardQuality {
            get {
                return ResourceManager.GetString("OutputManagerView_PinterStandardQuality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   用紙設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperSettingView_Title {
            get {
                return ResourceManager.GetString("PaperSettingView_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   面付け確認ページ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperSetupManagerNew_MakeSure {
            get {
                return ResourceManager.GetString("PaperSetupManagerNew_MakeSure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   マーク印刷 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperSetupManagerNew_MarkPrint {
            get {
                return ResourceManager.GetString("PaperSetupManagerNew_MarkPrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ページ番号 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperSetupManagerNew_PageNo {
            get {
                return ResourceManager.GetString("PaperSetupManagerNew_PageNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリンタ情報 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PaperSetupManagerNew_PrinterInfo {
            get {
                return ResourceManager.GetString("PaperSetupManagerNew_PrinterInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   行調整 -> X のみ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrinterResource_Cluster {
            get {
                return ResourceManager.GetString("PrinterResource_Cluster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   用紙サイズ確認管理設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrinterResource_PaperSizeManager {
            get {
                return ResourceManager.GetString("PrinterResource_PaperSizeManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   用紙銘柄・用紙情報登録 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrinterResource_StockLibrary {
            get {
                return ResourceManager.GetString("PrinterResource_StockLibrary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   トレイ管理設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrinterResource_TrayManager {
            get {
                return ResourceManager.GetString("PrinterResource_TrayManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   行調整 -> M のみ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrinterSetupManagerNew_HeaderAdjust {
            get {
                return ResourceManager.GetString("PrinterSetupManagerNew_HeaderAdjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   行調整 -> V（本文）、H（罫線）、M（メカ系）、X（Head-Laser） に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrinterSetupManagerNew_HeaderPos {
            get {
                return ResourceManager.GetString("PrinterSetupManagerNew_HeaderPos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリンタヘッダ調整 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrinterSetupManagerNew_PrinterHeader {
            get {
                return ResourceManager.GetString("PrinterSetupManagerNew_PrinterHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローラ・ファン設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrinterSetupManagerNew_Roller {
            get {
                return ResourceManager.GetString("PrinterSetupManagerNew_Roller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通紙速度調整 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrinterSetupManagerNew_SpeedAdjust {
            get {
                return ResourceManager.GetString("PrinterSetupManagerNew_SpeedAdjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   消耗品 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_Consume {
            get {
                return ResourceManager.GetString("PrintMrg_Consume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   交換履歴 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_Consume_ReplacedHistory {
            get {
                return ResourceManager.GetString("PrintMrg_Consume_ReplacedHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザー設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_Consume_User {
            get {
                return ResourceManager.GetString("PrintMrg_Consume_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷■濃度 / 位置調整 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_Density_PositionAdjust {
            get {
                return ResourceManager.GetString("PrintMrg_Density_PositionAdjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   用紙経路長 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_PaperPathLength {
            get {
                return ResourceManager.GetString("PrintMrg_PaperPathLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///   位置調整 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_PositionAdjust {
            get {
                return ResourceManager.GetString("PrintMrg_PositionAdjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリンタ調整 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_PrinterAdjust {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ヘッド補正 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_PrinterAdjust_HeadCorrection {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust_HeadCorrection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ヘッドハート に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_PrinterAdjust_HeadHeart {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust_HeadHeart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ヘッドLocal に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_PrinterAdjust_HeadLocal {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust_HeadLocal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   モータ回転 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_PrinterAdjust_Motor {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust_Motor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出口 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_PrinterAdjust_Output {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust_Output", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ヘッド設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_PrinterAdjust_PrintHead {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust_PrintHead", resourceCulture);
            }
        }
        
        /// <summary>
        ///   センサー回路 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_PrinterAdjust_Sensor {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust_Sensor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   速度補正 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_PrinterAdjust_SpeedCorrection {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust_SpeedCorrection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   タンクハート に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_PrinterAdjust_TankHeart {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterAdjust_TankHeart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリンタ構成 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_PrinterConstitution {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterConstitution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリンタリソース に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_PrinterResource {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   用紙設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_PrinterResource_PaperSetting {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterResource_PaperSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   用紙サイズ確認管理 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_PrinterResource_PaperSize {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterResource_PaperSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Printer Configuration に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_PrinterResource_PrinterConfig {
            get {
                return ResourceManager.GetString("PrintMrg_PrinterResource_PrinterConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   充填 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_Purge {
            get {
                return ResourceManager.GetString("PrintMrg_Purge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   自動充填 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_Purge_Auto {
            get {
                return ResourceManager.GetString("PrintMrg_Purge_Auto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ヘッド操作 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_Purge_HeadOperation {
            get {
                return ResourceManager.GetString("PrintMrg_Purge_HeadOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   モニタリング に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_Purge_Monitor {
            get {
                return ResourceManager.GetString("PrintMrg_Purge_Monitor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローラ・ファン設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_RollerAction {
            get {
                return ResourceManager.GetString("PrintMrg_RollerAction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システム構成 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_SystemConfiguration {
            get {
                return ResourceManager.GetString("PrintMrg_SystemConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一般設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_SystemConfiguration_BaseSetting {
            get {
                return ResourceManager.GetString("PrintMrg_SystemConfiguration_BaseSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ドライヤー設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_SystemConfiguration_DryerSetting {
            get {
                return ResourceManager.GetString("PrintMrg_SystemConfiguration_DryerSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   給紙 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_SystemConfiguration_PaperFeedSetting {
            get {
                return ResourceManager.GetString("PrintMrg_SystemConfiguration_PaperFeedSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特殊設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_SystemConfiguration_SpecificSetting {
            get {
                return ResourceManager.GetString("PrintMrg_SystemConfiguration_SpecificSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ベリファイア設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string PrintMrg_SystemConfiguration_VerifierSetting {
            get {
                return ResourceManager.GetString("PrintMrg_SystemConfiguration_VerifierSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラーリソース に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ResourceManager_ColorResource {
            get {
                return ResourceManager.GetString("ResourceManager_ColorResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリソース に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ResourceManager_JobResource {
            get {
                return ResourceManager.GetString("ResourceManager_JobResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリンタリソース に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ResourceManager_PrinterResource {
            get {
                return ResourceManager.GetString("ResourceManager_PrinterResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システムリソース に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ResourceManager_SystemResource {
            get {
                return ResourceManager.GetString("ResourceManager_SystemResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バーチャルプリンタ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ResourceManager_VirtualPrinter {
            get {
                return ResourceManager.GetString("ResourceManager_VirtualPrinter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   基本設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string stock_cf_basis_tab_title {
            get {
                return ResourceManager.GetString("stock_cf_basis_tab_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   マーク印刷設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string stock_cf_markprint_tab_title {
            get {
                return ResourceManager.GetString("stock_cf_markprint_tab_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pagenumber に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string stock_cf_pagenumber_tab_title {
            get {
                return ResourceManager.GetString("stock_cf_pagenumber_tab_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷済情報・予約印刷 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string stock_cf_preprint_tab_title {
            get {
                return ResourceManager.GetString("stock_cf_preprint_tab_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プレビュー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string stock_cf_preview_tab_title {
            get {
                return ResourceManager.GetString("stock_cf_preview_tab_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   基本情報 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string StockLib_BasisInfo_tab {
            get {
                return ResourceManager.GetString("StockLib_BasisInfo_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   マーク印刷 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string StockLib_MarkPrint_tab {
            get {
                return ResourceManager.GetString("StockLib_MarkPrint_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ページ番号 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string StockLib_PageNumber_tab {
            get {
                return ResourceManager.GetString("StockLib_PageNumber_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷済情報・予約印刷 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string StockLib_PrePrintInfo_tab {
            get {
                return ResourceManager.GetString("StockLib_PrePrintInfo_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プレビュー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string StockLib_Preview_tab {
            get {
                return ResourceManager.GetString("StockLib_Preview_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォント に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string SystemResource_Font {
            get {
                return ResourceManager.GetString("SystemResource_Font", resourceCulture);
            }
        }
        
        /// <summary>
        ///   各種詳細項目 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string SystemSettingsDialogView_Detail {
            get {
                return ResourceManager.GetString("SystemSettingsDialogView_Detail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定・機能 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string SystemSettingsDialogView_Summary {
            get {
                return ResourceManager.GetString("SystemSettingsDialogView_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   濃度調整 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ColorAdjustProfile_DensityAdjust {
            get {
                return ResourceManager.GetString("TouchUI_ColorAdjustProfile_DensityAdjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DeviceLink プロファイル に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ColorAdjustProfile_DeviceLinkProf {
            get {
                return ResourceManager.GetString("TouchUI_ColorAdjustProfile_DeviceLinkProf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力プロファイル に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ColorAdjustProfile_OutputProfile {
            get {
                return ResourceManager.GetString("TouchUI_ColorAdjustProfile_OutputProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザー調整 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ColorAdjustProfile_UserAdjust {
            get {
                return ResourceManager.GetString("TouchUI_ColorAdjustProfile_UserAdjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   色替え(CMS) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ColorResource_CMS {
            get {
                return ResourceManager.GetString("TouchUI_ColorResource_CMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CMYK に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ColorResource_CMYK {
            get {
                return ResourceManager.GetString("TouchUI_ColorResource_CMYK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラー調整 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ColorResource_ColorAdjust {
            get {
                return ResourceManager.GetString("TouchUI_ColorResource_ColorAdjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RGB に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ColorResource_RGB {
            get {
                return ResourceManager.GetString("TouchUI_ColorResource_RGB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_ColorResource_SpotColor {
            get {
                return ResourceManager.GetString("TouchUI_ColorResource_SpotColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FontColor に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Pagination_FontColor_tab {
            get {
                return ResourceManager.GetString("TouchUI_Pagination_FontColor_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PrintInfo に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Pagination_PrintInfo_tab {
            get {
                return ResourceManager.GetString("TouchUI_Pagination_PrintInfo_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PrintPos に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_Pagination_PrintPos_tab {
            get {
                return ResourceManager.GetString("TouchUI_Pagination_PrintPos_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブ設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_JobSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_JobSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   インク見積り に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_JobSetting_InkEstimation {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_JobSetting_InkEstimation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブ履歴 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_JobSetting_JobHistory {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_JobSetting_JobHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリンタジョブ設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_JobSetting_PrinterJobSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_JobSetting_PrinterJobSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリントサーバジョブ設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_JobSetting_PrintServerJobSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_JobSetting_PrintServerJobSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メッセージ設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_MessageSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_MessageSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ネットワーク に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_Network {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Network", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリンタ設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_Network_PrinterNetwork {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Network_PrinterNetwork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリントサーバ設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_Network_PrintServerNetwork {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Network_PrintServerNetwork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   接続設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_Network_UiClientConnectSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Network_UiClientConnectSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリントサーバ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_PrintServer {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_PrintServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信ログ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_PrintServer_CommHistory {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_PrintServer_CommHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メール受信 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_PrintServer_MailReceive {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_PrintServer_MailReceive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メール送信 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_PrintServer_MailSend {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_PrintServer_MailSend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メールサーバ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_PrintServer_MailServer {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_PrintServer_MailServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サーバ名・レポートリスト に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_PrintServer_ServerNameReportList {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_PrintServer_ServerNameReportList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   表示言語・地域 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_PrintServer_UiLangRegion {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_PrintServer_UiLangRegion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存フォルダ設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_PrintServer_WorkFolder {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_PrintServer_WorkFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プロトコル に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_Protocol {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Protocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   AppleTalk設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_Protocol_AppleTalkSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Protocol_AppleTalkSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ftp設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_Protocol_FtpSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Protocol_FtpSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ipds設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_Protocol_IpdsSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Protocol_IpdsSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ipp設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_Protocol_IppSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Protocol_IppSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Jdf設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_Protocol_JdfSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Protocol_JdfSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lpr設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_Protocol_LprSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Protocol_LprSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Snmp設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_Protocol_SnmpSetting {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Protocol_SnmpSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   セキュリティ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_Security {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Security", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログオン設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_Security_LogonMode {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Security_LogonMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザ管理 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_SysDetail_Security_UserManager {
            get {
                return ResourceManager.GetString("TouchUI_SysDetail_Security_UserManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Templates に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_VirtualPrinter_Templates {
            get {
                return ResourceManager.GetString("TouchUI_VirtualPrinter_Templates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Virtual Printers に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TouchUI_VirtualPrinter_VirtualPrinters {
            get {
                return ResourceManager.GetString("TouchUI_VirtualPrinter_VirtualPrinters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   基本距離 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string UseOperationNew_JointDisttance {
            get {
                return ResourceManager.GetString("UseOperationNew_JointDisttance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   用紙 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string UseOperationNew_Paper {
            get {
                return ResourceManager.GetString("UseOperationNew_Paper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷面 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string UseOperationNew_PrintSide {
            get {
                return ResourceManager.GetString("UseOperationNew_PrintSide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Templates に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string VirtualPrinter_Templates {
            get {
                return ResourceManager.GetString("VirtualPrinter_Templates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Virtual Printers に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string VirtualPrinter_VirtualPrinters {
            get {
                return ResourceManager.GetString("VirtualPrinter_VirtualPrinters", resourceCulture);
            }
        }
    }
}
