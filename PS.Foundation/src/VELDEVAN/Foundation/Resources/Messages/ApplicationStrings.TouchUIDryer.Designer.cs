namespace VELDEVAN.Foundation.Resources.Messages {
    /// <summary>
    ///   厳密に型指定されたリソース クラスです。文字列ローカライズなどを検索します。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder
    // または Visual Studio などのツールの ClassGenerator クラスで自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して ResGen
    // を実行し直すか、または VS プロジェクトをビルドし直してください。
    public partial class ApplicationStrings {

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string timeline_periodBtn_1d {
            get {
                return ResourceManager.GetString("timeline_periodBtn_1d", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1H.
        /// </summary>
        public static string timeline_periodBtn_1h {
            get {
                return ResourceManager.GetString("timeline_periodBtn_1h", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1W.
        /// </summary>
        public static string timeline_periodBtn_1w {
            get {
                return ResourceManager.GetString("timeline_periodBtn_1w", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 30M.
        /// </summary>
        public static string timeline_periodBtn_30m {
            get {
                return ResourceManager.GetString("timeline_periodBtn_30m", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALL.
        /// </summary>
        public static string timeline_periodBtn_All {
            get {
                return ResourceManager.GetString("timeline_periodBtn_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to プリンター状態.
        /// </summary>
        public static string timeline_printerStatus_header {
            get {
                return ResourceManager.GetString("timeline_printerStatus_header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 終了.
        /// </summary>
        public static string timeline_taskdetail_end_time {
            get {
                return ResourceManager.GetString("timeline_taskdetail_end_time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to エラー情報.
        /// </summary>
        public static string timeline_taskdetail_error_info {
            get {
                return ResourceManager.GetString("timeline_taskdetail_error_info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 開始.
        /// </summary>
        public static string timeline_taskdetail_start_time {
            get {
                return ResourceManager.GetString("timeline_taskdetail_start_time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 選択したジョブの波形.
        /// </summary>
        public static string timeline_wavedash_lbl {
            get {
                return ResourceManager.GetString("timeline_wavedash_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 日.
        /// </summary>
        public static string timelineContentView_axisUnit_Day {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_Day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 左にずらす.
        /// </summary>
        public static string timelineContentView_axisUnit_decrease {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_decrease", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 時間.
        /// </summary>
        public static string timelineContentView_axisUnit_Hour {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_Hour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 右にずらす.
        /// </summary>
        public static string timelineContentView_axisUnit_increase {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_increase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 表示粒度:.
        /// </summary>
        public static string timelineContentView_axisUnit_lbl {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 月.
        /// </summary>
        public static string timelineContentView_axisUnit_Month {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_Month", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 週.
        /// </summary>
        public static string timelineContentView_axisUnit_Week {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_Week", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 今.
        /// </summary>
        public static string timelineContentView_CurrentTime {
            get {
                return ResourceManager.GetString("timelineContentView_CurrentTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 終了日:.
        /// </summary>
        public static string timelineContentView_dateRange_end_lbl {
            get {
                return ResourceManager.GetString("timelineContentView_dateRange_end_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 開始日:.
        /// </summary>
        public static string timelineContentView_dateRange_start_lbl {
            get {
                return ResourceManager.GetString("timelineContentView_dateRange_start_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 範囲.
        /// </summary>
        public static string TimeRange_Range {
            get {
                return ResourceManager.GetString("TimeRange_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 色カーブ情報　（複製）.
        /// </summary>
        public static string tintCurveCopy_title {
            get {
                return ResourceManager.GetString("tintCurveCopy_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 色カーブ情報 　（編集）.
        /// </summary>
        public static string tintCurveEdit_title {
            get {
                return ResourceManager.GetString("tintCurveEdit_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 色カーブ情報　（新規作成）.
        /// </summary>
        public static string tintCurveNew_title {
            get {
                return ResourceManager.GetString("tintCurveNew_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 色カーブ情報 　（参照）.
        /// </summary>
        public static string tintCurveReference_title {
            get {
                return ResourceManager.GetString("tintCurveReference_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 閉じる.
        /// </summary>
        public static string TitleBarMenu_Close {
            get {
                return ResourceManager.GetString("TitleBarMenu_Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最大化.
        /// </summary>
        public static string TitleBarMenu_Maximized {
            get {
                return ResourceManager.GetString("TitleBarMenu_Maximized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 最小化.
        /// </summary>
        public static string TitleBarMenu_Minimized {
            get {
                return ResourceManager.GetString("TitleBarMenu_Minimized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 標準.
        /// </summary>
        public static string TitleBarMenu_Normal {
            get {
                return ResourceManager.GetString("TitleBarMenu_Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 前後面.
        /// </summary>
        public static string TomboMark_BothSide {
            get {
                return ResourceManager.GetString("TomboMark_BothSide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 基準面と同位置に印刷する.
        /// </summary>
        public static string TomboMark_Linkage_On {
            get {
                return ResourceManager.GetString("TomboMark_Linkage_On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to オフセット位置調整 (1/25mm単位).
        /// </summary>
        public static string TomboMark_OffsetSettings {
            get {
                return ResourceManager.GetString("TomboMark_OffsetSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 片面.
        /// </summary>
        public static string TomboMark_OneSide {
            get {
                return ResourceManager.GetString("TomboMark_OneSide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to トンボの位置.
        /// </summary>
        public static string TomboMark_Position {
            get {
                return ResourceManager.GetString("TomboMark_Position", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to トンボマーク.
        /// </summary>
        public static string TomboMark_Title {
            get {
                return ResourceManager.GetString("TomboMark_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cミスト回収タンク.
        /// </summary>
        public static string TouchUI_A_Tower_title {
            get {
                return ResourceManager.GetString("TouchUI_A_Tower_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cミスト回収タンク/ADNミスト回収タンク.
        /// </summary>
        public static string TouchUI_AB_Tower_title {
            get {
                return ResourceManager.GetString("TouchUI_AB_Tower_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 印刷速度.
        /// </summary>
        public static string TouchUI_ActualSpeed {
            get {
                return ResourceManager.GetString("TouchUI_ActualSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 加熱ヒータ温度欄の入力は50℃～70℃です。.
        /// </summary>
        public static string TouchUI_AddDryer_TemperatureNum_range {
            get {
                return ResourceManager.GetString("TouchUI_AddDryer_TemperatureNum_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to プレス調整ラインの位置(0102)[mm]<br /> ※現在の入力値は(01)と(02)の<br /> プレス調整ライン間隔を入力してください<br /> （12.0mm～110.0mm）.
        /// </summary>
        public static string TouchUI_AdjustLine_position_0102 {
            get {
                return ResourceManager.GetString("TouchUI_AdjustLine_position_0102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to プレス調整ラインの位置(0203)[mm]<br /> ※現在の入力値は(02)と(03)の<br /> プレス調整ライン間隔を入力してください<br /> （12.0mm～110.0mm）.
        /// </summary>
        public static string TouchUI_AdjustLine_position_0203 {
            get {
                return ResourceManager.GetString("TouchUI_AdjustLine_position_0203", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to プレス調整ラインの位置(0304)[mm]<br /> ※現在の入力値は(03)と(04)の<br /> プレス調整ライン間隔を入力してください<br /> （12.0mm～110.0mm）.
        /// </summary>
        public static string TouchUI_AdjustLine_position_0304 {
            get {
                return ResourceManager.GetString("TouchUI_AdjustLine_position_0304", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to プレス調整ラインの位置(0405)[mm]<br /> ※現在の入力値は(04)と(05)の<br /> プレス調整ライン間隔を入力してください<br /> （22.0mm～110.0mm）.
        /// </summary>
        public static string TouchUI_AdjustLine_position_0405 {
            get {
                return ResourceManager.GetString("TouchUI_AdjustLine_position_0405", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to プレス調整ラインの位置(0506)[mm]<br /> ※現在の入力値は(05)と(06)の<br /> プレス調整ライン間隔を入力してください<br /> （12.0mm～110.0mm）.
        /// </summary>
        public static string TouchUI_AdjustLine_position_0506 {
            get {
                return ResourceManager.GetString("TouchUI_AdjustLine_position_0506", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to プレス調整ラインの位置(0607)[mm]<br /> ※現在の入力値は(06)と(07)の<br /> プレス調整ライン間隔を入力してください<br /> （12.0mm～110.0mm）.
        /// </summary>
        public static string TouchUI_AdjustLine_position_0607 {
            get {
                return ResourceManager.GetString("TouchUI_AdjustLine_position_0607", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to プレス調整ラインの位置(0708)[mm]<br /> ※現在の入力値は(07)と(08)の<br /> プレス調整ライン間隔を入力してください<br /> （12.0mm～110.0mm）.
        /// </summary>
        public static string TouchUI_AdjustLine_position_0708 {
            get {
                return ResourceManager.GetString("TouchUI_AdjustLine_position_0708", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to プレス調整ラインの位置(0809)[mm]<br /> ※現在の入力値は(08)と(09)の<br /> プレス調整ライン間隔を入力してください<br /> （12.0mm～110.0mm）.
        /// </summary>
        public static string TouchUI_AdjustLine_position_0809 {
            get {
                return ResourceManager.GetString("TouchUI_AdjustLine_position_0809", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to プレス調整ラインの位置(0910)[mm]<br /> ※現在の入力値は(09)と(10)の<br /> プレス調整ライン間隔を入力してください<br /> （12.0mm～110.0mm）.
        /// </summary>
        public static string TouchUI_AdjustLine_position_0910 {
            get {
                return ResourceManager.GetString("TouchUI_AdjustLine_position_0910", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to プレス調整ラインの位置(1011)[mm]<br /> ※現在の入力値は(10)と(11)の<br /> プレス調整ライン間隔を入力してください<br /> （12.0mm～110.0mm）.
        /// </summary>
        public static string TouchUI_AdjustLine_position_1011 {
            get {
                return ResourceManager.GetString("TouchUI_AdjustLine_position_1011", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to プレス調整ラインの位置(1112)[mm]<br /> ※現在の入力値は(11)と(12)の<br /> プレス調整ライン間隔を入力してください<br /> （12.0mm～110.0mm）.
        /// </summary>
        public static string TouchUI_AdjustLine_position_1112 {
            get {
                return ResourceManager.GetString("TouchUI_AdjustLine_position_1112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to プレス調整ラインの位置の入力は、(以下の通りです。<BR />(押印ローラー開放):88.0 ～ 104.0mm<BR />(トンボの位置):33.0 ～ 43.0mm.
        /// </summary>
        public static string TouchUI_AdjustLine_position_range {
            get {
                return ResourceManager.GetString("TouchUI_AdjustLine_position_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to オプションの位置調整テンプレートの保存.
        /// </summary>
        public static string TouchUI_AFPDSTemplateMgr_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_AFPDSTemplateMgr_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to パージ後.
        /// </summary>
        public static string TouchUI_AfterPurged_title {
            get {
                return ResourceManager.GetString("TouchUI_AfterPurged_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to すべて単独操作.
        /// </summary>
        public static string TouchUI_All_Operation_Independent_btn {
            get {
                return ResourceManager.GetString("TouchUI_All_Operation_Independent_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to すべて連動操作.
        /// </summary>
        public static string TouchUI_All_Operation_Link_btn {
            get {
                return ResourceManager.GetString("TouchUI_All_Operation_Link_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 異常検知.
        /// </summary>
        public static string TouchUI_Anomaly {
            get {
                return ResourceManager.GetString("TouchUI_Anomaly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cミスト回収タンク.
        /// </summary>
        public static string TouchUI_ATower_title {
            get {
                return ResourceManager.GetString("TouchUI_ATower_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 自動パージ.
        /// </summary>
        public static string TouchUI_AutomaticPurge_title {
            get {
                return ResourceManager.GetString("TouchUI_AutomaticPurge_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 自動パージ記録.
        /// </summary>
        public static string TouchUI_AutoPurge_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_AutoPurge_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ADNミスト回収タンク.
        /// </summary>
        public static string TouchUI_B_Tower_title {
            get {
                return ResourceManager.GetString("TouchUI_B_Tower_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 単位[抜き].
        /// </summary>
        public static string TouchUI_BackUnit {
            get {
                return ResourceManager.GetString("TouchUI_BackUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to プレス調整ラインの位置[抜き]は、10.0mm～30.0mmの範囲で指定します。.
        /// </summary>
        public static string TouchUI_BackUnitRange {
            get {
                return ResourceManager.GetString("TouchUI_BackUnitRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 印刷条件設定.
        /// </summary>
        public static string TouchUI_BaseSetting_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_BaseSetting_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ADNミスト回収タンク.
        /// </summary>
        public static string TouchUI_BTower_title {
            get {
                return ResourceManager.GetString("TouchUI_BTower_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to カメラ座標位置調整.
        /// </summary>
        public static string TouchUI_CameraPosition_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_CameraPosition_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to キャンセル.
        /// </summary>
        public static string TouchUI_Cancel_btn {
            get {
                return ResourceManager.GetString("TouchUI_Cancel_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 運転中.
        /// </summary>
        public static string TouchUI_Chiller_Operation_btn {
            get {
                return ResourceManager.GetString("TouchUI_Chiller_Operation_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 停止中.
        /// </summary>
        public static string TouchUI_Chiller_Stop_btn {
            get {
                return ResourceManager.GetString("TouchUI_Chiller_Stop_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 冷却水チラー.
        /// </summary>
        public static string TouchUI_Chiller_title {
            get {
                return ResourceManager.GetString("TouchUI_Chiller_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RGB入力プロファイルの保存.
        /// </summary>
        public static string TouchUI_ChoosingPrinterSettingTemplate {
            get {
                return ResourceManager.GetString("TouchUI_ChoosingPrinterSettingTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to クリーニング開始.
        /// </summary>
        public static string TouchUI_CleaningStart_btn {
            get {
                return ResourceManager.GetString("TouchUI_CleaningStart_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to オプションのCMYK入力プロファイルテンプレートの保存.
        /// </summary>
        public static string TouchUI_CMYKInputProfile_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_CMYKInputProfile_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 過昇温.
        /// </summary>
        public static string TouchUI_color_1_gs_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_1_gs_overheat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 熱電対異常.
        /// </summary>
        public static string TouchUI_color_1_gs_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_1_gs_thermocouple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 過昇温.
        /// </summary>
        public static string TouchUI_color_1_os_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_1_os_overheat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 熱電対異常.
        /// </summary>
        public static string TouchUI_color_1_os_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_1_os_thermocouple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 過昇温.
        /// </summary>
        public static string TouchUI_color_2_gs_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_2_gs_overheat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 熱電対異常.
        /// </summary>
        public static string TouchUI_color_2_gs_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_2_gs_thermocouple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 過昇温.
        /// </summary>
        public static string TouchUI_color_2_os_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_2_os_overheat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 熱電対異常.
        /// </summary>
        public static string TouchUI_color_2_os_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_2_os_thermocouple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 過昇温.
        /// </summary>
        public static string TouchUI_color_3_gs_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_3_gs_overheat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 熱電対異常.
        /// </summary>
        public static string TouchUI_color_3_gs_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_3_gs_thermocouple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 過昇温.
        /// </summary>
        public static string TouchUI_color_3_os_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_3_os_overheat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 熱電対異常.
        /// </summary>
        public static string TouchUI_color_3_os_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_3_os_thermocouple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 過昇温.
        /// </summary>
        public static string TouchUI_color_4_gs_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_4_gs_overheat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 熱電対異常.
        /// </summary>
        public static string TouchUI_color_4_gs_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_4_gs_thermocouple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 過昇温.
        /// </summary>
        public static string TouchUI_color_4_os_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_4_os_overheat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 熱電対異常.
        /// </summary>
        public static string TouchUI_color_4_os_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_4_os_thermocouple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 色リソースの読込.
        /// </summary>
        public static string TouchUI_ColorResource_btn {
            get {
                return ResourceManager.GetString("TouchUI_ColorResource_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to お気に入り.
        /// </summary>
        public static string TouchUI_ColorResource_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_ColorResource_favoriteBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 色リソースの設定.
        /// </summary>
        public static string TouchUI_ColorResourceManager_title {
            get {
                return ResourceManager.GetString("TouchUI_ColorResourceManager_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 追加.
        /// </summary>
        public static string TouchUI_common_add_btn {
            get {
                return ResourceManager.GetString("TouchUI_common_add_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 共通項目設定.
        /// </summary>
        public static string TouchUI_Common_title {
            get {
                return ResourceManager.GetString("TouchUI_Common_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 印刷ジョブ履歴.
        /// </summary>
        public static string TouchUI_CompleteJobList_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_CompleteJobList_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to コンソールログ.
        /// </summary>
        public static string TouchUI_Console_btn {
            get {
                return ResourceManager.GetString("TouchUI_Console_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to お気に入り.
        /// </summary>
        public static string TouchUI_Console_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_Console_favoriteBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to コンソールログ.
        /// </summary>
        public static string TouchUI_consoleLog_header {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to コメントを検索.
        /// </summary>
        public static string TouchUI_consoleLog_search_watermark {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_search_watermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 本体エラー.
        /// </summary>
        public static string TouchUI_consoleLog_showError_check {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_showError_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 通常ログ.
        /// </summary>
        public static string TouchUI_consoleLog_showInfo_check {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_showInfo_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 下位ログ.
        /// </summary>
        public static string TouchUI_consoleLog_showLower_check {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_showLower_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to オペレーションログ.
        /// </summary>
        public static string TouchUI_consoleLog_showOpe_check {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_showOpe_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 上位ログ.
        /// </summary>
        public static string TouchUI_consoleLog_showUpper_check {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_showUpper_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 警告.
        /// </summary>
        public static string TouchUI_consoleLog_showWarn_check {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_showWarn_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 消耗品回転数.
        /// </summary>
        public static string TouchUI_consumable_btn {
            get {
                return ResourceManager.GetString("TouchUI_consumable_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 冷却.
        /// </summary>
        public static string TouchUI_Cooling_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Cooling_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 冷却.
        /// </summary>
        public static string TouchUI_CoolingFan_lbl {
            get {
                return ResourceManager.GetString("TouchUI_CoolingFan_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to カウンター.
        /// </summary>
        public static string TouchUI_Counter {
            get {
                return ResourceManager.GetString("TouchUI_Counter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string TouchUI_Density {
            get {
                return ResourceManager.GetString("TouchUI_Density", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 濃度プリセット設定.
        /// </summary>
        public static string TouchUI_Density_Preset_Setting {
            get {
                return ResourceManager.GetString("TouchUI_Density_Preset_Setting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 自動パージ記録.
        /// </summary>
        public static string TouchUI_DetailDialog_title {
            get {
                return ResourceManager.GetString("TouchUI_DetailDialog_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 記録結果.
        /// </summary>
        public static string TouchUI_Detection_Result_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Detection_Result_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 結果詳細印刷.
        /// </summary>
        public static string TouchUI_Detection_ResultDetail_btn {
            get {
                return ResourceManager.GetString("TouchUI_Detection_ResultDetail_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 記録結果.
        /// </summary>
        public static string TouchUI_Detection_ResultStatus_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Detection_ResultStatus_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 記録時刻.
        /// </summary>
        public static string TouchUI_Detection_Time_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Detection_Time_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to デバイスリンクプロファイルの保存.
        /// </summary>
        public static string TouchUI_DeviceLinkProf_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_DeviceLinkProf_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 配液槽ヒーター.
        /// </summary>
        public static string TouchUI_DispenserTankHeater_title {
            get {
                return ResourceManager.GetString("TouchUI_DispenserTankHeater_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 加熱ヒーター.
        /// </summary>
        public static string TouchUI_Dryer_AddDryer {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_AddDryer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 低.
        /// </summary>
        public static string TouchUI_Dryer_AddDryer_Low {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_AddDryer_Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 中.
        /// </summary>
        public static string TouchUI_Dryer_AddDryer_Mid {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_AddDryer_Mid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to パワー.
        /// </summary>
        public static string TouchUI_Dryer_AddDryer_Power {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_AddDryer_Power", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 上.
        /// </summary>
        public static string TouchUI_Dryer_AddDryer_Upp {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_AddDryer_Upp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 吸気ファン停止.
        /// </summary>
        public static string TouchUI_Dryer_admission_blower_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_admission_blower_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 送風.
        /// </summary>
        public static string TouchUI_Dryer_Air {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Air", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 送風ヒーター断線.
        /// </summary>
        public static string TouchUI_Dryer_air_heater_disconnect_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_air_heater_disconnect_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 送風ヒーター過昇温.
        /// </summary>
        public static string TouchUI_Dryer_air_heater_overheat_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_air_heater_overheat_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 送風[現在値].
        /// </summary>
        public static string TouchUI_Dryer_Air_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Air_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 送風 目標[実測].
        /// </summary>
        public static string TouchUI_Dryer_Air_Target_Measurement {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Air_Target_Measurement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 送風温度.
        /// </summary>
        public static string TouchUI_Dryer_Air_Temperature_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Air_Temperature_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 送風[出力電力].
        /// </summary>
        public static string TouchUI_Dryer_AirCtrl_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_AirCtrl_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 現在設定値.
        /// </summary>
        public static string TouchUI_Dryer_CurrentSettingValue_title {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_CurrentSettingValue_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 加熱ヒーター断線.
        /// </summary>
        public static string TouchUI_Dryer_drum_heater_disconnect_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_drum_heater_disconnect_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 加熱ヒーター過昇温.
        /// </summary>
        public static string TouchUI_Dryer_drum_heater_overheat_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_drum_heater_overheat_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 加熱.
        /// </summary>
        public static string TouchUI_Dryer_Drum_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Drum_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 加熱 目標[実測].
        /// </summary>
        public static string TouchUI_Dryer_Drum_Target_Measurement {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Drum_Target_Measurement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 加熱温度.
        /// </summary>
        public static string TouchUI_Dryer_Drum_Temperature_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Drum_Temperature_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to タイプ.
        /// </summary>
        public static string TouchUI_Dryer_Drum_Type_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Drum_Type_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 加熱[出力電力].
        /// </summary>
        public static string TouchUI_Dryer_DrumCtrl_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_DrumCtrl_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to タイプ[現在値].
        /// </summary>
        public static string TouchUI_Dryer_DrumType_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_DrumType_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 加熱カバー停止.
        /// </summary>
        public static string TouchUI_Dryer_dryer_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_dryer_cover_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 排気停止.
        /// </summary>
        public static string TouchUI_Dryer_emission_blower_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_emission_blower_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 排気ファンインバータ異常.
        /// </summary>
        public static string TouchUI_Dryer_emission_blower_inv_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_emission_blower_inv_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ドラム.
        /// </summary>
        public static string TouchUI_Dryer_GS_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_GS_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 設定が有効になりました。.
        /// </summary>
        public static string TouchUI_Dryer_heater_disconnect_enable {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_heater_disconnect_enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ヒーター断線設定.
        /// </summary>
        public static string TouchUI_Dryer_heater_disconnect_title {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_heater_disconnect_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ヒーター.
        /// </summary>
        public static string TouchUI_Dryer_Heater_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Heater_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 加熱ヒーター停止.
        /// </summary>
        public static string TouchUI_Dryer_heater_over_heat_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_heater_over_heat_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ヒーター温度.
        /// </summary>
        public static string TouchUI_Dryer_Heater_Temperature_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Heater_Temperature_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 加熱.
        /// </summary>
        public static string TouchUI_Dryer_HeaterAuto {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_HeaterAuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 主加熱.
        /// </summary>
        public static string TouchUI_Dryer_MainDryer_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_MainDryer_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 実測値.
        /// </summary>
        public static string TouchUI_Dryer_MeasuredTemperature_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_MeasuredTemperature_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 変更.
        /// </summary>
        public static string TouchUI_Dryer_Modify_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Modify_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 出力変更.
        /// </summary>
        public static string TouchUI_Dryer_ModifyOutput_title {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_ModifyOutput_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 目標温度変更.
        /// </summary>
        public static string TouchUI_Dryer_ModifyTargetTemperature_title {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_ModifyTargetTemperature_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 冷却.
        /// </summary>
        public static string TouchUI_Dryer_OS_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_OS_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 設定する値を入力してください。.
        /// </summary>
        public static string TouchUI_Dryer_Output_title {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Output_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 紙捩れ.
        /// </summary>
        public static string TouchUI_Dryer_paper_meandering {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_paper_meandering", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 保存.
        /// </summary>
        public static string TouchUI_Dryer_Save_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Save_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to プリンター.
        /// </summary>
        public static string TouchUI_Dryer_SPC_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_SPC_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ステータス.
        /// </summary>
        public static string TouchUI_Dryer_Status {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 副加熱.
        /// </summary>
        public static string TouchUI_Dryer_SubDryer_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_SubDryer_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 目標温度.
        /// </summary>
        public static string TouchUI_Dryer_TargetTemperature_title {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_TargetTemperature_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 目標値.
        /// </summary>
        public static string TouchUI_Dryer_TargetTemperatureSetting_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_TargetTemperatureSetting_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 加熱ヒーター下限温度超過.
        /// </summary>
        public static string TouchUI_Dryer_temp_lower_limit_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_temp_lower_limit_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 加熱ヒーター上限温度超過.
        /// </summary>
        public static string TouchUI_Dryer_temp_upper_limit_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_temp_upper_limit_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 温度.
        /// </summary>
        public static string TouchUI_Dryer_Temperature_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_Temperature_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 温度[℃].
        /// </summary>
        public static string TouchUI_Dryer_TemperatureC_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_TemperatureC_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 加熱ヒーター温度欄の入力は0℃～99℃です。.
        /// </summary>
        public static string TouchUI_Dryer_TemperatureNum_range {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_TemperatureNum_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 加熱ヒーター制御回路異常.
        /// </summary>
        public static string TouchUI_Dryer_thyristor_error_btn {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_thyristor_error_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 加熱状態.
        /// </summary>
        public static string TouchUI_Dryer_title {
            get {
                return ResourceManager.GetString("TouchUI_Dryer_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 加熱設定.
        /// </summary>
        public static string TouchUI_DryerSetting_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_DryerSetting_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMモード.
        /// </summary>
        public static string TouchUI_EconomyMode {
            get {
                return ResourceManager.GetString("TouchUI_EconomyMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit shortcut.
        /// </summary>
        public static string TouchUI_Edit_Shortcut {
            get {
                return ResourceManager.GetString("TouchUI_Edit_Shortcut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 紙取出[抜き].
        /// </summary>
        public static string TouchUI_Eject_btn {
            get {
                return ResourceManager.GetString("TouchUI_Eject_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 自動パージ.
        /// </summary>
        public static string TouchUI_Ejection_Detection_btn {
            get {
                return ResourceManager.GetString("TouchUI_Ejection_Detection_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string TouchUI_Ejection_Detection_Detail_title {
            get {
                return ResourceManager.GetString("TouchUI_Ejection_Detection_Detail_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 噴射不良記録.
        /// </summary>
        public static string TouchUI_Ejection_Detection_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Ejection_Detection_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 検査開始.
        /// </summary>
        public static string TouchUI_EjectionDetectionAnalyze {
            get {
                return ResourceManager.GetString("TouchUI_EjectionDetectionAnalyze", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 印刷.
        /// </summary>
        public static string TouchUI_EjectionDetectionPrint {
            get {
                return ResourceManager.GetString("TouchUI_EjectionDetectionPrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string TouchUI_EjectionDetectionPrintTitle {
            get {
                return ResourceManager.GetString("TouchUI_EjectionDetectionPrintTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string TouchUI_EjectionDetectionStartTitle {
            get {
                return ResourceManager.GetString("TouchUI_EjectionDetectionStartTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string TouchUI_EjectionDetectionWarmUp {
            get {
                return ResourceManager.GetString("TouchUI_EjectionDetectionWarmUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 上巻取紙切れ.
        /// </summary>
        public static string TouchUI_EndofPaperRole_lbl {
            get {
                return ResourceManager.GetString("TouchUI_EndofPaperRole_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 記録エラーの詳細.
        /// </summary>
        public static string TouchUI_ErrorDetail_All {
            get {
                return ResourceManager.GetString("TouchUI_ErrorDetail_All", resourceCulture);
            }
        }
    }
}
