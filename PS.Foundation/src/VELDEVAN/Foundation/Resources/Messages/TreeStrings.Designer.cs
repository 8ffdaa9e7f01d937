namespace VELDEVAN.Foundation.Resources.Messages {
    /// <summary>
    ///   指定した型を強く型付けしたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class TreeStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TreeStrings() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VELDEVAN.Foundation.Resources.Messages.TreeStrings", typeof(TreeStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        ///   すべてのリソース参照に対して、この強く型付けされたリソース クラスを使用します。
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
        
        public static string __comment__ {
            get {
                return ResourceManager.GetString("__comment__", resourceCulture);
            }
        }
        
        public static string systemSettings_calibration_tree {
            get {
                return ResourceManager.GetString("systemSettings_calibration_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_inspectionSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_inspectionSettings_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_job_accountSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_job_accountSettings_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_job_halftoneScreen_tree {
            get {
                return ResourceManager.GetString("systemSettings_job_halftoneScreen_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_job_inkEstimation_tree {
            get {
                return ResourceManager.GetString("systemSettings_job_inkEstimation_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_job_joblogSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_job_joblogSettings_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_job_printer_tree {
            get {
                return ResourceManager.GetString("systemSettings_job_printer_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_job_printJob_tree {
            get {
                return ResourceManager.GetString("systemSettings_job_printJob_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_job_tree {
            get {
                return ResourceManager.GetString("systemSettings_job_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_mail_addressbook_tree {
            get {
                return ResourceManager.GetString("systemSettings_mail_addressbook_tree", resourceCulture);
            }
        }

        public static string systemSettings_mail_tree {
            get {
                return ResourceManager.GetString("systemSettings_mail_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_maintenance_tree {
            get {
                return ResourceManager.GetString("systemSettings_maintenance_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_maintenanceSetting_tree {
            get {
                return ResourceManager.GetString("systemSettings_maintenanceSetting_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_messageSetting_tree {
            get {
                return ResourceManager.GetString("systemSettings_messageSetting_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_network_comSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_network_comSettings_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_network_printerAddress_tree {
            get {
                return ResourceManager.GetString("systemSettings_network_printerAddress_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_network_printServerNetworkSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_network_printServerNetworkSettings_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_network_tree {
            get {
                return ResourceManager.GetString("systemSettings_network_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_patlite_tree {
            get {
                return ResourceManager.GetString("systemSettings_patlite_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_protocol_appleTalkSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_appleTalkSettings_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_protocol_bonjourSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_bonjourSettings_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_protocol_ftpClientSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_ftpClientSettings_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_protocol_ftpSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_ftpSettings_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_protocol_ipds_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_ipds_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_protocol_ippSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_ippSettings_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_protocol_jdfSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_jdfSettings_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_protocol_LcdsHeaderSetting_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_LcdsHeaderSetting_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_protocol_lprSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_lprSettings_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_protocol_oneBitTiff_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_oneBitTiff_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_protocol_rawSetting_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_rawSetting_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_protocol_snmpSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_snmpSettings_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_protocol_tree {
            get {
                return ResourceManager.GetString("systemSettings_protocol_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_savedest_tree {
            get {
                return ResourceManager.GetString("systemSettings_savedest_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_security_authSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_security_authSettings_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_security_logonSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_security_logonSettings_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_security_tree {
            get {
                return ResourceManager.GetString("systemSettings_security_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_security_userManager_tree {
            get {
                return ResourceManager.GetString("systemSettings_security_userManager_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_system_printserver_comLogsSetting {
            get {
                return ResourceManager.GetString("systemSettings_system_printserver_comLogsSetting", resourceCulture);
            }
        }
        
        public static string systemSettings_system_printserver_international_tree {
            get {
                return ResourceManager.GetString("systemSettings_system_printserver_international_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_system_printserver_mailSetting {
            get {
                return ResourceManager.GetString("systemSettings_system_printserver_mailSetting", resourceCulture);
            }
        }
        
        public static string systemSettings_system_printserver_printServerSettings_tree {
            get {
                return ResourceManager.GetString("systemSettings_system_printserver_printServerSettings_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_system_printserver_receiveMailSetting {
            get {
                return ResourceManager.GetString("systemSettings_system_printserver_receiveMailSetting", resourceCulture);
            }
        }
        
        public static string systemSettings_system_printserver_sendMailSetting {
            get {
                return ResourceManager.GetString("systemSettings_system_printserver_sendMailSetting", resourceCulture);
            }
        }
        
        public static string systemSettings_system_printserver_tree {
            get {
                return ResourceManager.GetString("systemSettings_system_printserver_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_systemManager_tree {
            get {
                return ResourceManager.GetString("systemSettings_systemManager_tree", resourceCulture);
            }
        }
        
        public static string systemSettings_userManager_tree {
            get {
                return ResourceManager.GetString("systemSettings_userManager_tree", resourceCulture);
            }
        }
    }
}
