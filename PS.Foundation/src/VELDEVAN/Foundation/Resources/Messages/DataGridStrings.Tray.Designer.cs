namespace VELDEVAN.Foundation.Resources.Messages {
    /// <summary>
    ///   汎用的なリソース文字列を検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class DataGridStrings {
        
        /// <summary>
        ///   電圧調整値 を検索します。
        /// </summary>
        public static string TowerInfo_VoltageAdjustmentValue {
            get {
                return ResourceManager.GetString("TowerInfo_VoltageAdjustmentValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   電圧高調整値:<n>4 を検索します。
        /// </summary>
        public static string TowerInfo_VoltageSettingValue_four {
            get {
                return ResourceManager.GetString("TowerInfo_VoltageSettingValue_four", resourceCulture);
            }
        }
        
        /// <summary>
        ///   電圧低調整値:<n>1 を検索します。
        /// </summary>
        public static string TowerInfo_VoltageSettingValue_one {
            get {
                return ResourceManager.GetString("TowerInfo_VoltageSettingValue_one", resourceCulture);
            }
        }
        
        /// <summary>
        ///   電圧低調整値:<n>3 を検索します。
        /// </summary>
        public static string TowerInfo_VoltageSettingValue_three {
            get {
                return ResourceManager.GetString("TowerInfo_VoltageSettingValue_three", resourceCulture);
            }
        }
        
        /// <summary>
        ///   電圧高調整値:<n>2 を検索します。
        /// </summary>
        public static string TowerInfo_VoltageSettingValue_two {
            get {
                return ResourceManager.GetString("TowerInfo_VoltageSettingValue_two", resourceCulture);
            }
        }
        
        /// <summary>
        ///   有効 を検索します。
        /// </summary>
        public static string tray_active_lbl {
            get {
                return ResourceManager.GetString("tray_active_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   用紙名 を検索します。
        /// </summary>
        public static string tray_media_name_lbl {
            get {
                return ResourceManager.GetString("tray_media_name_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   No. を検索します。
        /// </summary>
        public static string tray_no_lbl {
            get {
                return ResourceManager.GetString("tray_no_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   加工形式 を検索します。
        /// </summary>
        public static string tray_paper_coat_lbl {
            get {
                return ResourceManager.GetString("tray_paper_coat_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   用紙色 を検索します。
        /// </summary>
        public static string tray_paper_color_lbl {
            get {
                return ResourceManager.GetString("tray_paper_color_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   繊維方向 を検索します。
        /// </summary>
        public static string tray_paper_grain_lbl {
            get {
                return ResourceManager.GetString("tray_paper_grain_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   穴有無 を検索します。
        /// </summary>
        public static string tray_paper_hole_lbl {
            get {
                return ResourceManager.GetString("tray_paper_hole_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   給紙順序 を検索します。
        /// </summary>
        public static string tray_paper_sequence_lbl {
            get {
                return ResourceManager.GetString("tray_paper_sequence_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サイズ を検索します。
        /// </summary>
        public static string tray_paper_size_lbl {
            get {
                return ResourceManager.GetString("tray_paper_size_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   インデックス付paperIndex の種類 を検索します。
        /// </summary>
        public static string tray_paper_tab_lbl {
            get {
                return ResourceManager.GetString("tray_paper_tab_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   用紙タイプ を検索します。
        /// </summary>
        public static string tray_paper_type_lbl {
            get {
                return ResourceManager.GetString("tray_paper_type_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   坪量 を検索します。
        /// </summary>
        public static string tray_paper_weight_lbl {
            get {
                return ResourceManager.GetString("tray_paper_weight_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   所属グループ を検索します。
        /// </summary>
        public static string usergrMgr_AffiliationGroup_column {
            get {
                return ResourceManager.GetString("usergrMgr_AffiliationGroup_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   グループ名 を検索します。
        /// </summary>
        public static string usergrMgr_grname_column {
            get {
                return ResourceManager.GetString("usergrMgr_grname_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   他ユーザーJob管理 を検索します。
        /// </summary>
        public static string usergrMgr_otherJob_column {
            get {
                return ResourceManager.GetString("usergrMgr_otherJob_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   本人Job管理 を検索します。
        /// </summary>
        public static string usergrMgr_ownJob_column {
            get {
                return ResourceManager.GetString("usergrMgr_ownJob_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   本体操作 を検索します。
        /// </summary>
        public static string usergrMgr_printerOperation_column {
            get {
                return ResourceManager.GetString("usergrMgr_printerOperation_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷操作 を検索します。
        /// </summary>
        public static string usergrMgr_printservice_column {
            get {
                return ResourceManager.GetString("usergrMgr_printservice_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   消耗品管理 を検索します。
        /// </summary>
        public static string usergrMgr_resourece_column {
            get {
                return ResourceManager.GetString("usergrMgr_resourece_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログサーバー管理 を検索します。
        /// </summary>
        public static string usergrMgr_server_column {
            get {
                return ResourceManager.GetString("usergrMgr_server_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   権限 を検索します。
        /// </summary>
        public static string userMgr_auth_column {
            get {
                return ResourceManager.GetString("userMgr_auth_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コメント を検索します。
        /// </summary>
        public static string userMgr_comment_column {
            get {
                return ResourceManager.GetString("userMgr_comment_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   名前 を検索します。
        /// </summary>
        public static string userMgr_name_column {
            get {
                return ResourceManager.GetString("userMgr_name_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   在籍 を検索します。
        /// </summary>
        public static string userTrc_prop_in {
            get {
                return ResourceManager.GetString("userTrc_prop_in", resourceCulture);
            }
        }
        
        /// <summary>
        ///   No を検索します。
        /// </summary>
        public static string userTrc_prop_No {
            get {
                return ResourceManager.GetString("userTrc_prop_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   退室 を検索します。
        /// </summary>
        public static string userTrc_prop_out {
            get {
                return ResourceManager.GetString("userTrc_prop_out", resourceCulture);
            }
        }

        public static string useSpTonerToSpotColor {
            get {
                return ResourceManager.GetString("useSpTonerToSpotColor", resourceCulture);
            }
        }


        /// <summary>
        ///   取得日時 を検索します。
        /// </summary>
        public static string versioninfo_datetime_column {
            get {
                return ResourceManager.GetString("versioninfo_datetime_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パッケージ を検索します。
        /// </summary>
        public static string versioninfo_package_column {
            get {
                return ResourceManager.GetString("versioninfo_package_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バージョン を検索します。
        /// </summary>
        public static string versioninfo_version_column {
            get {
                return ResourceManager.GetString("versioninfo_version_column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Dot を検索します。
        /// </summary>
        public static string Vertical_Position_dot {
            get {
                return ResourceManager.GetString("Vertical_Position_dot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   mm を検索します。
        /// </summary>
        public static string Vertical_Position_mm {
            get {
                return ResourceManager.GetString("Vertical_Position_mm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   許可 を検索します。
        /// </summary>
        public static string vpManager_accept {
            get {
                return ResourceManager.GetString("vpManager_accept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   名前 を検索します。
        /// </summary>
        public static string vpManager_name {
            get {
                return ResourceManager.GetString("vpManager_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プロセス を検索します。
        /// </summary>
        public static string vpManager_process {
            get {
                return ResourceManager.GetString("vpManager_process", resourceCulture);
            }
        }
        
        /// <summary>
        ///   テンプレート を検索します。
        /// </summary>
        public static string vpManager_template {
            get {
                return ResourceManager.GetString("vpManager_template", resourceCulture);
            }
        }
        
        /// <summary>
        ///   種類 を検索します。
        /// </summary>
        public static string vpManager_type {
            get {
                return ResourceManager.GetString("vpManager_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コメント を検索します。
        /// </summary>
        public static string vpSetting_comment {
            get {
                return ResourceManager.GetString("vpSetting_comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択 を検索します。
        /// </summary>
        public static string vpSetting_select {
            get {
                return ResourceManager.GetString("vpSetting_select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   白黒 を検索します。
        /// </summary>
        public static string Widget__monoPageCount {
            get {
                return ResourceManager.GetString("Widget__monoPageCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   白紙 を検索します。
        /// </summary>
        public static string Widget_blankPageCount {
            get {
                return ResourceManager.GetString("Widget_blankPageCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラー を検索します。
        /// </summary>
        public static string Widget_colorPageCount {
            get {
                return ResourceManager.GetString("Widget_colorPageCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   蛍光黄色 を検索します。
        /// </summary>
        public static string Widget_SPToner_CLR_PageCount {
            get {
                return ResourceManager.GetString("Widget_SPToner_CLR_PageCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   蛍光赤色 を検索します。
        /// </summary>
        public static string Widget_SPToner_CR_PageCount {
            get {
                return ResourceManager.GetString("Widget_SPToner_CR_PageCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   金二次色 を検索します。
        /// </summary>
        public static string Widget_SPToner_GLD_PageCount {
            get {
                return ResourceManager.GetString("Widget_SPToner_GLD_PageCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   蛍光ピンク色 を検索します。
        /// </summary>
        public static string Widget_SPToner_KP_PageCount {
            get {
                return ResourceManager.GetString("Widget_SPToner_KP_PageCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   蛍光紫色 を検索します。
        /// </summary>
        public static string Widget_SPToner_PA_PageCount {
            get {
                return ResourceManager.GetString("Widget_SPToner_PA_PageCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   蛍光銀色 を検索します。
        /// </summary>
        public static string Widget_SPToner_SLV_PageCount {
            get {
                return ResourceManager.GetString("Widget_SPToner_SLV_PageCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   蛍光白色 を検索します。
        /// </summary>
        public static string Widget_SPToner_WHT_PageCount {
            get {
                return ResourceManager.GetString("Widget_SPToner_WHT_PageCount", resourceCulture);
            }
        }
    }
}
