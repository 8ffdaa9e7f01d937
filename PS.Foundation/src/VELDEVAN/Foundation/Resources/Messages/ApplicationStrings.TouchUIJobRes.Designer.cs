namespace VELDEVAN.Foundation.Resources.Messages {
    /// <summary>
    ///   強く型付けされたリソース クラスです。文字列の検索などを行います。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder のクラスが
    // ResGen または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、ResGen を
    // /str オプションと共に実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class ApplicationStrings {

        /// <summary>
        ///オーバーライドされた場合、F/F 印刷装置のメインメニューにある印刷開始ボタンの表示テキストを取得します。
        ///    F/F 印刷装置のメインメニューにある印刷開始ボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_IpdsPrint_btn {
            get {
                return ResourceManager.GetString("TouchUI_IpdsPrint_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、「印刷開始」ボタンの表示テキストを取得します。
        ///    ショートカットボタン機能で使用する、「印刷開始」ボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_IPDSTemplateMgr_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_IPDSTemplateMgr_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ジョブ情報詳細ボタンの表示テキストを取得します。
        ///    ジョブ情報詳細画面で使用する、「詳細情報」ボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_JobInfoDetail_lbl {
            get {
                return ResourceManager.GetString("TouchUI_JobInfoDetail_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、「ジョブ情報表示」のタイトルの表示テキストを取得します。
        ///    ジョブ情報表示のタイトルを指します。
        ///</summary>
        public static string TouchUI_JobInformation_title {
            get {
                return ResourceManager.GetString("TouchUI_JobInformation_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、「ジョブ設定」のタイトルの表示テキストを取得します。
        ///    ジョブ設定のタイトルを指します。
        ///</summary>
        public static string TouchUI_JobInformation_Unfixed_lbl {
            get {
                return ResourceManager.GetString("TouchUI_JobInformation_Unfixed_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ジョブロード設定ボタンの表示テキストを取得します。
        ///    ショートカットボタン機能で使用する、ジョブロード設定ボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_JobLoad_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_JobLoad_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ジョブログボタンの表示テキストを取得します。
        ///    ジョブログボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_JobLog_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_JobLog_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ジョブ管理ボタンの表示テキストを取得します。
        ///    FFPressStarter のジョブ管理ボタンに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_JobManager_btn {
            get {
                return ResourceManager.GetString("TouchUI_JobManager_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ジョブ管理お気に入りの表示テキストを取得します。
        ///    FFPressStarter のジョブ管理お気に入りに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_JobManager_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_JobManager_favoriteBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ジョブ管理のタイトルを取得します。
        ///    FFPressStarter のジョブ管理に使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_JobManager_title {
            get {
                return ResourceManager.GetString("TouchUI_JobManager_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ジョブ名の表示テキストを取得します。
        ///    ジョブ名の表示テキストを指します。
        ///</summary>
        public static string TouchUI_JobName_lbl {
            get {
                return ResourceManager.GetString("TouchUI_JobName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、リソースコピーリソース名の表示テキストを取得します。
        ///    予約ジョブ管理のリソースコピー時に表示するリソース名の表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_copy_resource_name_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_copy_resource_name_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、リソースコピーリソースセット名の表示テキストを取得します。
        ///    予約ジョブ管理のリソースコピー時に表示するリソースセット名の表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_copy_resource_set_name_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_copy_resource_set_name_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号背景色の表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面で使用する、背景の色のテキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_pagination_background_color_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_background_color_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号背景の表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面で使用する、背景のラジオボタンのテキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_pagination_background_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_background_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号終了ページ説明の表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面で使用する、終了ページの説明テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_pagination_endpage_description1 {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_endpage_description1", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号終了ページ説明の表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面で使用する、終了ページの説明テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_pagination_endpage_description2 {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_endpage_description2", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号終了ページ説明の表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面で使用する、終了ページの説明テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_pagination_endpage_description3 {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_endpage_description3", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号終了ページの表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面で使用する、終了ページのラジオボタンのテキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_pagination_endpage_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_endpage_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号の色の表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面で使用する、ページ番号の色のテキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_pagination_fontcolor_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_fontcolor_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、フォント名の表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面で使用する、フォント名のテキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_pagination_fontname_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_fontname_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、フォントサイズの表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面で使用する、フォントサイズのテキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_pagination_fontsize_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_fontsize_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、全ページ番号挿入の表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面で使用する、全ページ番号の挿入するチェックボックスのテキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_pagination_insert_allpage_number_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_insert_allpage_number_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号画面後置文字列の表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面で使用する、後置文字列の表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_pagination_postset_string_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_postset_string_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号画面先置文字列の表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面で使用する、先置文字列の表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_pagination_preset_string_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_preset_string_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号の色の表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面で使用する、ページ番号の色の選択のラジオボタンのテキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_pagination_selectcolor_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_selectcolor_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号厚紙表の説明テキストを取得します。
        ///     ページ番号画面で使用する、厚紙表の説明テキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_jobRes_pagination_Side1_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_Side1_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号厚紙裏の説明テキストを取得します。
        ///     ページ番号画面で使用する、厚紙裏の説明テキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_jobRes_pagination_Side2_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_Side2_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号開始ページ番号の表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面で使用する、開始ページ番号の表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_pagination_startnumber_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_startnumber_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号終了ページの表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面で使用する、終了ページの説明テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_pagination_startpage_description {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_startpage_description", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号開始ページの表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面で使用する、開始ページのラジオボタンのテキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_pagination_startpage_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_startpage_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号透過の表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面で使用する、透過のラジオボタンのテキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_pagination_transparent_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_transparent_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、リソースコメントの表示テキストを取得します。
        ///    予約ジョブ管理のリソースコメントに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_resource_comment_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_comment_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、リソースコピーボタンの表示テキストを取得します。
        ///    予約ジョブ管理のリソースコピーに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_resource_copy_btn_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_copy_btn_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、予約ジョブ管理のリソースコピーに使用する表示テキストを取得します。
        ///    予約ジョブ管理のリソースコピーに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_resource_copy_destination_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_copy_destination_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、予約ジョブ管理のリソースコピーに使用する表示テキストを取得します。
        ///    予約ジョブ管理のリソースコピーに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_resource_copy_source_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_copy_source_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、リソース件数の表示テキストを取得します。
        ///    予約ジョブ管理のリソース件数に使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_resource_count_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_count_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、リソース削除ボタンの表示テキストを取得します。
        ///    予約ジョブ管理のリソース削除に使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_resource_delete_btn_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_delete_btn_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、リソース編集ボタンの表示テキストを取得します。
        ///    予約ジョブ管理のリソース編集に使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_resource_edit_btn_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_edit_btn_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、リソースエクスポートボタンの表示テキストを取得します。
        ///    予約ジョブ管理のリソースエクスポートに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_resource_export_btn_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_export_btn_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、リソースインポートボタンの表示テキストを取得します。
        ///    予約ジョブ管理のリソースインポートに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_resource_import_btn_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_import_btn_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、リソース名の表示テキストを取得します。
        ///    予約ジョブ管理のリソース名に使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_resource_name_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_name_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、リソース新規ボタンの表示テキストを取得します。
        ///    予約ジョブ管理のリソース新規に使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_resource_new_btn_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_new_btn_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、リソース再ディスパッチボタンの表示テキストを取得します。
        ///    予約ジョブ管理のリソース再ディスパッチに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_resource_redisp_btn_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_redisp_btn_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、リソース参照ボタンの表示テキストを取得します。
        ///    予約ジョブ管理のリソース参照に使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_resource_refer_btn_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_refer_btn_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、リソースサンプルボタンの表示テキストを取得します。
        ///    予約ジョブ管理のリソースサンプルに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_resource_sample_btn_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_sample_btn_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、リソース情報表示役物エクスポートの表示テキストを取得します。
        ///    予約ジョブ管理のリソース情報表示にファイル選択処理時所表示する図のファイル選択に使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_select_export_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_select_export_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、リソース情報表示ファイル名の表示テキストを取得します。
        ///    予約ジョブ管理のリソース情報表示にファイル選択処理時所表示する図のファイル選択に使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_select_filename_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_select_filename_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、リソース情報表示役物インポートの表示テキストを取得します。
        ///    予約ジョブ管理のリソース情報表示にファイル選択処理時所表示する図のファイル選択に使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_select_import_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_select_import_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、予約ジョブ管理のテンプレート選択に使用する表示テキストを取得します。
        ///    予約ジョブ管理のテンプレート選択に使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_jobRes_templateSelect_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_templateSelect_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、予約ジョブ管理ボタンの表示テキストを取得します。
        ///    FFPressStarter の予約ジョブ管理ボタンに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_JobResource_btn {
            get {
                return ResourceManager.GetString("TouchUI_JobResource_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、予約ジョブ管理お気に入りの表示テキストを取得します。
        ///    FFPressStarter の予約ジョブ管理お気に入りに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_JobResource_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_JobResource_favoriteBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、予約ジョブ管理のタイトルを取得します。
        ///    FFPressStarter の予約ジョブ管理に使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_JobResource_title {
            get {
                return ResourceManager.GetString("TouchUI_JobResource_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、予約ジョブ管理のタイトルを取得します。
        ///    FFPressStarter の予約ジョブ管理に使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_JobResourceManager_title {
            get {
                return ResourceManager.GetString("TouchUI_JobResourceManager_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、LCDSリソースボタンの表示テキストを取得します。
        ///    ショートカットボタン機能で使用する、LCDSリソースボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_LCDSResource_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_LCDSResource_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、論理プリンターボタンの表示テキストを取得します。
        ///    ショートカットボタン機能で使用する、論理プリンターボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_LogicalPrinter_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_LogicalPrinter_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、用紙乾燥機電源の表示テキストを取得します。
        ///    メインメニューの用紙乾燥機使用状態表示について、使用しないときのテキストを指します。
        ///</summary>
        public static string TouchUI_Main_Dryer_Power {
            get {
                return ResourceManager.GetString("TouchUI_Main_Dryer_Power", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、保守ボタンの表示テキストを取得します。
        ///    メンテナンスのボタン表示テキストを指します。
        ///</summary>
        public static string TouchUI_Maintenance_btn {
            get {
                return ResourceManager.GetString("TouchUI_Maintenance_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、メンテナンスお気に入りのボタンの表示テキストを取得します。
        ///    メンテナンスのお気に入りのボタン表示テキストを指します。
        ///</summary>
        public static string TouchUI_Maintenance_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_Maintenance_favoriteBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、メンテナンスボタンの表示テキストを取得します。
        ///    ショートカットボタン機能で使用する、メンテナンスボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_Maintenance_ShortCut_btn {
            get {
                return ResourceManager.GetString("TouchUI_Maintenance_ShortCut_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、メンテナンスボタンの表示テキストを取得します。
        ///    ショートカットボタン機能で使用する、メンテナンスボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_Maintenance_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_Maintenance_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、メンテナンスのタイトルを取得します。
        ///    メンテナンスのタイトルを指します。
        ///</summary>
        public static string TouchUI_Maintenance_title {
            get {
                return ResourceManager.GetString("TouchUI_Maintenance_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、印刷後処理紙残量_用紙終端警告の設定有効のチェックボックスの表示テキストを取得します。
        ///     印刷後処理紙残量_用紙終端警告ウィンドウの設定チェックボックスに使用するテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_Max_Post_Paperwarning_Setting_chk {
            get {
                return ResourceManager.GetString("TouchUI_Max_Post_Paperwarning_Setting_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、色チェックマーク印刷の表示テキストを取得します。
        ///     色チェックマーク印刷タブで使用する、色チェックマーク印刷のラベルテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_bCheckCodePrint {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_bCheckCodePrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、色チェックマーク印刷横方向位置の表示テキストを取得します。
        ///     色チェックマーク印刷タブで使用する、色チェックマーク印刷横方向位置のラジオボタンのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_CheckCode_HorizonPos {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_CheckCode_HorizonPos", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、色チェックマーク印刷内側の表示テキストを取得します。
        ///     色チェックマーク印刷タブで使用する、色チェックマーク印刷内側のラジオボタンのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_CheckCode_Inside {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_CheckCode_Inside", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、色チェックマーク印刷使用しないの表示テキストを取得します。
        ///     色チェックマーク印刷タブで使用する、使用しないのラジオボタンのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_CheckCode_NotUse {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_CheckCode_NotUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、色チェックマーク印刷外側の表示テキストを取得します。
        ///     色チェックマーク印刷タブで使用する、色チェックマーク印刷外側のラジオボタンのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_CheckCode_Outside {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_CheckCode_Outside", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、色チェックマーク印刷外側(幅Ｍ)基準の表示テキストを取得します。
        ///     色チェックマーク印刷タブで使用する、色チェックマーク印刷外側(幅Ｍ)基準のラジオボタンのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_CheckCode_OutsideEqual {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_CheckCode_OutsideEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、色チェックマーク印刷単位の表示テキストを取得します。
        ///     色チェックマーク印刷タブで使用する、色チェックマーク印刷単位のラベルテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_CheckCode_Unit {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_CheckCode_Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、色チェックマーク印刷使用するの表示テキストを取得します。
        ///     色チェックマーク印刷タブで使用する、使用するのラジオボタンのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_CheckCode_Use {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_CheckCode_Use", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、色チェックマーク印刷縦方向位置の表示テキストを取得します。
        ///     色チェックマーク印刷タブで使用する、色チェックマーク印刷縦方向位置のラジオボタンのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_CheckCode_VerticlePos {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_CheckCode_VerticlePos", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、転送の表示テキストを取得します。
        ///     色チェックマーク印刷タブ・ページ番号印刷タブで使用する、転送のチェックボックスのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_Forwarding {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_Forwarding", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、創刊号選択ラベルの表示テキストを取得します。
        ///     媒体のタブ切り替えのボタンで使用する、創刊号選択ボタンのテキストを指します。
        ///</summary>
        public static string TouchUI_MediaLib_lbl_CueSignalSelect {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_lbl_CueSignalSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、インドラベルの表示テキストを取得します。
        ///     媒体のタブ切り替えのボタンで使用する、インドラベルのボタンのテキストを指します。
        ///</summary>
        public static string TouchUI_MediaLib_lbl_InkSeparatorPage {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_lbl_InkSeparatorPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、転送部数設定ラベルの表示テキストを取得します。
        ///     移動ページ登録画面で使用する、「転送部数設定」のラベルテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_lbl_SetSheetNum {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_lbl_SetSheetNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号横方向位置の表示テキストを取得します。
        ///     ページ番号印刷タブで使用する、ページ番号横方向位置のラジオボタンのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_PageNo_HorizonPos {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_PageNo_HorizonPos", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号内側の表示テキストを取得します。
        ///     ページ番号印刷タブで使用する、ページ番号内側のラジオボタンのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_PageNo_Inside {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_PageNo_Inside", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号印刷使用しないの表示テキストを取得します。
        ///     ページ番号印刷タブで使用する、使用しないのラジオボタンのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_PageNo_NotUse {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_PageNo_NotUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号外側の表示テキストを取得します。
        ///     ページ番号印刷タブで使用する、ページ番号外側のラジオボタンのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_PageNo_Outside {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_PageNo_Outside", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号外側(幅Ｍ)基準の表示テキストを取得します。
        ///     ページ番号印刷タブで使用する、ページ番号外側(幅Ｍ)基準のラジオボタンのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_PageNo_OutsideEqual {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_PageNo_OutsideEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号印刷単位の表示テキストを取得します。
        ///     ページ番号印刷タブで使用する、ページ番号印刷単位のラベルテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_PageNo_Unit {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_PageNo_Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号印刷使用するの表示テキストを取得します。
        ///     ページ番号印刷タブで使用する、使用するのラジオボタンのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_PageNo_Use {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_PageNo_Use", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号縦方向位置の表示テキストを取得します。
        ///     ページ番号印刷タブで使用する、ページ番号縦方向位置のラジオボタンのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_PageNo_VerticlePos {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_PageNo_VerticlePos", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、トンボ印刷横方向位置の表示テキストを取得します。
        ///     トンボ印刷タブで使用する、トンボ印刷横方向位置のラジオボタンのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_TomboMark_HorizonPos {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_TomboMark_HorizonPos", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、トンボ印刷内側の表示テキストを取得します。
        ///     トンボ印刷タブで使用する、トンボ印刷内側のラジオボタンのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_TomboMark_Inside {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_TomboMark_Inside", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、トンボ印刷外側の表示テキストを取得します。
        ///     トンボ印刷タブで使用する、トンボ印刷外側のラジオボタンのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_TomboMark_Outside {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_TomboMark_Outside", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、トンボ印刷外側(幅Ｍ)基準の表示テキストを取得します。
        ///     トンボ印刷タブで使用する、トンボ印刷外側(幅Ｍ)基準のラジオボタンのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_TomboMark_OutsideEqual {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_TomboMark_OutsideEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、トンボ印刷単位の表示テキストを取得します。
        ///     トンボ印刷タブで使用する、トンボ印刷単位のラベルテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_TomboMark_Unit {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_TomboMark_Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、トンボ印刷縦方向位置の表示テキストを取得します。
        ///     トンボ印刷タブで使用する、トンボ印刷縦方向位置のラジオボタンのテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_MediaLib_TomboMark_VerticlePos {
            get {
                return ResourceManager.GetString("TouchUI_MediaLib_TomboMark_VerticlePos", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、メニューボタン（▲）の表示テキストを取得します。
        ///    ボタンを押すとメニューボタンを隠します。
        ///</summary>
        public static string TouchUI_MenuButton {
            get {
                return ResourceManager.GetString("TouchUI_MenuButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、閉じるボタンの表示テキストを取得します。
        ///    メニュー画面での閉じるボタンに使用する文字列を指します。
        ///</summary>
        public static string TouchUI_MenuClose_btn {
            get {
                return ResourceManager.GetString("TouchUI_MenuClose_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、メッセージ表示無効メッセージの表示テキストを取得します。
        ///    メッセージ表示ガイドメッセージにメッセージ表示を無効にしたときのメッセージを指します。
        ///</summary>
        public static string TouchUI_MessageSetting_Disable {
            get {
                return ResourceManager.GetString("TouchUI_MessageSetting_Disable", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、表示無効ボタンの表示テキストを取得します。
        ///    メッセージ表示ガイドでメッセージ表示を無効にするためのボタンの文字列を指します。
        ///</summary>
        public static string TouchUI_MessageSetting_Disable_btn {
            get {
                return ResourceManager.GetString("TouchUI_MessageSetting_Disable_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、メッセージ表示有効メッセージの表示テキストを取得します。
        ///    メッセージ表示ガイドメッセージにメッセージ表示を有効にしたときのメッセージを指します。
        ///</summary>
        public static string TouchUI_MessageSetting_Enable {
            get {
                return ResourceManager.GetString("TouchUI_MessageSetting_Enable", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、表示有効ボタンの表示テキストを取得します。
        ///    メッセージ表示ガイドでメッセージ表示を有効にするためのボタンの文字列を指します。
        ///</summary>
        public static string TouchUI_MessageSetting_Enable_btn {
            get {
                return ResourceManager.GetString("TouchUI_MessageSetting_Enable_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、印刷後処理設定変更のタイトルを取得します。
        ///    印刷後処理設定の変更ボタンのタイトルを指します。
        ///</summary>
        public static string TouchUI_ModifyPostProc_title {
            get {
                return ResourceManager.GetString("TouchUI_ModifyPostProc_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、モニターボタンの表示テキストを取得します。
        ///    ショートカットボタン機能で使用する、モニターボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_Monitor_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_Monitor_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、モーターボタンの表示テキストを取得します。
        ///    ショートカットボタン機能で使用する、モータードボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_Motor_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_Motor_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、通常の表示テキストを取得します。
        ///    PRISMAsyncスケジューラ連携時のメッセージで使用する通常のテキストを指します。
        ///</summary>
        public static string TouchUI_Normal {
            get {
                return ResourceManager.GetString("TouchUI_Normal", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、出力ボタンの表示テキストを取得します。
        ///    ショートカットボタン機能で使用する、出力ボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_Output_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_Output_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、出力プロファイル機能ボタンの表示テキストを取得します。
        ///    ショートカットボタン機能で使用する、出力プロファイル機能ボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_OutputProfile_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_OutputProfile_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、リソースコピー画面のタイトルの表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面でリソースコピー画面のタイトルを指します。
        ///</summary>
        public static string TouchUI_Pagination_Resource_Copy_title {
            get {
                return ResourceManager.GetString("TouchUI_Pagination_Resource_Copy_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号編集画面のタイトルの表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面でページ番号編集画面のタイトルを指します。
        ///</summary>
        public static string TouchUI_Pagination_Resource_Edit_title {
            get {
                return ResourceManager.GetString("TouchUI_Pagination_Resource_Edit_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、エクスポート画面のタイトルの表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面でエクスポート画面のタイトルを指します。
        ///</summary>
        public static string TouchUI_Pagination_Resource_Export_title {
            get {
                return ResourceManager.GetString("TouchUI_Pagination_Resource_Export_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、インポート画面のタイトルの表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面でインポート画面のタイトルを指します。
        ///</summary>
        public static string TouchUI_Pagination_Resource_Import_title {
            get {
                return ResourceManager.GetString("TouchUI_Pagination_Resource_Import_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、新規画面のタイトルの表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面で新規画面のタイトルを指します。
        ///</summary>
        public static string TouchUI_Pagination_Resource_New_title {
            get {
                return ResourceManager.GetString("TouchUI_Pagination_Resource_New_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、参照画面のタイトルの表示テキストを取得します。
        ///    予約ジョブ管理のページ番号画面で参照画面のタイトルを指します。
        ///</summary>
        public static string TouchUI_Pagination_Resource_Reference_title {
            get {
                return ResourceManager.GetString("TouchUI_Pagination_Resource_Reference_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ページ番号ボタンの表示テキストを取得します。
        ///    ショートカットボタン機能で使用する、ページ番号ボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_Pagination_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_Pagination_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、給紙システム情報詳細ボタンの表示テキストを取得します。
        ///    ショートカットボタン機能で使用する、給紙システム情報詳細ボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_PaperFeedSetting_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_PaperFeedSetting_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、用紙情報のタイトルの表示テキストを取得します。
        ///    用紙情報表示画面上部のタイトルに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PaperInformation_title {
            get {
                return ResourceManager.GetString("TouchUI_PaperInformation_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、紙詰まり表示テキストを取得します。
        ///    メインメニューの紙詰まりラベルに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PaperJoint_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PaperJoint_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、印刷搬送しないの表示テキストを取得します。
        ///    設定情報画面の「給紙システム情報」、「印刷後処理」の紙詰まり検出したときの搬送動作のチェックボックステキストチェックボックスの設定に使用する文字列を指します。
        ///</summary>
        public static string TouchUI_PaperJoint_StopTransport_chk {
            get {
                return ResourceManager.GetString("TouchUI_PaperJoint_StopTransport_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、紙詰まり現在位置表示の表示テキストを取得します。
        ///    紙詰まり位置表示画面名.csで使用する画面上部のタイトル表示テキストを指します。
        ///</summary>
        public static string TouchUI_PaperJointCurrentDistance_title {
            get {
                return ResourceManager.GetString("TouchUI_PaperJointCurrentDistance_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、紙詰まり情報のタイトルの表示テキストを取得します。
        ///    紙詰まり情報表示画面上部のタイトルに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PaperJointPassing_title {
            get {
                return ResourceManager.GetString("TouchUI_PaperJointPassing_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、紙詰まり検出距離詳細画面の設定ボタンの表示テキストを取得します。
        ///     紙詰まり検出距離詳細画面にある設定ボタンに使用する文字列を指します。
        ///</summary>
        public static string TouchUI_PaperJointPassingDistance_Setting_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PaperJointPassingDistance_Setting_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、紙詰まり検出距離のタイトルの表示テキストを取得します。
        ///    紙詰まり検出距離詳細画面上部のタイトルに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PaperJointPassingDistance_title {
            get {
                return ResourceManager.GetString("TouchUI_PaperJointPassingDistance_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、「紙詰まり時の搬送」ネットの表示テキストを取得します。
        ///    設定情報画面の「給紙システム情報」、「印刷後処理」の紙詰まり検出したときの搬送動作のネットタイトルの設定に使用する文字列を指します。
        ///</summary>
        public static string TouchUI_PaperJointPassingSetting_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PaperJointPassingSetting_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、用紙名表示テキストを取得します。
        ///     用紙名に使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PaperName_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PaperName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、用紙搬送路長設定保護のタイトルの表示テキストを取得します。
        ///    ショートカットボタン機能で使用する、用紙搬送路長設定保護のタイトルの表示テキストを指します。
        ///</summary>
        public static string TouchUI_PaperPathLength_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_PaperPathLength_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、「用紙挿入」ボタンの表示テキストを取得します。
        ///    ショートカットボタン機能で使用する、「用紙挿入」ボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_PaperSet_btn {
            get {
                return ResourceManager.GetString("TouchUI_PaperSet_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、用紙設定ボタンの表示テキストを取得します。
        ///    ショートカットボタン機能で使用する、用紙設定ボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_PaperSetting_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_PaperSetting_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、切断検出設定の設定ボタンの表示テキストを取得します。
        ///    設定情報画面の「給紙システム情報」、「印刷後処理」の切断検出設定の設定ボタンに使用する文字列を指します。
        ///</summary>
        public static string TouchUI_PaperSlice_StopTransport_chk {
            get {
                return ResourceManager.GetString("TouchUI_PaperSlice_StopTransport_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、用紙種別表示テキストを取得します。
        ///     用紙種別に使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PaperType {
            get {
                return ResourceManager.GetString("TouchUI_PaperType", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、用紙使用枚数ラベルの表示テキストを取得します。
        ///    用紙使用枚数ラベルを指します。
        ///</summary>
        public static string TouchUI_PaperUsageCounter_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PaperUsageCounter_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、用紙使用状態リセットボタンの表示テキストを取得します。
        ///    用紙使用状態リセットボタンに使用する文字列を指します。
        ///</summary>
        public static string TouchUI_PaperUsageCounter_Reset_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PaperUsageCounter_Reset_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、「用紙使用状態」タイトルの表示テキストを取得します。
        ///    「用紙使用状態」タイトルで使用する文字列を指します。
        ///</summary>
        public static string TouchUI_PaperUsageCounter_title {
            get {
                return ResourceManager.GetString("TouchUI_PaperUsageCounter_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、「用紙使用状態」タイトルの表示テキストを取得します。
        ///    「用紙使用状態」タイトルで使用する文字列を指します。
        ///</summary>
        public static string TouchUI_PaperUsageCounter_title_HB {
            get {
                return ResourceManager.GetString("TouchUI_PaperUsageCounter_title_HB", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、用紙使用枚数(累積)ラベルの表示テキストを取得します。
        ///    用紙使用枚数(累積)ラベルを指します。
        ///</summary>
        public static string TouchUI_PaperUsageCounterTotal_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PaperUsageCounterTotal_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、[基準長設定]のネットタイトルの表示テキストを取得します。
        ///     ネットタイトル文字列に使用する文字列を指します。
        ///</summary>
        public static string TouchUI_PasLength_Setting {
            get {
                return ResourceManager.GetString("TouchUI_PasLength_Setting", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、「本体バックアップ電池低下」の表示テキストを取得します。
        ///    本体バックアップ電池低下リセットボタンに使用する文字列を指します。
        ///</summary>
        public static string TouchUI_PCPU_battery_down {
            get {
                return ResourceManager.GetString("TouchUI_PCPU_battery_down", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、「制御部バックアップ電池低下」の表示テキストを取得します。
        ///    制御部バックアップ電池低下リセットボタンに使用する文字列を指します。
        ///</summary>
        public static string TouchUI_PLC_battery_down {
            get {
                return ResourceManager.GetString("TouchUI_PLC_battery_down", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、位置設定表示テキストを取得します。
        ///    位置設定表示を指します。
        ///</summary>
        public static string TouchUI_Position_title {
            get {
                return ResourceManager.GetString("TouchUI_Position_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、位置調整ボタンの表示テキストを取得します。
        ///    背景のボタン表示テキストを指します。
        ///</summary>
        public static string TouchUI_PositionAdjust_ShortCut_Title {
            get {
                return ResourceManager.GetString("TouchUI_PositionAdjust_ShortCut_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、印刷後処理紙残量_用紙終端警告対象のチェックボックスの表示テキストを取得します。
        ///     印刷後処理紙残量_用紙終端警告ウィンドウの設定チェックボックスに使用するテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_Post_Processing_Setting_chk {
            get {
                return ResourceManager.GetString("TouchUI_Post_Processing_Setting_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、印刷後処理対象の表示テキストを取得します。
        ///     印刷後処理紙残量_用紙終端警告ウィンドウの設定チェックボックスに使用するテキストを記述するローカライズに関連する表示テキストを検索します。 
        ///</summary>
        public static string TouchUI_Post_Processing_Setting_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Post_Processing_Setting_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、印刷後処理＿紙詰まり検出距離ネット設定タイトルの表示テキストを取得します。
        ///    設定情報画面の「給紙システム情報」、「印刷後処理」の紙詰まり検出したときの搬送動作のネットタイトルの設定に使用する文字列を指します。
        ///</summary>
        public static string TouchUI_PostPress_PasLength {
            get {
                return ResourceManager.GetString("TouchUI_PostPress_PasLength", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、印刷後処理＿紙詰まり検出距離範囲説明W.S.M位置までの範囲内で指定の表示テキストを取得します。
        ///    設定情報画面の「給紙システム情報」、「印刷後処理」の紙詰まり検出したときの搬送動作のネットタイトルの設定に使用する文字列を指します。
        ///</summary>
        public static string TouchUI_PostPress_PasLength_Range {
            get {
                return ResourceManager.GetString("TouchUI_PostPress_PasLength_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、用紙名表示テキストを取得します。
        ///     印刷後処理メイン画面に表示するAPS情報の用紙名帯に使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PostProc_aps_btn {
            get {
                return ResourceManager.GetString("TouchUI_PostProc_aps_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、状態表示テキストを取得します。
        ///     印刷後処理タブの「状態」ラベルに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PostProc_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PostProc_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、用紙名表示テキストを取得します。
        ///     印刷後処理メイン画面に表示するMAPZ情報の用紙名帯に使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PostProc_mapz_btn {
            get {
                return ResourceManager.GetString("TouchUI_PostProc_mapz_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、印刷後処理表示テキストを取得します。
        ///     印刷後処理タブに表示するボタンに使用する印刷後処理装置の表示テキストを指します。
        ///</summary>
        public static string TouchUI_PostProc_postproc_btn {
            get {
                return ResourceManager.GetString("TouchUI_PostProc_postproc_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、印刷後処理装置未接続のメッセージの表示テキストを取得します。
        ///    メインメニュー画面の印刷後処理・搬送制御部使用時に表示する文字列を指します。
        ///</summary>
        public static string TouchUI_PostProc_ppu_not_connect_btn {
            get {
                return ResourceManager.GetString("TouchUI_PostProc_ppu_not_connect_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、搬送制御部の準備できていないジャムのメッセージの表示テキストを取得します。
        ///    メインメニュー画面の印刷後処理・搬送制御部使用時に表示する文字列を指します。
        ///</summary>
        public static string TouchUI_PostProc_ppu_not_prepare_btn {
            get {
                return ResourceManager.GetString("TouchUI_PostProc_ppu_not_prepare_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、印刷後処理装置接続中のメッセージの表示テキストを取得します。
        ///    メインメニュー画面の印刷後処理・搬送制御部使用時に表示する文字列を指します。
        ///</summary>
        public static string TouchUI_PostProc_ppu_stop_btn {
            get {
                return ResourceManager.GetString("TouchUI_PostProc_ppu_stop_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、Aｐｒ表示テキストを取得します。
        ///    印刷後処理装置のボタンラベルに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PostProccesor_Apr_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PostProccesor_Apr_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、Ａｐｓ表示テキストを取得します。
        ///    印刷後処理装置のボタンラベルに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PostProccesor_Aps_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PostProccesor_Aps_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、Ｍａｐｚ表示テキストを取得します。
        ///    印刷後処理装置のボタンラベルに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PostProccesor_Mapz_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PostProccesor_Mapz_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、搬送制御部表示テキストを取得します。
        ///    印刷後処理装置のボタンラベルに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PostProccesor_Ppu_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PostProccesor_Ppu_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、次表示テキストを取得します。
        ///    印刷後処理画面に表示する用紙情報のラベルテキストとして使用する文字列を指します。
        ///</summary>
        public static string TouchUI_PostProccesor_PpuApr_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PostProccesor_PpuApr_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、処表示テキストを取得します。
        ///    印刷後処理画面に表示する用紙情報のラベルテキストとして使用する文字列を指します。
        ///</summary>
        public static string TouchUI_PostProccesor_PpuAps_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PostProccesor_PpuAps_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、処表示テキストを取得します。
        ///    印刷後処理画面に表示する用紙情報のラベルテキストとして使用する文字列を指します。
        ///</summary>
        public static string TouchUI_PostProccesor_PpuMapz_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PostProccesor_PpuMapz_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、現在ロール外径表示テキストを取得します。
        ///    ロール外径設定警告ダイアログの現在のロール外径入力枠に使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PostProcCurrentRollDiameter_title {
            get {
                return ResourceManager.GetString("TouchUI_PostProcCurrentRollDiameter_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、印刷後処理表示テキストを取得します。
        ///    情報選択ダイアログで使用する、「印刷後処理」ボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_PostProcessor_title {
            get {
                return ResourceManager.GetString("TouchUI_PostProcessor_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、印刷後処理のタイトルの表示テキストを取得します。
        ///    情報選択ダイアログで使用する、「印刷後処理」ボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_PostProcessorInformationDialog_title {
            get {
                return ResourceManager.GetString("TouchUI_PostProcessorInformationDialog_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ロール外径範囲警告表示テキストを取得します。
        ///    ロール外径設定警告ダイアログの設定値が範囲外の場合に使用描く表示テキストを指します。
        ///</summary>
        public static string TouchUI_PostProcWarningRollDiameter_title {
            get {
                return ResourceManager.GetString("TouchUI_PostProcWarningRollDiameter_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、送り出し動作部表示テキストを取得します。
        ///    メイン画面の用紙情報在新規用紙挿入時のタイトルに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PowerActivation_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PowerActivation_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、電源投入/切断表示テキストを取得します。
        ///    本体・搬送制御部使用時のボタン表示を指します。
        ///</summary>
        public static string TouchUI_PowerOff {
            get {
                return ResourceManager.GetString("TouchUI_PowerOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、全連動表示テキストを取得します。
        ///    PRISMAsyncスケジューラ連動の選択肢表示テキストを指します。
        ///</summary>
        public static string TouchUI_PowerOff_All {
            get {
                return ResourceManager.GetString("TouchUI_PowerOff_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、電源OFF表示テキストを取得します。
        ///    本体+印刷後処理装置の電源OFFボタンに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PowerOff_btn {
            get {
                return ResourceManager.GetString("TouchUI_PowerOff_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、電源OFF表示テキストを取得します。
        ///    本体+印刷後処理装置の電源OFFボタンに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PowerOff_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PowerOff_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、本体のみ表示テキストを取得します。
        ///    PRISMAsyncスケジューラ連動の選択肢表示テキストを指します。
        ///</summary>
        public static string TouchUI_PowerOff_PrinterOnly {
            get {
                return ResourceManager.GetString("TouchUI_PowerOff_PrinterOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、「プレ乾燥機」の表示テキストを取得します。
        ///     プレ乾燥機情報に使用する文字列を指します。
        ///</summary>
        public static string TouchUI_PreDryer_title {
            get {
                return ResourceManager.GetString("TouchUI_PreDryer_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、現在ロール外径表示テキストを取得します。
        ///    ロール外径設定警告ダイアログの現在のロール外径入力枠に使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PreProcCurrentRollDiameter_title {
            get {
                return ResourceManager.GetString("TouchUI_PreProcCurrentRollDiameter_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、プレ処理表示テキストを取得します。
        ///    情報選択ダイアログで使用する、「プレ処理」ボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_PreProcessor_title {
            get {
                return ResourceManager.GetString("TouchUI_PreProcessor_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、プレ処理のタイトルの表示テキストを取得します。
        ///    情報選択ダイアログで使用する、「プレ処理」ボタンの表示テキストを指します。
        ///</summary>
        public static string TouchUI_PreProcessorInformationDialog_title {
            get {
                return ResourceManager.GetString("TouchUI_PreProcessorInformationDialog_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ロール外径範囲警告表示テキストを取得します。
        ///    ロール外径設定警告ダイアログの設定値が範囲外の場合に使用描く表示テキストを指します。
        ///</summary>
        public static string TouchUI_PreProcWarningRollDiameter_title {
            get {
                return ResourceManager.GetString("TouchUI_PreProcWarningRollDiameter_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、圧利用設定表示テキストを取得します。
        ///     圧力単位コンボボックスに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PressureStatus_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PressureStatus_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、圧単位表示テキストを取得します。
        ///     圧力単位コンボボックスに使用する表示テキストを指します。
        ///</summary>
        public static string TouchUI_PressureUnit_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PressureUnit_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///オーバーライドされた場合、ロール外径設定予の表示テキストを取得します。
        ///    ロール外径設定警告ダイアログの設定\nになったに使用写真文字列を指します。
        ///</summary>
        public static string TouchUI_PrevProc_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PrevProc_lbl", resourceCulture);
            }
        }
    }
}
