namespace VELDEVAN.Foundation.Resources.Messages {
    
    
    public partial class ApplicationStrings {
        
        /// <summary>
        ///   カラー キャリブレーション ファイルを表示検索します。
        /// </summary>
        public static string shortcutBar_colorCalibTarget_text {
            get {
                return ResourceManager.GetString("shortcutBar_colorCalibTarget_text", resourceCulture);
            }
        }

        /// <summary>
        ///   カラー管理設定を表示検索します。
        /// </summary>
        public static string shortcutBar_colorCms_text {
            get {
                return ResourceManager.GetString("shortcutBar_colorCms_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色変換を表示検索します。
        /// </summary>
        public static string shortcutBar_ColorReplace_text {
            get {
                return ResourceManager.GetString("shortcutBar_ColorReplace_text", resourceCulture);
            }
        }

        /// <summary>
        ///   特色品質変換を表示検索します。
        /// </summary>
        public static string shortcutBar_ColorReplaceQuality_text {
            get {
                return ResourceManager.GetString("shortcutBar_ColorReplaceQuality_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラーリソースを表示検索します。
        /// </summary>
        public static string shortcutBar_ColorResource_text {
            get {
                return ResourceManager.GetString("shortcutBar_ColorResource_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色カラー管理 を表示検索します。
        /// </summary>
        public static string shortcutBar_colorSpot_text {
            get {
                return ResourceManager.GetString("shortcutBar_colorSpot_text", resourceCulture);
            }
        }

        /// <summary>
        ///   コンソールを表示検索します。
        /// </summary>
        public static string shortcutBar_console_text {
            get {
                return ResourceManager.GetString("shortcutBar_console_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   よく使う操作を表示検索します。
        /// </summary>
        public static string shortcutBar_customize_btn {
            get {
                return ResourceManager.GetString("shortcutBar_customize_btn", resourceCulture);
            }
        }

        public static string shortcutBar_customize_title {
            get {
                return ResourceManager.GetString("shortcutBar_customize_title", resourceCulture);
            }
        }

        /// <summary>
        ///   濃度調整を表示検索します。
        /// </summary>
        public static string shortcutBar_DensityAdjust_text {
            get {
                return ResourceManager.GetString("shortcutBar_DensityAdjust_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   編集を表示検索します。
        /// </summary>
        public static string shortcutBar_Edit_text {
            get {
                return ResourceManager.GetString("shortcutBar_Edit_text", resourceCulture);
            }
        }

        /// <summary>
        ///   編集終了 を表示検索します。
        /// </summary>
        public static string shortcutBar_Edit_text_Close {
            get {
                return ResourceManager.GetString("shortcutBar_Edit_text_Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ショートカットツールバー_Expander_text_値 を表示検索します。
        /// </summary>
        public static string shortcutBar_Expander_text {
            get {
                return ResourceManager.GetString("shortcutBar_Expander_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FIMPテンプレートを表示検索します。
        /// </summary>
        public static string shortcutBar_FIMPTemplate_text {
            get {
                return ResourceManager.GetString("shortcutBar_FIMPTemplate_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gateway を表示検索します。
        /// </summary>
        public static string shortcutBar_gateway_text {
            get {
                return ResourceManager.GetString("shortcutBar_gateway_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アイコンが見えます を表示検索します。
        /// </summary>
        public static string shortcutBar_iconVisible_text {
            get {
                return ResourceManager.GetString("shortcutBar_iconVisible_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPDSテンプレートを表示検索します。
        /// </summary>
        public static string shortcutBar_ipdsTemplate_text {
            get {
                return ResourceManager.GetString("shortcutBar_ipdsTemplate_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   AFPDSジョブを表示検索します。
        /// </summary>
        public static string shortcutBar_jobAFPDS_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobAFPDS_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認証ジョブを表示検索します。
        /// </summary>
        public static string shortcutBar_jobAuth_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobAuth_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バックグラウンドジョブを表示検索します。
        /// </summary>
        public static string shortcutBar_jobBackground_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobBackground_text", resourceCulture);
            }
        }
        
        public static string shortcutBar_JobCustomImposition_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobCustomImposition_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォームジョブを表示検索します。
        /// </summary>
        public static string shortcutBar_JobForm_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobForm_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   履歴管理を表示検索します。
        /// </summary>
        public static string shortcutBar_jobHistory_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobHistory_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   面付けジョブ を表示検索します。
        /// </summary>
        public static string shortcutBar_jobImposition_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobImposition_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPDSジョブ を表示検索します。
        /// </summary>
        public static string shortcutBar_jobIPDS_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobIPDS_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LCDSジョブを表示検索します。
        /// </summary>
        public static string shortcutBar_jobLCDS_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobLCDS_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   読み込みを表示検索します。
        /// </summary>
        public static string shortcutBar_jobLoad_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobLoad_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブ管理を表示検索します。
        /// </summary>
        public static string shortcutBar_jobManagement_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobManagement_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   付箋を表示検索します。
        /// </summary>
        public static string shortcutBar_jobMemo_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobMemo_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ページ集約ジョブを表示検索します。
        /// </summary>
        public static string shortcutBar_JobPagination_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobPagination_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PCLジョブを表示検索します。
        /// </summary>
        public static string shortcutBar_jobPCL_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobPCL_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブリソースを表示検索します。
        /// </summary>
        public static string shortcutBar_JobResource_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobResource_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラーパッチ を表示検索します。
        /// </summary>
        public static string shortcutBar_JobResourceColorPatch_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobResourceColorPatch_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カスタムノート を表示検索します。
        /// </summary>
        public static string shortcutBar_JobResourceCustomNote_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobResourceCustomNote_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   検査情報 を表示検索します。
        /// </summary>
        public static string shortcutBar_JobResourceInspection_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobResourceInspection_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   検査レベル を表示検索します。
        /// </summary>
        public static string shortcutBar_JobResourceInspectionLevel_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobResourceInspectionLevel_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ノート を表示検索します。
        /// </summary>
        public static string shortcutBar_JobResourceNote_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobResourceNote_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色カラー管理を表示検索します。
        /// </summary>
        public static string shortcutBar_JobSpecialToner_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobSpecialToner_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スペシャルトナーを表示検索します。
        /// </summary>
        public static string shortcutBar_JobSpecToner_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobSpecToner_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   重ね詰めジョブを表示検索します。
        /// </summary>
        public static string shortcutBar_jobTrapping_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobTrapping_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザレジストマークを表示検索します。
        /// </summary>
        public static string shortcutBar_JobUserRegistmark_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobUserRegistmark_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   透かし文字 を表示検索します。
        /// </summary>
        public static string shortcutBar_JobWatermark_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobWatermark_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LCDSテンプレートを表示検索します。
        /// </summary>
        public static string shortcutBar_lcdsTemplate_text {
            get {
                return ResourceManager.GetString("shortcutBar_lcdsTemplate_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サインアウトを表示検索します。
        /// </summary>
        public static string shortcutBar_logout_text {
            get {
                return ResourceManager.GetString("shortcutBar_logout_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メールを表示検索します。
        /// </summary>
        public static string shortcutBar_Mail {
            get {
                return ResourceManager.GetString("shortcutBar_Mail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アドレス を表示検索します。
        /// </summary>
        public static string shortcutBar_mailAddress_text {
            get {
                return ResourceManager.GetString("shortcutBar_mailAddress_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   受信 を表示検索します。
        /// </summary>
        public static string shortcutBar_mailReceive_text {
            get {
                return ResourceManager.GetString("shortcutBar_mailReceive_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送信 を表示検索します。
        /// </summary>
        public static string shortcutBar_mailSend_text {
            get {
                return ResourceManager.GetString("shortcutBar_mailSend_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   1bit TIFFテンプレートを表示検索します。
        /// </summary>
        public static string shortcutBar_oneBitTiffTemplate_text {
            get {
                return ResourceManager.GetString("shortcutBar_oneBitTiffTemplate_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   操作パネルを表示検索します。
        /// </summary>
        public static string shortcutBar_operation_text {
            get {
                return ResourceManager.GetString("shortcutBar_operation_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   お気入りを表示検索します。
        /// </summary>
        public static string shortcutBar_PDFFavorite_text {
            get {
                return ResourceManager.GetString("shortcutBar_PDFFavorite_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリンタCluster を表示検索します。
        /// </summary>
        public static string shortcutBar_printerCluster_text {
            get {
                return ResourceManager.GetString("shortcutBar_printerCluster_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メディア を表示検索します。
        /// </summary>
        public static string shortcutBar_printerMedia_text {
            get {
                return ResourceManager.GetString("shortcutBar_printerMedia_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   用紙サイズ を表示検索します。
        /// </summary>
        public static string shortcutBar_printerPaperSize_text {
            get {
                return ResourceManager.GetString("shortcutBar_printerPaperSize_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷機リソース を表示検索します。
        /// </summary>
        public static string shortcutBar_PrinterResource_text {
            get {
                return ResourceManager.GetString("shortcutBar_PrinterResource_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   給紙口を表示検索します。
        /// </summary>
        public static string shortcutBar_printerTray_text {
            get {
                return ResourceManager.GetString("shortcutBar_printerTray_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リストを表示検索します。
        /// </summary>
        public static string shortcutBar_PSFavorite_text {
            get {
                return ResourceManager.GetString("shortcutBar_PSFavorite_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   レジストマークページ を表示検索します。
        /// </summary>
        public static string shortcutBar_registMarkPage_text {
            get {
                return ResourceManager.GetString("shortcutBar_registMarkPage_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リソースを表示検索します。
        /// </summary>
        public static string shortcutBar_resource_text {
            get {
                return ResourceManager.GetString("shortcutBar_resource_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スキャナプロファイル を表示検索します。
        /// </summary>
        public static string shortcutBar_scannerProfile_text {
            get {
                return ResourceManager.GetString("shortcutBar_scannerProfile_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   切り替え_テキスト を表示検索します。
        /// </summary>
        public static string shortcutBar_selViewType_text {
            get {
                return ResourceManager.GetString("shortcutBar_selViewType_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システムフォント を表示検索します。
        /// </summary>
        public static string shortcutBar_systemFont_text {
            get {
                return ResourceManager.GetString("shortcutBar_systemFont_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システムリソース を表示検索します。
        /// </summary>
        public static string shortcutBar_SystemResource_text {
            get {
                return ResourceManager.GetString("shortcutBar_SystemResource_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システム設定 を表示検索します。
        /// </summary>
        public static string shortcutBar_systemSetting_text {
            get {
                return ResourceManager.GetString("shortcutBar_systemSetting_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   テンプレートを表示検索します。
        /// </summary>
        public static string shortcutBar_template_text {
            get {
                return ResourceManager.GetString("shortcutBar_template_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   テキストが見えます を表示検索します。
        /// </summary>
        public static string shortcutBar_textVisible_text {
            get {
                return ResourceManager.GetString("shortcutBar_textVisible_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   タイムラインを表示検索します。
        /// </summary>
        public static string shortcutBar_timeline_text {
            get {
                return ResourceManager.GetString("shortcutBar_timeline_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザ調整を表示検索します。
        /// </summary>
        public static string shortcutBar_UserAdjust_text {
            get {
                return ResourceManager.GetString("shortcutBar_UserAdjust_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Virtual Printerを表示検索します。
        /// </summary>
        public static string shortcutBar_vp_text {
            get {
                return ResourceManager.GetString("shortcutBar_vp_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   大を表示検索します。
        /// </summary>
        public static string ShortCutBarTouchViewTypeLarge {
            get {
                return ResourceManager.GetString("ShortCutBarTouchViewTypeLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   小を表示検索します。
        /// </summary>
        public static string ShortCutBarTouchViewTypeSmall {
            get {
                return ResourceManager.GetString("ShortCutBarTouchViewTypeSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   テキストを表示検索します。
        /// </summary>
        public static string ShortCutBarViewTypeLarge {
            get {
                return ResourceManager.GetString("ShortCutBarViewTypeLarge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   テキストあり(大) を表示検索します。
        /// </summary>
        public static string ShortCutBarViewTypeLargeLabel {
            get {
                return ResourceManager.GetString("ShortCutBarViewTypeLargeLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アイコンを表示検索します。
        /// </summary>
        public static string ShortCutBarViewTypeSmall {
            get {
                return ResourceManager.GetString("ShortCutBarViewTypeSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アイコンのみ を表示検索します。
        /// </summary>
        public static string ShortCutBarViewTypeSmallLabel {
            get {
                return ResourceManager.GetString("ShortCutBarViewTypeSmallLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ビルド: を表示検索します。
        /// </summary>
        public static string ShowRevision {
            get {
                return ResourceManager.GetString("ShowRevision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エンジン再起動中 を表示検索します。
        /// </summary>
        public static string shutdownConfirm_restarting_server_lbl {
            get {
                return ResourceManager.GetString("shutdownConfirm_restarting_server_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サービス再起動中 を表示検索します。
        /// </summary>
        public static string shutdownConfirm_restarting_service_lbl {
            get {
                return ResourceManager.GetString("shutdownConfirm_restarting_service_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   終了の確認 を表示検索します。
        /// </summary>
        public static string shutdownConfirm_title {
            get {
                return ResourceManager.GetString("shutdownConfirm_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エンジンを終了します を表示検索します。
        /// </summary>
        public static string shutdownMsg_shutdown_server_lbl {
            get {
                return ResourceManager.GetString("shutdownMsg_shutdown_server_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   状態 を表示検索します。
        /// </summary>
        public static string side_Status {
            get {
                return ResourceManager.GetString("side_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   テーママージ前Zipダウンロードを表示検索します。
        /// </summary>
        public static string SideBar_CheckBox_txt {
            get {
                return ResourceManager.GetString("SideBar_CheckBox_txt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   シグナル出力方式 を表示検索します。
        /// </summary>
        public static string signal_Output_Method {
            get {
                return ResourceManager.GetString("signal_Output_Method", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スマートパネルモード設定 を表示検索します。
        /// </summary>
        public static string simpleMode_setting_title {
            get {
                return ResourceManager.GetString("simpleMode_setting_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Move to Scan WF を表示検索します。
        /// </summary>
        public static string simplex_btn {
            get {
                return ResourceManager.GetString("simplex_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   清算処理 を表示検索します。
        /// </summary>
        public static string single_OFF {
            get {
                return ResourceManager.GetString("single_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   自動処理 を表示検索します。
        /// </summary>
        public static string single_ON {
            get {
                return ResourceManager.GetString("single_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   AgentPort: を表示検索します。
        /// </summary>
        public static string SnmpSettingView_AgentPort_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_AgentPort_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アドレス: を表示検索します。
        /// </summary>
        public static string SnmpSettingView_Manager_Address_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_Manager_Address_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力管理: を表示検索します。
        /// </summary>
        public static string SnmpSettingView_Manager_Available_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_Manager_Available_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Community: を表示検索します。
        /// </summary>
        public static string SnmpSettingView_Manager_Community_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_Manager_Community_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Port: を表示検索します。
        /// </summary>
        public static string SnmpSettingView_Manager_Port_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_Manager_Port_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   範囲: を表示検索します。
        /// </summary>
        public static string SnmpSettingView_Manager_PortRange_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_Manager_PortRange_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Nextを表示検索します。
        /// </summary>
        public static string SnmpSettingView_mib_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_mib_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次へ を表示検索します。
        /// </summary>
        public static string SnmpSettingView_next_btn_name {
            get {
                return ResourceManager.GetString("SnmpSettingView_next_btn_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   戻る を表示検索します。
        /// </summary>
        public static string SnmpSettingView_prev_btn_name {
            get {
                return ResourceManager.GetString("SnmpSettingView_prev_btn_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   読取権限: を表示検索します。
        /// </summary>
        public static string SnmpSettingView_rocommunity_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_rocommunity_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サーバー を表示検索します。
        /// </summary>
        public static string SnmpSettingView_Server_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_Server_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信開始(Start) を表示検索します。
        /// </summary>
        public static string SnmpSettingView_start_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_start_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信停止(Stop) を表示検索します。
        /// </summary>
        public static string SnmpSettingView_stop_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_stop_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   sysContact を表示検索します。
        /// </summary>
        public static string SnmpSettingView_sysContact_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_sysContact_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   sysLocation: を表示検索します。
        /// </summary>
        public static string SnmpSettingView_sysLocation_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_sysLocation_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   sysName: を表示検索します。
        /// </summary>
        public static string SnmpSettingView_sysName_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_sysName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SNMP通信設定 を表示検索します。
        /// </summary>
        public static string SnmpSettingView_title_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_title_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Trap を表示検索します。
        /// </summary>
        public static string SnmpSettingView_Trap_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_Trap_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &lt;-- を表示検索します。
        /// </summary>
        public static string softKeyboard_backspace {
            get {
                return ResourceManager.GetString("softKeyboard_backspace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Clear を表示検索します。
        /// </summary>
        public static string softKeyboard_clear {
            get {
                return ResourceManager.GetString("softKeyboard_clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Shift を表示検索します。
        /// </summary>
        public static string softKeyboard_shift {
            get {
                return ResourceManager.GetString("softKeyboard_shift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Space を表示検索します。
        /// </summary>
        public static string softKeyboard_space {
            get {
                return ResourceManager.GetString("softKeyboard_space", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリントガマットに切り替え を表示検索します。
        /// </summary>
        public static string SpColorViewer_displayGamut_lbl {
            get {
                return ResourceManager.GetString("SpColorViewer_displayGamut_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   用紙種別 を表示検索します。
        /// </summary>
        public static string SpColorViewer_paperType_lbl {
            get {
                return ResourceManager.GetString("SpColorViewer_paperType_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   最新化 を表示検索します。
        /// </summary>
        public static string SpColorViewer_reload_btn {
            get {
                return ResourceManager.GetString("SpColorViewer_reload_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S＋ガマット をリセット を表示検索します。
        /// </summary>
        public static string SpColorViewer_reset_btn {
            get {
                return ResourceManager.GetString("SpColorViewer_reset_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   S＋ガマットビューア を表示検索します。
        /// </summary>
        public static string SpColorViewer_Title {
            get {
                return ResourceManager.GetString("SpColorViewer_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デスクトップ を表示検索します。
        /// </summary>
        public static string specialFolderName_desktop {
            get {
                return ResourceManager.GetString("specialFolderName_desktop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ドキュメント を表示検索します。
        /// </summary>
        public static string specialFolderName_mydocuments {
            get {
                return ResourceManager.GetString("specialFolderName_mydocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ピクチャ を表示検索します。
        /// </summary>
        public static string specialFolderName_mypictures {
            get {
                return ResourceManager.GetString("specialFolderName_mypictures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色チェックページ を表示検索します。
        /// </summary>
        public static string specialPages_Check {
            get {
                return ResourceManager.GetString("specialPages_Check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色カラー管理リソース編集 を表示検索します。
        /// </summary>
        public static string SpecialToner_Resource_Edit_title {
            get {
                return ResourceManager.GetString("SpecialToner_Resource_Edit_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色カラー管理リソースエクスポート を表示検索します。
        /// </summary>
        public static string SpecialToner_Resource_Export_title {
            get {
                return ResourceManager.GetString("SpecialToner_Resource_Export_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色カラー管理リソースインポート を表示検索します。
        /// </summary>
        public static string SpecialToner_Resource_Import_title {
            get {
                return ResourceManager.GetString("SpecialToner_Resource_Import_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色カラー管理リソース新規 を表示検索します。
        /// </summary>
        public static string SpecialToner_Resource_New_title {
            get {
                return ResourceManager.GetString("SpecialToner_Resource_New_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色カラー管理リソース参照 を表示検索します。
        /// </summary>
        public static string SpecialToner_Resource_Reference_title {
            get {
                return ResourceManager.GetString("SpecialToner_Resource_Reference_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色カラー管理設定 を表示検索します。
        /// </summary>
        public static string SpecialTonerSetting_title {
            get {
                return ResourceManager.GetString("SpecialTonerSetting_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   拡大率変更 を表示検索します。
        /// </summary>
        public static string speed_Ratio_Change_btn {
            get {
                return ResourceManager.GetString("speed_Ratio_Change_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} バージョン clinent {1} を表示検索します。
        /// </summary>
        public static string splash_clientVersionNumber_lbl {
            get {
                return ResourceManager.GetString("splash_clientVersionNumber_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   接続中... を表示検索します。
        /// </summary>
        public static string splash_connecting_lbl {
            get {
                return ResourceManager.GetString("splash_connecting_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ロード中... を表示検索します。
        /// </summary>
        public static string splash_loading_lbl {
            get {
                return ResourceManager.GetString("splash_loading_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} platfor&gt; を表示検索します。
        /// </summary>
        public static string splash_platformName_lbl {
            get {
                return ResourceManager.GetString("splash_platformName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   実行中... を表示検索します。
        /// </summary>
        public static string splash_running_lbl {
            get {
                return ResourceManager.GetString("splash_running_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0} バージョン platform {1} を表示検索します。
        /// </summary>
        public static string splash_versionNumber_lbl {
            get {
                return ResourceManager.GetString("splash_versionNumber_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スプールディレクトリ名 を表示検索します。
        /// </summary>
        public static string SpoolDirName_lbl {
            get {
                return ResourceManager.GetString("SpoolDirName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラーの基本データ を表示検索します。
        /// </summary>
        public static string spotColor_BaseData_title {
            get {
                return ResourceManager.GetString("spotColor_BaseData_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   すべて を表示検索します。
        /// </summary>
        public static string spotColor_category_all {
            get {
                return ResourceManager.GetString("spotColor_category_all", resourceCulture);
            }
        }
        
        /// <summary>
        ///   辞書 を表示検索します。
        /// </summary>
        public static string spotColor_category_dic {
            get {
                return ResourceManager.GetString("spotColor_category_dic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pantone を表示検索します。
        /// </summary>
        public static string spotColor_category_pantone {
            get {
                return ResourceManager.GetString("spotColor_category_pantone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TOYO を表示検索します。
        /// </summary>
        public static string spotColor_category_toyo {
            get {
                return ResourceManager.GetString("spotColor_category_toyo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザ補色 を表示検索します。
        /// </summary>
        public static string spotColor_category_user {
            get {
                return ResourceManager.GetString("spotColor_category_user", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CH名 を表示検索します。
        /// </summary>
        public static string spotColor_categorySelect_lbl {
            get {
                return ResourceManager.GetString("spotColor_categorySelect_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   変換カラー を表示検索します。
        /// </summary>
        public static string spotColor_changed {
            get {
                return ResourceManager.GetString("spotColor_changed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   チャート表 を表示検索します。
        /// </summary>
        public static string spotColor_chart_btn {
            get {
                return ResourceManager.GetString("spotColor_chart_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色濃度補正設定 を表示検索します。
        /// </summary>
        public static string spotColor_clrDensity_title {
            get {
                return ResourceManager.GetString("spotColor_clrDensity_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色カラー管理 を表示検索します。
        /// </summary>
        public static string spotColor_clrMode_title {
            get {
                return ResourceManager.GetString("spotColor_clrMode_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CMYK(特色トナー) を表示検索します。
        /// </summary>
        public static string spotColor_cmyk_SpToner {
            get {
                return ResourceManager.GetString("spotColor_cmyk_SpToner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   色差 を表示検索します。
        /// </summary>
        public static string spotColor_differances_lbl {
            get {
                return ResourceManager.GetString("spotColor_differances_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色カラー管理エクスポート を表示検索します。
        /// </summary>
        public static string spotColor＿export＿tilte {
            get {
                return ResourceManager.GetString("spotColor＿export＿tilte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   網点値表 を表示検索します。
        /// </summary>
        public static string spotColor_halftone_btn {
            get {
                return ResourceManager.GetString("spotColor_halftone_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色網点値管理 を表示検索します。
        /// </summary>
        public static string spotColor_Halftone_data {
            get {
                return ResourceManager.GetString("spotColor_Halftone_data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラー名 を表示検索します。
        /// </summary>
        public static string spotColor_list_lbl {
            get {
                return ResourceManager.GetString("spotColor_list_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   変換前カラー を表示検索します。
        /// </summary>
        public static string spotColor_no_changed {
            get {
                return ResourceManager.GetString("spotColor_no_changed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パレット を表示検索します。
        /// </summary>
        public static string spotColor_parett_btn {
            get {
                return ResourceManager.GetString("spotColor_parett_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リセット を表示検索します。
        /// </summary>
        public static string spotColor_restore_btn {
            get {
                return ResourceManager.GetString("spotColor_restore_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   分類： を表示検索します。
        /// </summary>
        public static string spotColorChart_category_lbl {
            get {
                return ResourceManager.GetString("spotColorChart_category_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラー名: を表示検索します。
        /// </summary>
        public static string spotColorChart_list_lbl {
            get {
                return ResourceManager.GetString("spotColorChart_list_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色カラー管理リスト を表示検索します。
        /// </summary>
        public static string spotColorChart_print_title {
            get {
                return ResourceManager.GetString("spotColorChart_print_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色カラー管理リスト を表示検索します。
        /// </summary>
        public static string spotColorChart_title {
            get {
                return ResourceManager.GetString("spotColorChart_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   1-2ページ必須 を表示検索します。
        /// </summary>
        public static string spotColorClrMode_clrDensityPageRange {
            get {
                return ResourceManager.GetString("spotColorClrMode_clrDensityPageRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エンボス を表示検索します。
        /// </summary>
        public static string spotColorClrMode_emboss_title {
            get {
                return ResourceManager.GetString("spotColorClrMode_emboss_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   グロス/エンファシス を表示検索します。
        /// </summary>
        public static string spotColorClrMode_glossEmphasis_title {
            get {
                return ResourceManager.GetString("spotColorClrMode_glossEmphasis_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   オーバレイモード を表示検索します。
        /// </summary>
        public static string spotColorClrMode_overlayMode_title {
            get {
                return ResourceManager.GetString("spotColorClrMode_overlayMode_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   配分編集 を表示検索します。
        /// </summary>
        public static string spotColorEdit_allocateEdit_btn {
            get {
                return ResourceManager.GetString("spotColorEdit_allocateEdit_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   配分編集 を表示検索します。
        /// </summary>
        public static string spotColorEdit_allocateGain_chk {
            get {
                return ResourceManager.GetString("spotColorEdit_allocateGain_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   明度差 を表示検索します。
        /// </summary>
        public static string spotColorEdit_brightDiff_lbl {
            get {
                return ResourceManager.GetString("spotColorEdit_brightDiff_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   表示範囲 を表示検索します。
        /// </summary>
        public static string spotColorEdit_brightDiff_Range_lbl {
            get {
                return ResourceManager.GetString("spotColorEdit_brightDiff_Range_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   明度差範囲 を表示検索します。
        /// </summary>
        public static string spotColorEdit_brightDiffRange_lbl {
            get {
                return ResourceManager.GetString("spotColorEdit_brightDiffRange_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   色差 を表示検索します。
        /// </summary>
        public static string spotColorEdit_colorDiff_lbl {
            get {
                return ResourceManager.GetString("spotColorEdit_colorDiff_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   表示範囲 を表示検索します。
        /// </summary>
        public static string spotColorEdit_colorDiff_Range_lbl {
            get {
                return ResourceManager.GetString("spotColorEdit_colorDiff_Range_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   色差範囲 を表示検索します。
        /// </summary>
        public static string spotColorEdit_colorDiffRange_lbl {
            get {
                return ResourceManager.GetString("spotColorEdit_colorDiffRange_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   計算中... を表示検索します。
        /// </summary>
        public static string spotColorEdit_i1Reader_txt {
            get {
                return ResourceManager.GetString("spotColorEdit_i1Reader_txt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   給紙段 を表示検索します。
        /// </summary>
        public static string spotColorEdit_paperTray_lbl {
            get {
                return ResourceManager.GetString("spotColorEdit_paperTray_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷回数 を表示検索します。
        /// </summary>
        public static string spotColorEdit_print_lbl {
            get {
                return ResourceManager.GetString("spotColorEdit_print_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   回～ を表示検索します。
        /// </summary>
        public static string spotColorEdit_print_Range_lbl {
            get {
                return ResourceManager.GetString("spotColorEdit_print_Range_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   登録 を表示検索します。
        /// </summary>
        public static string spotColorEdit_register_btn {
            get {
                return ResourceManager.GetString("spotColorEdit_register_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取消し を表示検索します。
        /// </summary>
        public static string spotColorEdit_restore_btn {
            get {
                return ResourceManager.GetString("spotColorEdit_restore_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラー名称 を表示検索します。
        /// </summary>
        public static string spotColorEdit_spotName_lbl {
            get {
                return ResourceManager.GetString("spotColorEdit_spotName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷回数 を表示検索します。
        /// </summary>
        public static string spotColorEdit_target_radio {
            get {
                return ResourceManager.GetString("spotColorEdit_target_radio", resourceCulture);
            }
        }
        
        public static string spotColorEdit_TargetText_PrecentAndL_value {
            get {
                return ResourceManager.GetString("spotColorEdit_TargetText_PrecentAndL_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   調整計算 を表示検索します。
        /// </summary>
        public static string spotColorEdit_tint_radio {
            get {
                return ResourceManager.GetString("spotColorEdit_tint_radio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色編集 を表示検索します。
        /// </summary>
        public static string spotColorEdit_title {
            get {
                return ResourceManager.GetString("spotColorEdit_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   読取り値使用 を表示検索します。
        /// </summary>
        public static string spotColorEdit_useSpec_btn {
            get {
                return ResourceManager.GetString("spotColorEdit_useSpec_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラー名: を表示検索します。
        /// </summary>
        public static string spotColorExportResult_list_lbl {
            get {
                return ResourceManager.GetString("spotColorExportResult_list_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色カラー管理リストエクスポート結果 を表示検索します。
        /// </summary>
        public static string SpotColorExportResult_title {
            get {
                return ResourceManager.GetString("SpotColorExportResult_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キャンセル を表示検索します。
        /// </summary>
        public static string spotColorHalftoneManager_cancel_btn {
            get {
                return ResourceManager.GetString("spotColorHalftoneManager_cancel_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色網点値基準登録 を表示検索します。
        /// </summary>
        public static string spotColorHalftoneManager_title {
            get {
                return ResourceManager.GetString("spotColorHalftoneManager_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   基準登録 を表示検索します。
        /// </summary>
        public static string spotColorHalftoneQuota_register_btn {
            get {
                return ResourceManager.GetString("spotColorHalftoneQuota_register_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色網点値Workフォルダ全体取込み を表示検索します。
        /// </summary>
        public static string spotColorHalftoneQuota_title {
            get {
                return ResourceManager.GetString("spotColorHalftoneQuota_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   OK を表示検索します。
        /// </summary>
        public static string spotColorHalftoneTarget_ok_btn {
            get {
                return ResourceManager.GetString("spotColorHalftoneTarget_ok_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   投入対象色選択 を表示検索します。
        /// </summary>
        public static string spotColorHalftoneTarget_title {
            get {
                return ResourceManager.GetString("spotColorHalftoneTarget_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色カラー管理インポート を表示検索します。
        /// </summary>
        public static string spotColorImport_tilte {
            get {
                return ResourceManager.GetString("spotColorImport_tilte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラー名: を表示検索します。
        /// </summary>
        public static string spotColorImportResult_list_lbl {
            get {
                return ResourceManager.GetString("spotColorImportResult_list_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色カラー管理リストインポート結果 を表示検索します。
        /// </summary>
        public static string SpotColorImportResult_title {
            get {
                return ResourceManager.GetString("SpotColorImportResult_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カラー名称 を表示検索します。
        /// </summary>
        public static string spotColorList_search_watermark {
            get {
                return ResourceManager.GetString("spotColorList_search_watermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   すべて を表示検索します。
        /// </summary>
        public static string spotColorManager_Category_All_Display_Value {
            get {
                return ResourceManager.GetString("spotColorManager_Category_All_Display_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   All を表示検索します。
        /// </summary>
        public static string spotColorManager_Category_All_Selected_Value {
            get {
                return ResourceManager.GetString("spotColorManager_Category_All_Selected_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Dic を表示検索します。
        /// </summary>
        public static string spotColorManager_Category_Dic_Selected_Value {
            get {
                return ResourceManager.GetString("spotColorManager_Category_Dic_Selected_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザ補色 を表示検索します。
        /// </summary>
        public static string spotColorManager_category_user_display_value {
            get {
                return ResourceManager.GetString("spotColorManager_category_user_display_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   User を表示検索します。
        /// </summary>
        public static string spotColorManager_Category_User_Selected_Value {
            get {
                return ResourceManager.GetString("spotColorManager_Category_User_Selected_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CMYK を表示検索します。
        /// </summary>
        public static string spotColorManager_CMYK_Value {
            get {
                return ResourceManager.GetString("spotColorManager_CMYK_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特色変換 を表示検索します。
        /// </summary>
        public static string spotColorManager_colorReplace_title {
            get {
                return ResourceManager.GetString("spotColorManager_colorReplace_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lab を表示検索します。
        /// </summary>
        public static string spotColorManager_Lab_Value {
            get {
                return ResourceManager.GetString("spotColorManager_Lab_Value", resourceCulture);
            }
        }
    }
}
