namespace VELDEVAN.Foundation.Resources.Messages {
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class HelpStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal HelpStrings() {
        }
        
        /// <summary>
        ///このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VELDEVAN.Foundation.Resources.Messages.HelpStrings", typeof(HelpStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        
        public static string __ReservedForDLD__ {
            get {
                return ResourceManager.GetString("__ReservedForDLD__", resourceCulture);
            }
        }
        
        public static string accountSetting_summaryPrint_check_Content {
            get {
                return ResourceManager.GetString("accountSetting_summaryPrint_check_Content", resourceCulture);
            }
        }
        
        public static string accountSetting_summaryPrint_check_Uri {
            get {
                return ResourceManager.GetString("accountSetting_summaryPrint_check_Uri", resourceCulture);
            }
        }
        
        public static string addressBook_mailAddress_lbl_Content {
            get {
                return ResourceManager.GetString("addressBook_mailAddress_lbl_Content", resourceCulture);
            }
        }
        
        public static string addressBook_mailAddress_lbl_Uri {
            get {
                return ResourceManager.GetString("addressBook_mailAddress_lbl_Uri", resourceCulture);
            }
        }
        
        public static string AddVIPPRemoteHostView_title_Content {
            get {
                return ResourceManager.GetString("AddVIPPRemoteHostView_title_Content", resourceCulture);
            }
        }
        
        public static string AddVIPPRemoteHostView_title_Uri {
            get {
                return ResourceManager.GetString("AddVIPPRemoteHostView_title_Uri", resourceCulture);
            }
        }
        
        public static string appleTalkSettingsView_afp_apple_chk_Content {
            get {
                return ResourceManager.GetString("appleTalkSettingsView_afp_apple_chk_Content", resourceCulture);
            }
        }
        
        public static string appleTalkSettingsView_afp_apple_chk_Uri {
            get {
                return ResourceManager.GetString("appleTalkSettingsView_afp_apple_chk_Uri", resourceCulture);
            }
        }
        
        public static string appleTalkSettingsView_afp_tcp_chk_Content {
            get {
                return ResourceManager.GetString("appleTalkSettingsView_afp_tcp_chk_Content", resourceCulture);
            }
        }
        
        public static string appleTalkSettingsView_afp_tcp_chk_Uri {
            get {
                return ResourceManager.GetString("appleTalkSettingsView_afp_tcp_chk_Uri", resourceCulture);
            }
        }
        
        public static string appleTalkSettingsView_interval_lbl_Content {
            get {
                return ResourceManager.GetString("appleTalkSettingsView_interval_lbl_Content", resourceCulture);
            }
        }
        
        public static string appleTalkSettingsView_interval_lbl_Uri {
            get {
                return ResourceManager.GetString("appleTalkSettingsView_interval_lbl_Uri", resourceCulture);
            }
        }
        
        public static string appleTalkSettingsView_network_lbl_Content {
            get {
                return ResourceManager.GetString("appleTalkSettingsView_network_lbl_Content", resourceCulture);
            }
        }
        
        public static string appleTalkSettingsView_network_lbl_Uri {
            get {
                return ResourceManager.GetString("appleTalkSettingsView_network_lbl_Uri", resourceCulture);
            }
        }
        
        public static string appleTalkSettingsView_server_lbl_Content {
            get {
                return ResourceManager.GetString("appleTalkSettingsView_server_lbl_Content", resourceCulture);
            }
        }
        
        public static string appleTalkSettingsView_server_lbl_Uri {
            get {
                return ResourceManager.GetString("appleTalkSettingsView_server_lbl_Uri", resourceCulture);
            }
        }
        
        public static string appleTalkSettingsView_share_lbl_Content {
            get {
                return ResourceManager.GetString("appleTalkSettingsView_share_lbl_Content", resourceCulture);
            }
        }
        
        public static string appleTalkSettingsView_share_lbl_Uri {
            get {
                return ResourceManager.GetString("appleTalkSettingsView_share_lbl_Uri", resourceCulture);
            }
        }
        
        public static string appleTalkSettingsView_zone_lbl_Content {
            get {
                return ResourceManager.GetString("appleTalkSettingsView_zone_lbl_Content", resourceCulture);
            }
        }
        
        public static string appleTalkSettingsView_zone_lbl_Uri {
            get {
                return ResourceManager.GetString("appleTalkSettingsView_zone_lbl_Uri", resourceCulture);
            }
        }
        
        public static string authSettingsView_delete_check_label_Content {
            get {
                return ResourceManager.GetString("authSettingsView_delete_check_label_Content", resourceCulture);
            }
        }
        
        public static string authSettingsView_delete_check_label_Uri {
            get {
                return ResourceManager.GetString("authSettingsView_delete_check_label_Uri", resourceCulture);
            }
        }
        
        public static string authSettingsView_HoldAuthJob_check_Content {
            get {
                return ResourceManager.GetString("authSettingsView_HoldAuthJob_check_Content", resourceCulture);
            }
        }
        
        public static string authSettingsView_HoldAuthJob_check_Uri {
            get {
                return ResourceManager.GetString("authSettingsView_HoldAuthJob_check_Uri", resourceCulture);
            }
        }
        
        public static string authSettingsView_quit_check_label_Content {
            get {
                return ResourceManager.GetString("authSettingsView_quit_check_label_Content", resourceCulture);
            }
        }
        
        public static string authSettingsView_quit_check_label_Uri {
            get {
                return ResourceManager.GetString("authSettingsView_quit_check_label_Uri", resourceCulture);
            }
        }
        
        public static string authSettingsView_SecureDelete_check_Content {
            get {
                return ResourceManager.GetString("authSettingsView_SecureDelete_check_Content", resourceCulture);
            }
        }
        
        public static string authSettingsView_SecureDelete_check_Uri {
            get {
                return ResourceManager.GetString("authSettingsView_SecureDelete_check_Uri", resourceCulture);
            }
        }
        
        public static string BonjourSettingView_AirPrint_check_Content {
            get {
                return ResourceManager.GetString("BonjourSettingView_AirPrint_check_Content", resourceCulture);
            }
        }
        
        public static string BonjourSettingView_AirPrint_check_Uri {
            get {
                return ResourceManager.GetString("BonjourSettingView_AirPrint_check_Uri", resourceCulture);
            }
        }
        
        public static string BonjourSettingView_server_lbl_Content {
            get {
                return ResourceManager.GetString("BonjourSettingView_server_lbl_Content", resourceCulture);
            }
        }
        
        public static string BonjourSettingView_server_lbl_Uri {
            get {
                return ResourceManager.GetString("BonjourSettingView_server_lbl_Uri", resourceCulture);
            }
        }
        
        public static string BonjourSettingView_serverSet_lbl_Content {
            get {
                return ResourceManager.GetString("BonjourSettingView_serverSet_lbl_Content", resourceCulture);
            }
        }
        
        public static string BonjourSettingView_serverSet_lbl_Uri {
            get {
                return ResourceManager.GetString("BonjourSettingView_serverSet_lbl_Uri", resourceCulture);
            }
        }
        
        public static string calibG7_lbl_Content {
            get {
                return ResourceManager.GetString("calibG7_lbl_Content", resourceCulture);
            }
        }
        
        public static string calibG7_lbl_Uri {
            get {
                return ResourceManager.GetString("calibG7_lbl_Uri", resourceCulture);
            }
        }
        
        public static string calibNote_address_lbl_Content {
            get {
                return ResourceManager.GetString("calibNote_address_lbl_Content", resourceCulture);
            }
        }
        
        public static string calibNote_address_lbl_Uri {
            get {
                return ResourceManager.GetString("calibNote_address_lbl_Uri", resourceCulture);
            }
        }
        
        public static string calibNote_alert_cb_Content {
            get {
                return ResourceManager.GetString("calibNote_alert_cb_Content", resourceCulture);
            }
        }
        
        public static string calibNote_alert_cb_Uri {
            get {
                return ResourceManager.GetString("calibNote_alert_cb_Uri", resourceCulture);
            }
        }
        
        public static string calibnote_ColorDeviceSetting_lbl_Content {
            get {
                return ResourceManager.GetString("calibnote_ColorDeviceSetting_lbl_Content", resourceCulture);
            }
        }
        
        public static string calibnote_ColorDeviceSetting_lbl_Uri {
            get {
                return ResourceManager.GetString("calibnote_ColorDeviceSetting_lbl_Uri", resourceCulture);
            }
        }
        
        public static string calibnote_ICMPreInstalled_lbl_Content {
            get {
                return ResourceManager.GetString("calibnote_ICMPreInstalled_lbl_Content", resourceCulture);
            }
        }
        
        public static string calibnote_ICMPreInstalled_lbl_Uri {
            get {
                return ResourceManager.GetString("calibnote_ICMPreInstalled_lbl_Uri", resourceCulture);
            }
        }
        
        public static string calibNote_mail_lbl_Content {
            get {
                return ResourceManager.GetString("calibNote_mail_lbl_Content", resourceCulture);
            }
        }
        
        public static string calibNote_mail_lbl_Uri {
            get {
                return ResourceManager.GetString("calibNote_mail_lbl_Uri", resourceCulture);
            }
        }
        
        public static string calibNote_Title_Content {
            get {
                return ResourceManager.GetString("calibNote_Title_Content", resourceCulture);
            }
        }
        
        public static string calibNote_Title_Uri {
            get {
                return ResourceManager.GetString("calibNote_Title_Uri", resourceCulture);
            }
        }
        
        public static string comLogsSettingView_keepSetting_label_Content {
            get {
                return ResourceManager.GetString("comLogsSettingView_keepSetting_label_Content", resourceCulture);
            }
        }
        
        public static string comLogsSettingView_keepSetting_label_Uri {
            get {
                return ResourceManager.GetString("comLogsSettingView_keepSetting_label_Uri", resourceCulture);
            }
        }
        
        public static string ftpSettings_client_lbl_Content {
            get {
                return ResourceManager.GetString("ftpSettings_client_lbl_Content", resourceCulture);
            }
        }
        
        public static string ftpSettings_client_lbl_Uri {
            get {
                return ResourceManager.GetString("ftpSettings_client_lbl_Uri", resourceCulture);
            }
        }
        
        public static string ftpSettings_loginTimeout_lbl_Content {
            get {
                return ResourceManager.GetString("ftpSettings_loginTimeout_lbl_Content", resourceCulture);
            }
        }
        
        public static string ftpSettings_loginTimeout_lbl_Uri {
            get {
                return ResourceManager.GetString("ftpSettings_loginTimeout_lbl_Uri", resourceCulture);
            }
        }
        
        public static string ftpSettings_receiveDataTimeout_lbl_Content {
            get {
                return ResourceManager.GetString("ftpSettings_receiveDataTimeout_lbl_Content", resourceCulture);
            }
        }
        
        public static string ftpSettings_receiveDataTimeout_lbl_Uri {
            get {
                return ResourceManager.GetString("ftpSettings_receiveDataTimeout_lbl_Uri", resourceCulture);
            }
        }
        
        public static string ftpSettings_receiveMaxSize_lbl_Content {
            get {
                return ResourceManager.GetString("ftpSettings_receiveMaxSize_lbl_Content", resourceCulture);
            }
        }
        
        public static string ftpSettings_receiveMaxSize_lbl_Uri {
            get {
                return ResourceManager.GetString("ftpSettings_receiveMaxSize_lbl_Uri", resourceCulture);
            }
        }
        
        public static string ftpSettings_securityMode_lbl_Content {
            get {
                return ResourceManager.GetString("ftpSettings_securityMode_lbl_Content", resourceCulture);
            }
        }
        
        public static string ftpSettings_securityMode_lbl_Uri {
            get {
                return ResourceManager.GetString("ftpSettings_securityMode_lbl_Uri", resourceCulture);
            }
        }
        
        public static string ftpSettings_server_lbl_Content {
            get {
                return ResourceManager.GetString("ftpSettings_server_lbl_Content", resourceCulture);
            }
        }
        
        public static string ftpSettings_server_lbl_Uri {
            get {
                return ResourceManager.GetString("ftpSettings_server_lbl_Uri", resourceCulture);
            }
        }
        
        public static string ftpSettings_user_lbl_Content {
            get {
                return ResourceManager.GetString("ftpSettings_user_lbl_Content", resourceCulture);
            }
        }
        
        public static string ftpSettings_user_lbl_Uri {
            get {
                return ResourceManager.GetString("ftpSettings_user_lbl_Uri", resourceCulture);
            }
        }
        
        public static string InspectionSettingsConnection_lbl_Content {
            get {
                return ResourceManager.GetString("InspectionSettingsConnection_lbl_Content", resourceCulture);
            }
        }
        
        public static string InspectionSettingsConnection_lbl_Uri {
            get {
                return ResourceManager.GetString("InspectionSettingsConnection_lbl_Uri", resourceCulture);
            }
        }
        
        public static string InspectionSettingsReport_lbl_Content {
            get {
                return ResourceManager.GetString("InspectionSettingsReport_lbl_Content", resourceCulture);
            }
        }
        
        public static string InspectionSettingsReport_lbl_Uri {
            get {
                return ResourceManager.GetString("InspectionSettingsReport_lbl_Uri", resourceCulture);
            }
        }
        
        public static string internationalView_labelDate_Content {
            get {
                return ResourceManager.GetString("internationalView_labelDate_Content", resourceCulture);
            }
        }
        
        public static string internationalView_labelDate_Uri {
            get {
                return ResourceManager.GetString("internationalView_labelDate_Uri", resourceCulture);
            }
        }
        
        public static string internationalView_labelFirstDayOfWeek_Content {
            get {
                return ResourceManager.GetString("internationalView_labelFirstDayOfWeek_Content", resourceCulture);
            }
        }
        
        public static string internationalView_labelFirstDayOfWeek_Uri {
            get {
                return ResourceManager.GetString("internationalView_labelFirstDayOfWeek_Uri", resourceCulture);
            }
        }
        
        public static string internationalView_labelJobFileSize_Content {
            get {
                return ResourceManager.GetString("internationalView_labelJobFileSize_Content", resourceCulture);
            }
        }
        
        public static string internationalView_labelJobFileSize_Uri {
            get {
                return ResourceManager.GetString("internationalView_labelJobFileSize_Uri", resourceCulture);
            }
        }
        
        public static string internationalView_labelLang_Content {
            get {
                return ResourceManager.GetString("internationalView_labelLang_Content", resourceCulture);
            }
        }
        
        public static string internationalView_labelLang_Uri {
            get {
                return ResourceManager.GetString("internationalView_labelLang_Uri", resourceCulture);
            }
        }
        
        public static string internationalView_labelUnit_Content {
            get {
                return ResourceManager.GetString("internationalView_labelUnit_Content", resourceCulture);
            }
        }
        
        public static string internationalView_labelUnit_Uri {
            get {
                return ResourceManager.GetString("internationalView_labelUnit_Uri", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_client_lbl_Content {
            get {
                return ResourceManager.GetString("ipdsSettingView_client_lbl_Content", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_client_lbl_Uri {
            get {
                return ResourceManager.GetString("ipdsSettingView_client_lbl_Uri", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_jobTimeout_lbl_Content {
            get {
                return ResourceManager.GetString("ipdsSettingView_jobTimeout_lbl_Content", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_jobTimeout_lbl_Uri {
            get {
                return ResourceManager.GetString("ipdsSettingView_jobTimeout_lbl_Uri", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_maxExpRecord_lbl_Content {
            get {
                return ResourceManager.GetString("ipdsSettingView_maxExpRecord_lbl_Content", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_maxExpRecord_lbl_Uri {
            get {
                return ResourceManager.GetString("ipdsSettingView_maxExpRecord_lbl_Uri", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_startPrintJobBoundary_lbl_Content {
            get {
                return ResourceManager.GetString("ipdsSettingView_startPrintJobBoundary_lbl_Content", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_startPrintJobBoundary_lbl_Uri {
            get {
                return ResourceManager.GetString("ipdsSettingView_startPrintJobBoundary_lbl_Uri", resourceCulture);
            }
        }
        
        public static string ippSettingView_server_lbl_Content {
            get {
                return ResourceManager.GetString("ippSettingView_server_lbl_Content", resourceCulture);
            }
        }
        
        public static string ippSettingView_server_lbl_Uri {
            get {
                return ResourceManager.GetString("ippSettingView_server_lbl_Uri", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_not_use_lbl_Content {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_not_use_lbl_Content", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_not_use_lbl_Uri {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_not_use_lbl_Uri", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_port_lbl_Content {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_port_lbl_Content", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_port_lbl_Uri {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_port_lbl_Uri", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_proxy_check_Content {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_proxy_check_Content", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_proxy_check_Uri {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_proxy_check_Uri", resourceCulture);
            }
        }
        
        public static string jobLog_save_check_Content {
            get {
                return ResourceManager.GetString("jobLog_save_check_Content", resourceCulture);
            }
        }
        
        public static string jobLog_save_check_Uri {
            get {
                return ResourceManager.GetString("jobLog_save_check_Uri", resourceCulture);
            }
        }
        
        public static string jobLogSettingView_Backup_lbl_Content {
            get {
                return ResourceManager.GetString("jobLogSettingView_Backup_lbl_Content", resourceCulture);
            }
        }
        
        public static string jobLogSettingView_Backup_lbl_Uri {
            get {
                return ResourceManager.GetString("jobLogSettingView_Backup_lbl_Uri", resourceCulture);
            }
        }
        
        public static string jobLogSettingView_displayAlart_chk_Content {
            get {
                return ResourceManager.GetString("jobLogSettingView_displayAlart_chk_Content", resourceCulture);
            }
        }
        
        public static string jobLogSettingView_displayAlart_chk_Uri {
            get {
                return ResourceManager.GetString("jobLogSettingView_displayAlart_chk_Uri", resourceCulture);
            }
        }
        
        public static string JobSettingOneBitTiffResConvSize_lbl_Content {
            get {
                return ResourceManager.GetString("JobSettingOneBitTiffResConvSize_lbl_Content", resourceCulture);
            }
        }
        
        public static string JobSettingOneBitTiffResConvSize_lbl_Uri {
            get {
                return ResourceManager.GetString("JobSettingOneBitTiffResConvSize_lbl_Uri", resourceCulture);
            }
        }
        
        public static string JobSettingOneBitTiffSplit_lbl_Content {
            get {
                return ResourceManager.GetString("JobSettingOneBitTiffSplit_lbl_Content", resourceCulture);
            }
        }
        
        public static string JobSettingOneBitTiffSplit_lbl_Uri {
            get {
                return ResourceManager.GetString("JobSettingOneBitTiffSplit_lbl_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingsView_cmykCCModeAPPE_lbl_Content {
            get {
                return ResourceManager.GetString("jobSettingsView_cmykCCModeAPPE_lbl_Content", resourceCulture);
            }
        }
        
        public static string jobSettingsView_cmykCCModeAPPE_lbl_Uri {
            get {
                return ResourceManager.GetString("jobSettingsView_cmykCCModeAPPE_lbl_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingsView_jobmarkSize_lbl_Content {
            get {
                return ResourceManager.GetString("jobSettingsView_jobmarkSize_lbl_Content", resourceCulture);
            }
        }
        
        public static string jobSettingsView_jobmarkSize_lbl_Uri {
            get {
                return ResourceManager.GetString("jobSettingsView_jobmarkSize_lbl_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingsView_jobWfCollaborationMode_chk_Content {
            get {
                return ResourceManager.GetString("jobSettingsView_jobWfCollaborationMode_chk_Content", resourceCulture);
            }
        }
        
        public static string jobSettingsView_jobWfCollaborationMode_chk_Uri {
            get {
                return ResourceManager.GetString("jobSettingsView_jobWfCollaborationMode_chk_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingsView_spotSize_chk_Content {
            get {
                return ResourceManager.GetString("jobSettingsView_spotSize_chk_Content", resourceCulture);
            }
        }
        
        public static string jobSettingsView_spotSize_chk_Uri {
            get {
                return ResourceManager.GetString("jobSettingsView_spotSize_chk_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_auto_check_Content {
            get {
                return ResourceManager.GetString("jobSettingView_auto_check_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_auto_check_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_auto_check_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_autoSpoolDelete_chk_Content {
            get {
                return ResourceManager.GetString("jobSettingView_autoSpoolDelete_chk_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_autoSpoolDelete_chk_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_autoSpoolDelete_chk_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_cmykprofile_lbl_Content {
            get {
                return ResourceManager.GetString("jobSettingView_cmykprofile_lbl_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_cmykprofile_lbl_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_cmykprofile_lbl_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_create_check_Content {
            get {
                return ResourceManager.GetString("jobSettingView_create_check_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_create_check_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_create_check_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_title_Content {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_title_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_title_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_title_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_deleteRasterData_chk_Content {
            get {
                return ResourceManager.GetString("jobSettingView_deleteRasterData_chk_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_deleteRasterData_chk_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_deleteRasterData_chk_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_error_check_Content {
            get {
                return ResourceManager.GetString("jobSettingView_error_check_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_error_check_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_error_check_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_fastBlack_lbl_Content {
            get {
                return ResourceManager.GetString("jobSettingView_fastBlack_lbl_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_fastBlack_lbl_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_fastBlack_lbl_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_forceDeletejob_lbl_Content {
            get {
                return ResourceManager.GetString("jobSettingView_forceDeletejob_lbl_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_forceDeletejob_lbl_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_forceDeletejob_lbl_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_hairLineMinWidth_lbl_Content {
            get {
                return ResourceManager.GetString("jobSettingView_hairLineMinWidth_lbl_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_hairLineMinWidth_lbl_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_hairLineMinWidth_lbl_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_hold_check_Content {
            get {
                return ResourceManager.GetString("jobSettingView_hold_check_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_hold_check_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_hold_check_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_imageWarning_lbl_Content {
            get {
                return ResourceManager.GetString("jobSettingView_imageWarning_lbl_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_imageWarning_lbl_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_imageWarning_lbl_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_importJobPopup_chk_Content {
            get {
                return ResourceManager.GetString("jobSettingView_importJobPopup_chk_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_importJobPopup_chk_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_importJobPopup_chk_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_jobScheduleMode_lbl_Content {
            get {
                return ResourceManager.GetString("jobSettingView_jobScheduleMode_lbl_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_jobScheduleMode_lbl_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_jobScheduleMode_lbl_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_magin_lbl_Content {
            get {
                return ResourceManager.GetString("jobSettingView_magin_lbl_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_magin_lbl_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_magin_lbl_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_multiSelectJobSetting_lbl_Content {
            get {
                return ResourceManager.GetString("jobSettingView_multiSelectJobSetting_lbl_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_multiSelectJobSetting_lbl_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_multiSelectJobSetting_lbl_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_photo_lbl_Content {
            get {
                return ResourceManager.GetString("jobSettingView_photo_lbl_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_photo_lbl_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_photo_lbl_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_procmodeRasterSpl_lbl_Content {
            get {
                return ResourceManager.GetString("jobSettingView_procmodeRasterSpl_lbl_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_procmodeRasterSpl_lbl_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_procmodeRasterSpl_lbl_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_save_check_Content {
            get {
                return ResourceManager.GetString("jobSettingView_save_check_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_save_check_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_save_check_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_SeparationAllBlack_check_Content {
            get {
                return ResourceManager.GetString("jobSettingView_SeparationAllBlack_check_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_SeparationAllBlack_check_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_SeparationAllBlack_check_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_smooth_check_Content {
            get {
                return ResourceManager.GetString("jobSettingView_smooth_check_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_smooth_check_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_smooth_check_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_substitute_check_Content {
            get {
                return ResourceManager.GetString("jobSettingView_substitute_check_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_substitute_check_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_substitute_check_Uri", resourceCulture);
            }
        }
        
        public static string jobSettingView_treat_check_Content {
            get {
                return ResourceManager.GetString("jobSettingView_treat_check_Content", resourceCulture);
            }
        }
        
        public static string jobSettingView_treat_check_Uri {
            get {
                return ResourceManager.GetString("jobSettingView_treat_check_Uri", resourceCulture);
            }
        }
        
        public static string logonModeSetting_auto_ckeck_Content {
            get {
                return ResourceManager.GetString("logonModeSetting_auto_ckeck_Content", resourceCulture);
            }
        }
        
        public static string logonModeSetting_auto_ckeck_Uri {
            get {
                return ResourceManager.GetString("logonModeSetting_auto_ckeck_Uri", resourceCulture);
            }
        }
        
        public static string logonModeSetting_min_Password_Content {
            get {
                return ResourceManager.GetString("logonModeSetting_min_Password_Content", resourceCulture);
            }
        }
        
        public static string logonModeSetting_min_Password_Uri {
            get {
                return ResourceManager.GetString("logonModeSetting_min_Password_Uri", resourceCulture);
            }
        }
        
        public static string lprSettings_lprmAdmin_lbl_Content {
            get {
                return ResourceManager.GetString("lprSettings_lprmAdmin_lbl_Content", resourceCulture);
            }
        }
        
        public static string lprSettings_lprmAdmin_lbl_Uri {
            get {
                return ResourceManager.GetString("lprSettings_lprmAdmin_lbl_Uri", resourceCulture);
            }
        }
        
        public static string lprSettingView_client_lbl_Content {
            get {
                return ResourceManager.GetString("lprSettingView_client_lbl_Content", resourceCulture);
            }
        }
        
        public static string lprSettingView_client_lbl_Uri {
            get {
                return ResourceManager.GetString("lprSettingView_client_lbl_Uri", resourceCulture);
            }
        }
        
        public static string lprSettingView_Server_lbl_Content {
            get {
                return ResourceManager.GetString("lprSettingView_Server_lbl_Content", resourceCulture);
            }
        }
        
        public static string lprSettingView_Server_lbl_Uri {
            get {
                return ResourceManager.GetString("lprSettingView_Server_lbl_Uri", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_auth_lbl_Content {
            get {
                return ResourceManager.GetString("mailServerSettingView_auth_lbl_Content", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_auth_lbl_Uri {
            get {
                return ResourceManager.GetString("mailServerSettingView_auth_lbl_Uri", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_before_lbl_Content {
            get {
                return ResourceManager.GetString("mailServerSettingView_before_lbl_Content", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_before_lbl_Uri {
            get {
                return ResourceManager.GetString("mailServerSettingView_before_lbl_Uri", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_email_lbl_Content {
            get {
                return ResourceManager.GetString("mailServerSettingView_email_lbl_Content", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_email_lbl_Uri {
            get {
                return ResourceManager.GetString("mailServerSettingView_email_lbl_Uri", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_in_port_lbl_Content {
            get {
                return ResourceManager.GetString("mailServerSettingView_in_port_lbl_Content", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_in_port_lbl_Uri {
            get {
                return ResourceManager.GetString("mailServerSettingView_in_port_lbl_Uri", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_in_request_lbl_Content {
            get {
                return ResourceManager.GetString("mailServerSettingView_in_request_lbl_Content", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_in_request_lbl_Uri {
            get {
                return ResourceManager.GetString("mailServerSettingView_in_request_lbl_Uri", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_in_timeout_lbl_Content {
            get {
                return ResourceManager.GetString("mailServerSettingView_in_timeout_lbl_Content", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_in_timeout_lbl_Uri {
            get {
                return ResourceManager.GetString("mailServerSettingView_in_timeout_lbl_Uri", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_incoming_lbl_Content {
            get {
                return ResourceManager.GetString("mailServerSettingView_incoming_lbl_Content", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_incoming_lbl_Uri {
            get {
                return ResourceManager.GetString("mailServerSettingView_incoming_lbl_Uri", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_login_lbl_Content {
            get {
                return ResourceManager.GetString("mailServerSettingView_login_lbl_Content", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_login_lbl_Uri {
            get {
                return ResourceManager.GetString("mailServerSettingView_login_lbl_Uri", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_method_lbl_Content {
            get {
                return ResourceManager.GetString("mailServerSettingView_method_lbl_Content", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_method_lbl_Uri {
            get {
                return ResourceManager.GetString("mailServerSettingView_method_lbl_Uri", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_out_port_lbl_Content {
            get {
                return ResourceManager.GetString("mailServerSettingView_out_port_lbl_Content", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_out_port_lbl_Uri {
            get {
                return ResourceManager.GetString("mailServerSettingView_out_port_lbl_Uri", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_out_request_lbl_Content {
            get {
                return ResourceManager.GetString("mailServerSettingView_out_request_lbl_Content", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_out_request_lbl_Uri {
            get {
                return ResourceManager.GetString("mailServerSettingView_out_request_lbl_Uri", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_out_timeout_lbl_Content {
            get {
                return ResourceManager.GetString("mailServerSettingView_out_timeout_lbl_Content", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_out_timeout_lbl_Uri {
            get {
                return ResourceManager.GetString("mailServerSettingView_out_timeout_lbl_Uri", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_outgoing_lbl_Content {
            get {
                return ResourceManager.GetString("mailServerSettingView_outgoing_lbl_Content", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_outgoing_lbl_Uri {
            get {
                return ResourceManager.GetString("mailServerSettingView_outgoing_lbl_Uri", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_sender_lbl_Content {
            get {
                return ResourceManager.GetString("mailServerSettingView_sender_lbl_Content", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_sender_lbl_Uri {
            get {
                return ResourceManager.GetString("mailServerSettingView_sender_lbl_Uri", resourceCulture);
            }
        }
        
        public static string OneBitTiffSettings_lbl_Content {
            get {
                return ResourceManager.GetString("OneBitTiffSettings_lbl_Content", resourceCulture);
            }
        }
        
        public static string OneBitTiffSettings_lbl_Uri {
            get {
                return ResourceManager.GetString("OneBitTiffSettings_lbl_Uri", resourceCulture);
            }
        }
        
        public static string printerAddressView_Address_label_Content {
            get {
                return ResourceManager.GetString("printerAddressView_Address_label_Content", resourceCulture);
            }
        }
        
        public static string printerAddressView_Address_label_Uri {
            get {
                return ResourceManager.GetString("printerAddressView_Address_label_Uri", resourceCulture);
            }
        }
        
        public static string printerAddressView_connectionMode_label_Content {
            get {
                return ResourceManager.GetString("printerAddressView_connectionMode_label_Content", resourceCulture);
            }
        }
        
        public static string printerAddressView_connectionMode_label_Uri {
            get {
                return ResourceManager.GetString("printerAddressView_connectionMode_label_Uri", resourceCulture);
            }
        }
        
        public static string printerAddressView_Ftp_Password_label_Content {
            get {
                return ResourceManager.GetString("printerAddressView_Ftp_Password_label_Content", resourceCulture);
            }
        }
        
        public static string printerAddressView_Ftp_Password_label_Uri {
            get {
                return ResourceManager.GetString("printerAddressView_Ftp_Password_label_Uri", resourceCulture);
            }
        }
        
        public static string printerAddressView_Ftp_User_label_Content {
            get {
                return ResourceManager.GetString("printerAddressView_Ftp_User_label_Content", resourceCulture);
            }
        }
        
        public static string printerAddressView_Ftp_User_label_Uri {
            get {
                return ResourceManager.GetString("printerAddressView_Ftp_User_label_Uri", resourceCulture);
            }
        }
        
        public static string printerAddressView_ID_label_Content {
            get {
                return ResourceManager.GetString("printerAddressView_ID_label_Content", resourceCulture);
            }
        }
        
        public static string printerAddressView_ID_label_Uri {
            get {
                return ResourceManager.GetString("printerAddressView_ID_label_Uri", resourceCulture);
            }
        }
        
        public static string printerAddressView_ils_lbl_Content {
            get {
                return ResourceManager.GetString("printerAddressView_ils_lbl_Content", resourceCulture);
            }
        }
        
        public static string printerAddressView_ils_lbl_Uri {
            get {
                return ResourceManager.GetString("printerAddressView_ils_lbl_Uri", resourceCulture);
            }
        }
        
        public static string printerAddressView_Password_label_Content {
            get {
                return ResourceManager.GetString("printerAddressView_Password_label_Content", resourceCulture);
            }
        }
        
        public static string printerAddressView_Password_label_Uri {
            get {
                return ResourceManager.GetString("printerAddressView_Password_label_Uri", resourceCulture);
            }
        }
        
        public static string printerAddressView_SSL_check_Content {
            get {
                return ResourceManager.GetString("printerAddressView_SSL_check_Content", resourceCulture);
            }
        }
        
        public static string printerAddressView_SSL_check_Uri {
            get {
                return ResourceManager.GetString("printerAddressView_SSL_check_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_checkCover_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_checkCover_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_checkCover_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_checkCover_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_checkError_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_checkError_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_checkError_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_checkError_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_connectMultiTrayPaperFeed_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_connectMultiTrayPaperFeed_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_connectMultiTrayPaperFeed_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_connectMultiTrayPaperFeed_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_connectPrintModePaTypeSwiJob_lbl_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_connectPrintModePaTypeSwiJob_lbl_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_connectPrintModePaTypeSwiJob_lbl_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_connectPrintModePaTypeSwiJob_lbl_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_coverPageJobpropertySheetTray_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_coverPageJobpropertySheetTray_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_coverPageJobpropertySheetTray_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_coverPageJobpropertySheetTray_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_coverPagePosition_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_coverPagePosition_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_coverPagePosition_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_coverPagePosition_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_ejectProofOuttray_check_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_ejectProofOuttray_check_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_ejectProofOuttray_check_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_ejectProofOuttray_check_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_finishingNumErr_lbl_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_finishingNumErr_lbl_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_finishingNumErr_lbl_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_finishingNumErr_lbl_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_font_check_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_font_check_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_font_check_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_font_check_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_hcsUnload_check_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_hcsUnload_check_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_hcsUnload_check_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_hcsUnload_check_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_IgnorePdfFontError_check_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_IgnorePdfFontError_check_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_IgnorePdfFontError_check_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_IgnorePdfFontError_check_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_IgnorePdfSupError_check_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_IgnorePdfSupError_check_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_IgnorePdfSupError_check_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_IgnorePdfSupError_check_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_labelPreflight_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_labelPreflight_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_labelPreflight_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_labelPreflight_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_msiSetJobSize_lbl_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_msiSetJobSize_lbl_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_msiSetJobSize_lbl_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_msiSetJobSize_lbl_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_offsetEachJob_check_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_offsetEachJob_check_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_offsetEachJob_check_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_offsetEachJob_check_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_PdfExternalRef_check_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_PdfExternalRef_check_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_PdfExternalRef_check_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_PdfExternalRef_check_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_processingError_check_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_processingError_check_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_processingError_check_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_processingError_check_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_recoveryOffset_check_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_recoveryOffset_check_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_recoveryOffset_check_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_recoveryOffset_check_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_recoveryOffsetMethod_lbl_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_recoveryOffsetMethod_lbl_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_recoveryOffsetMethod_lbl_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_recoveryOffsetMethod_lbl_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_separatorAfter_check_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_separatorAfter_check_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_separatorAfter_check_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_separatorAfter_check_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_separatorBefore_check_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_separatorBefore_check_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_separatorBefore_check_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_separatorBefore_check_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_waitProcessing_lbl_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_waitProcessing_lbl_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_waitProcessing_lbl_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_waitProcessing_lbl_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_WinSysFontAPPE_check_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_WinSysFontAPPE_check_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_WinSysFontAPPE_check_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_WinSysFontAPPE_check_Uri", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_WinSysFontCPSI_check_Content {
            get {
                return ResourceManager.GetString("printerPreferenceView_WinSysFontCPSI_check_Content", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_WinSysFontCPSI_check_Uri {
            get {
                return ResourceManager.GetString("printerPreferenceView_WinSysFontCPSI_check_Uri", resourceCulture);
            }
        }
        
        public static string printServerNetworkSettingsView_dhcp_lbl_Content {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_dhcp_lbl_Content", resourceCulture);
            }
        }
        
        public static string printServerNetworkSettingsView_dhcp_lbl_Uri {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_dhcp_lbl_Uri", resourceCulture);
            }
        }
        
        public static string printServerNetworkSettingsView_ipv4_lbl_Content {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv4_lbl_Content", resourceCulture);
            }
        }
        
        public static string printServerNetworkSettingsView_ipv4_lbl_Uri {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv4_lbl_Uri", resourceCulture);
            }
        }
        
        public static string printServerNetworkSettingsView_ipv6_lbl_Content {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv6_lbl_Content", resourceCulture);
            }
        }
        
        public static string printServerNetworkSettingsView_ipv6_lbl_Uri {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv6_lbl_Uri", resourceCulture);
            }
        }
        
        public static string printServerNetworkSettingsView_ipv6dhcp_lbl_Content {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv6dhcp_lbl_Content", resourceCulture);
            }
        }
        
        public static string printServerNetworkSettingsView_ipv6dhcp_lbl_Uri {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv6dhcp_lbl_Uri", resourceCulture);
            }
        }
        
        public static string printServerNetworkSettingsView_ipv6notDhcp_lbl_Content {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv6notDhcp_lbl_Content", resourceCulture);
            }
        }
        
        public static string printServerNetworkSettingsView_ipv6notDhcp_lbl_Uri {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv6notDhcp_lbl_Uri", resourceCulture);
            }
        }
        
        public static string printServerNetworkSettingsView_network_lbl_Content {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_network_lbl_Content", resourceCulture);
            }
        }
        
        public static string printServerNetworkSettingsView_network_lbl_Uri {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_network_lbl_Uri", resourceCulture);
            }
        }
        
        public static string printServerNetworkSettingsView_notDhcp_lbl_Content {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_notDhcp_lbl_Content", resourceCulture);
            }
        }
        
        public static string printServerNetworkSettingsView_notDhcp_lbl_Uri {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_notDhcp_lbl_Uri", resourceCulture);
            }
        }
        
        public static string printServerSettingsView_computerName_lbl_Content {
            get {
                return ResourceManager.GetString("printServerSettingsView_computerName_lbl_Content", resourceCulture);
            }
        }
        
        public static string printServerSettingsView_computerName_lbl_Uri {
            get {
                return ResourceManager.GetString("printServerSettingsView_computerName_lbl_Uri", resourceCulture);
            }
        }
        
        public static string printServerSettingsView_form_lbl_Content {
            get {
                return ResourceManager.GetString("printServerSettingsView_form_lbl_Content", resourceCulture);
            }
        }
        
        public static string printServerSettingsView_form_lbl_Uri {
            get {
                return ResourceManager.GetString("printServerSettingsView_form_lbl_Uri", resourceCulture);
            }
        }
        
        public static string printServerSettingsView_printServerName_lbl_Content {
            get {
                return ResourceManager.GetString("printServerSettingsView_printServerName_lbl_Content", resourceCulture);
            }
        }
        
        public static string printServerSettingsView_printServerName_lbl_Uri {
            get {
                return ResourceManager.GetString("printServerSettingsView_printServerName_lbl_Uri", resourceCulture);
            }
        }
        
        public static string proxySettingsView_useProxyServer_check_Content {
            get {
                return ResourceManager.GetString("proxySettingsView_useProxyServer_check_Content", resourceCulture);
            }
        }
        
        public static string proxySettingsView_useProxyServer_check_Uri {
            get {
                return ResourceManager.GetString("proxySettingsView_useProxyServer_check_Uri", resourceCulture);
            }
        }
        
        public static string rawSettingView_client_lbl_Content {
            get {
                return ResourceManager.GetString("rawSettingView_client_lbl_Content", resourceCulture);
            }
        }
        
        public static string rawSettingView_client_lbl_Uri {
            get {
                return ResourceManager.GetString("rawSettingView_client_lbl_Uri", resourceCulture);
            }
        }
        
        public static string rawSettingView_Server_lbl_Content {
            get {
                return ResourceManager.GetString("rawSettingView_Server_lbl_Content", resourceCulture);
            }
        }
        
        public static string rawSettingView_Server_lbl_Uri {
            get {
                return ResourceManager.GetString("rawSettingView_Server_lbl_Uri", resourceCulture);
            }
        }
        
        public static string receiveMailView_auto_delete_chk_Content {
            get {
                return ResourceManager.GetString("receiveMailView_auto_delete_chk_Content", resourceCulture);
            }
        }
        
        public static string receiveMailView_auto_delete_chk_Uri {
            get {
                return ResourceManager.GetString("receiveMailView_auto_delete_chk_Uri", resourceCulture);
            }
        }
        
        public static string receiveMailView_auto_print_chk_Content {
            get {
                return ResourceManager.GetString("receiveMailView_auto_print_chk_Content", resourceCulture);
            }
        }
        
        public static string receiveMailView_auto_print_chk_Uri {
            get {
                return ResourceManager.GetString("receiveMailView_auto_print_chk_Uri", resourceCulture);
            }
        }
        
        public static string receiveMailView_interval_chk_Content {
            get {
                return ResourceManager.GetString("receiveMailView_interval_chk_Content", resourceCulture);
            }
        }
        
        public static string receiveMailView_interval_chk_Uri {
            get {
                return ResourceManager.GetString("receiveMailView_interval_chk_Uri", resourceCulture);
            }
        }
        
        public static string receiveMailView_receipt_chk_Content {
            get {
                return ResourceManager.GetString("receiveMailView_receipt_chk_Content", resourceCulture);
            }
        }
        
        public static string receiveMailView_receipt_chk_Uri {
            get {
                return ResourceManager.GetString("receiveMailView_receipt_chk_Uri", resourceCulture);
            }
        }
        
        public static string receiveMailView_restrict_chk_Content {
            get {
                return ResourceManager.GetString("receiveMailView_restrict_chk_Content", resourceCulture);
            }
        }
        
        public static string receiveMailView_restrict_chk_Uri {
            get {
                return ResourceManager.GetString("receiveMailView_restrict_chk_Uri", resourceCulture);
            }
        }
        
        public static string saveDestinationFtp_title_Content {
            get {
                return ResourceManager.GetString("saveDestinationFtp_title_Content", resourceCulture);
            }
        }
        
        public static string saveDestinationFtp_title_Uri {
            get {
                return ResourceManager.GetString("saveDestinationFtp_title_Uri", resourceCulture);
            }
        }
        
        public static string SaveDestinationView_deleteVipp_btn_Content {
            get {
                return ResourceManager.GetString("SaveDestinationView_deleteVipp_btn_Content", resourceCulture);
            }
        }
        
        public static string SaveDestinationView_deleteVipp_btn_Uri {
            get {
                return ResourceManager.GetString("SaveDestinationView_deleteVipp_btn_Uri", resourceCulture);
            }
        }
        
        public static string SaveDestinationView_destinationList_label_Content {
            get {
                return ResourceManager.GetString("SaveDestinationView_destinationList_label_Content", resourceCulture);
            }
        }
        
        public static string SaveDestinationView_destinationList_label_Uri {
            get {
                return ResourceManager.GetString("SaveDestinationView_destinationList_label_Uri", resourceCulture);
            }
        }
        
        public static string SaveDestinationView_vippRemoteHostList_lbl_Content {
            get {
                return ResourceManager.GetString("SaveDestinationView_vippRemoteHostList_lbl_Content", resourceCulture);
            }
        }
        
        public static string SaveDestinationView_vippRemoteHostList_lbl_Uri {
            get {
                return ResourceManager.GetString("SaveDestinationView_vippRemoteHostList_lbl_Uri", resourceCulture);
            }
        }
        
        public static string saveDestinationWindows_title_Content {
            get {
                return ResourceManager.GetString("saveDestinationWindows_title_Content", resourceCulture);
            }
        }
        
        public static string saveDestinationWindows_title_Uri {
            get {
                return ResourceManager.GetString("saveDestinationWindows_title_Uri", resourceCulture);
            }
        }
        
        public static string scheduledLogUpload_chk_Content {
            get {
                return ResourceManager.GetString("scheduledLogUpload_chk_Content", resourceCulture);
            }
        }
        
        public static string scheduledLogUpload_chk_Uri {
            get {
                return ResourceManager.GetString("scheduledLogUpload_chk_Uri", resourceCulture);
            }
        }
        
        public static string screenSettingView_angle_lbl_Content {
            get {
                return ResourceManager.GetString("screenSettingView_angle_lbl_Content", resourceCulture);
            }
        }
        
        public static string screenSettingView_angle_lbl_Uri {
            get {
                return ResourceManager.GetString("screenSettingView_angle_lbl_Uri", resourceCulture);
            }
        }
        
        public static string screenSettingView_perInch_lbl_Content {
            get {
                return ResourceManager.GetString("screenSettingView_perInch_lbl_Content", resourceCulture);
            }
        }
        
        public static string screenSettingView_perInch_lbl_Uri {
            get {
                return ResourceManager.GetString("screenSettingView_perInch_lbl_Uri", resourceCulture);
            }
        }
        
        public static string screenSettingView_shape_lbl_Content {
            get {
                return ResourceManager.GetString("screenSettingView_shape_lbl_Content", resourceCulture);
            }
        }
        
        public static string screenSettingView_shape_lbl_Uri {
            get {
                return ResourceManager.GetString("screenSettingView_shape_lbl_Uri", resourceCulture);
            }
        }
        
        public static string sendMailView_spilit_lbl_Content {
            get {
                return ResourceManager.GetString("sendMailView_spilit_lbl_Content", resourceCulture);
            }
        }
        
        public static string sendMailView_spilit_lbl_Uri {
            get {
                return ResourceManager.GetString("sendMailView_spilit_lbl_Uri", resourceCulture);
            }
        }
        
        public static string sendMailView_trans_jobs_lbl_Content {
            get {
                return ResourceManager.GetString("sendMailView_trans_jobs_lbl_Content", resourceCulture);
            }
        }
        
        public static string sendMailView_trans_jobs_lbl_Uri {
            get {
                return ResourceManager.GetString("sendMailView_trans_jobs_lbl_Uri", resourceCulture);
            }
        }
        
        public static string sendMailView_trans_lbl_Content {
            get {
                return ResourceManager.GetString("sendMailView_trans_lbl_Content", resourceCulture);
            }
        }
        
        public static string sendMailView_trans_lbl_Uri {
            get {
                return ResourceManager.GetString("sendMailView_trans_lbl_Uri", resourceCulture);
            }
        }
        
        public static string sendMailView_trans_request_lbl_Content {
            get {
                return ResourceManager.GetString("sendMailView_trans_request_lbl_Content", resourceCulture);
            }
        }
        
        public static string sendMailView_trans_request_lbl_Uri {
            get {
                return ResourceManager.GetString("sendMailView_trans_request_lbl_Uri", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_client_label_Content {
            get {
                return ResourceManager.GetString("serverCommunicationView_client_label_Content", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_client_label_Uri {
            get {
                return ResourceManager.GetString("serverCommunicationView_client_label_Uri", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_permitConnection_label_Content {
            get {
                return ResourceManager.GetString("serverCommunicationView_permitConnection_label_Content", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_permitConnection_label_Uri {
            get {
                return ResourceManager.GetString("serverCommunicationView_permitConnection_label_Uri", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_port_label_Content {
            get {
                return ResourceManager.GetString("serverCommunicationView_port_label_Content", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_port_label_Uri {
            get {
                return ResourceManager.GetString("serverCommunicationView_port_label_Uri", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_restrict_check_Content {
            get {
                return ResourceManager.GetString("serverCommunicationView_restrict_check_Content", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_restrict_check_Uri {
            get {
                return ResourceManager.GetString("serverCommunicationView_restrict_check_Uri", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_timeout_label_Content {
            get {
                return ResourceManager.GetString("serverCommunicationView_timeout_label_Content", resourceCulture);
            }
        }
        
        public static string serverCommunicationView_timeout_label_Uri {
            get {
                return ResourceManager.GetString("serverCommunicationView_timeout_label_Uri", resourceCulture);
            }
        }
        
        public static string SnmpSettingView_AgentPort_lbl_Content {
            get {
                return ResourceManager.GetString("SnmpSettingView_AgentPort_lbl_Content", resourceCulture);
            }
        }
        
        public static string SnmpSettingView_AgentPort_lbl_Uri {
            get {
                return ResourceManager.GetString("SnmpSettingView_AgentPort_lbl_Uri", resourceCulture);
            }
        }
        
        public static string SnmpSettingView_mib_lbl_Content {
            get {
                return ResourceManager.GetString("SnmpSettingView_mib_lbl_Content", resourceCulture);
            }
        }
        
        public static string SnmpSettingView_mib_lbl_Uri {
            get {
                return ResourceManager.GetString("SnmpSettingView_mib_lbl_Uri", resourceCulture);
            }
        }
        
        public static string SnmpSettingView_rocommunity_lbl_Content {
            get {
                return ResourceManager.GetString("SnmpSettingView_rocommunity_lbl_Content", resourceCulture);
            }
        }
        
        public static string SnmpSettingView_rocommunity_lbl_Uri {
            get {
                return ResourceManager.GetString("SnmpSettingView_rocommunity_lbl_Uri", resourceCulture);
            }
        }
        
        public static string SnmpSettingView_Server_lbl_Content {
            get {
                return ResourceManager.GetString("SnmpSettingView_Server_lbl_Content", resourceCulture);
            }
        }
        
        public static string SnmpSettingView_Server_lbl_Uri {
            get {
                return ResourceManager.GetString("SnmpSettingView_Server_lbl_Uri", resourceCulture);
            }
        }
        
        public static string SnmpSettingView_Trap_lbl_Content {
            get {
                return ResourceManager.GetString("SnmpSettingView_Trap_lbl_Content", resourceCulture);
            }
        }
        
        public static string SnmpSettingView_Trap_lbl_Uri {
            get {
                return ResourceManager.GetString("SnmpSettingView_Trap_lbl_Uri", resourceCulture);
            }
        }
        
        public static string usergrMgr_grheading_lbl_Content {
            get {
                return ResourceManager.GetString("usergrMgr_grheading_lbl_Content", resourceCulture);
            }
        }
        
        public static string usergrMgr_grheading_lbl_Uri {
            get {
                return ResourceManager.GetString("usergrMgr_grheading_lbl_Uri", resourceCulture);
            }
        }
        
        public static string userMgr_heading_lbl_Content {
            get {
                return ResourceManager.GetString("userMgr_heading_lbl_Content", resourceCulture);
            }
        }
        
        public static string userMgr_heading_lbl_Uri {
            get {
                return ResourceManager.GetString("userMgr_heading_lbl_Uri", resourceCulture);
            }
        }
    }
}
