namespace VELDEVAN.Foundation.Resources.Messages {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class FleetManagementStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal FleetManagementStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VELDEVAN.Foundation.Resources.Messages.FleetManagementStrings", typeof(FleetManagementStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string addPrinter_lbl {
            get {
                return ResourceManager.GetString("addPrinter_lbl", resourceCulture);
            }
        }
        
        public static string aes128_lbl {
            get {
                return ResourceManager.GetString("aes128_lbl", resourceCulture);
            }
        }
        
        public static string aes192_lbl {
            get {
                return ResourceManager.GetString("aes192_lbl", resourceCulture);
            }
        }
        
        public static string aes256_lbl {
            get {
                return ResourceManager.GetString("aes256_lbl", resourceCulture);
            }
        }
        
        public static string allSave_btn {
            get {
                return ResourceManager.GetString("allSave_btn", resourceCulture);
            }
        }
        
        public static string apply_lbl {
            get {
                return ResourceManager.GetString("apply_lbl", resourceCulture);
            }
        }
        
        public static string authNoPriv_lbl {
            get {
                return ResourceManager.GetString("authNoPriv_lbl", resourceCulture);
            }
        }
        
        public static string authPassword_lbl {
            get {
                return ResourceManager.GetString("authPassword_lbl", resourceCulture);
            }
        }
        
        public static string authPriv_lbl {
            get {
                return ResourceManager.GetString("authPriv_lbl", resourceCulture);
            }
        }
        
        public static string authPrivMode_lbl {
            get {
                return ResourceManager.GetString("authPrivMode_lbl", resourceCulture);
            }
        }
        
        public static string basic_lbl {
            get {
                return ResourceManager.GetString("basic_lbl", resourceCulture);
            }
        }
        
        public static string billingCounter_lbl {
            get {
                return ResourceManager.GetString("billingCounter_lbl", resourceCulture);
            }
        }
        
        public static string comment_lbl {
            get {
                return ResourceManager.GetString("comment_lbl", resourceCulture);
            }
        }
        
        public static string community_lbl {
            get {
                return ResourceManager.GetString("community_lbl", resourceCulture);
            }
        }
        
        public static string connectionMethod_lbl {
            get {
                return ResourceManager.GetString("connectionMethod_lbl", resourceCulture);
            }
        }
        
        public static string connectionMethod_PC1120_lbl {
            get {
                return ResourceManager.GetString("connectionMethod_PC1120_lbl", resourceCulture);
            }
        }
        
        public static string connectionMethod_SNMP_lbl {
            get {
                return ResourceManager.GetString("connectionMethod_SNMP_lbl", resourceCulture);
            }
        }
        
        public static string consumerable_lbl {
            get {
                return ResourceManager.GetString("consumerable_lbl", resourceCulture);
            }
        }
        
        public static string CreaseNum_1 {
            get {
                return ResourceManager.GetString("CreaseNum_1", resourceCulture);
            }
        }
        
        public static string CreaseNum_2 {
            get {
                return ResourceManager.GetString("CreaseNum_2", resourceCulture);
            }
        }
        
        public static string CreaseNum_3 {
            get {
                return ResourceManager.GetString("CreaseNum_3", resourceCulture);
            }
        }
        
        public static string CreaseNum_4 {
            get {
                return ResourceManager.GetString("CreaseNum_4", resourceCulture);
            }
        }
        
        public static string CreaseNum_5 {
            get {
                return ResourceManager.GetString("CreaseNum_5", resourceCulture);
            }
        }
        
        public static string cryptPassword_lbl {
            get {
                return ResourceManager.GetString("cryptPassword_lbl", resourceCulture);
            }
        }
        
        public static string cryptType_lbl {
            get {
                return ResourceManager.GetString("cryptType_lbl", resourceCulture);
            }
        }
        
        public static string deletePrinter_lbl {
            get {
                return ResourceManager.GetString("deletePrinter_lbl", resourceCulture);
            }
        }
        
        public static string des_lbl {
            get {
                return ResourceManager.GetString("des_lbl", resourceCulture);
            }
        }
        
        public static string editPrinter_lbl {
            get {
                return ResourceManager.GetString("editPrinter_lbl", resourceCulture);
            }
        }
        
        public static string folderPath_lbl {
            get {
                return ResourceManager.GetString("folderPath_lbl", resourceCulture);
            }
        }
        
        public static string hfsi_lbl {
            get {
                return ResourceManager.GetString("hfsi_lbl", resourceCulture);
            }
        }
        
        public static string ipAddress_lbl {
            get {
                return ResourceManager.GetString("ipAddress_lbl", resourceCulture);
            }
        }
        
        public static string lastSendDayTime_lbl {
            get {
                return ResourceManager.GetString("lastSendDayTime_lbl", resourceCulture);
            }
        }
        
        public static string lastUpdateDayTime_lbl {
            get {
                return ResourceManager.GetString("lastUpdateDayTime_lbl", resourceCulture);
            }
        }
        
        public static string localServerSend_lbl {
            get {
                return ResourceManager.GetString("localServerSend_lbl", resourceCulture);
            }
        }
        
        public static string md5_lbl {
            get {
                return ResourceManager.GetString("md5_lbl", resourceCulture);
            }
        }
        
        public static string messageDigest_lbl {
            get {
                return ResourceManager.GetString("messageDigest_lbl", resourceCulture);
            }
        }
        
        public static string name_lbl {
            get {
                return ResourceManager.GetString("name_lbl", resourceCulture);
            }
        }
        
        public static string noAuthNoPriv_lbl {
            get {
                return ResourceManager.GetString("noAuthNoPriv_lbl", resourceCulture);
            }
        }
        
        public static string OSSCredits_lbl {
            get {
                return ResourceManager.GetString("OSSCredits_lbl", resourceCulture);
            }
        }
        
        public static string PrinterAdminId_lbl {
            get {
                return ResourceManager.GetString("PrinterAdminId_lbl", resourceCulture);
            }
        }
        
        public static string PrinterAdminPassword_lbl {
            get {
                return ResourceManager.GetString("PrinterAdminPassword_lbl", resourceCulture);
            }
        }
        
        public static string printerSetting_lbl {
            get {
                return ResourceManager.GetString("printerSetting_lbl", resourceCulture);
            }
        }
        
        public static string productName_lbl {
            get {
                return ResourceManager.GetString("productName_lbl", resourceCulture);
            }
        }
        
        public static string recieveInterval_lbl {
            get {
                return ResourceManager.GetString("recieveInterval_lbl", resourceCulture);
            }
        }
        
        public static string remoteServiceSend_lbl {
            get {
                return ResourceManager.GetString("remoteServiceSend_lbl", resourceCulture);
            }
        }
        
        public static string resource_cluster_name {
            get {
                return ResourceManager.GetString("resource_cluster_name", resourceCulture);
            }
        }
        
        public static string RootFrameTitle_oem_1_lbl {
            get {
                return ResourceManager.GetString("RootFrameTitle_oem_1_lbl", resourceCulture);
            }
        }
        
        public static string sendInfoSetting_lbl {
            get {
                return ResourceManager.GetString("sendInfoSetting_lbl", resourceCulture);
            }
        }
        
        public static string sendInterval_lbl {
            get {
                return ResourceManager.GetString("sendInterval_lbl", resourceCulture);
            }
        }
        
        public static string sendTargetSetting_lbl {
            get {
                return ResourceManager.GetString("sendTargetSetting_lbl", resourceCulture);
            }
        }
        
        public static string serialNo_lbl {
            get {
                return ResourceManager.GetString("serialNo_lbl", resourceCulture);
            }
        }
        
        public static string sha1_lbl {
            get {
                return ResourceManager.GetString("sha1_lbl", resourceCulture);
            }
        }
        
        public static string sha224_lbl {
            get {
                return ResourceManager.GetString("sha224_lbl", resourceCulture);
            }
        }
        
        public static string sha256_lbl {
            get {
                return ResourceManager.GetString("sha256_lbl", resourceCulture);
            }
        }
        
        public static string sha384_lbl {
            get {
                return ResourceManager.GetString("sha384_lbl", resourceCulture);
            }
        }
        
        public static string sha512_lbl {
            get {
                return ResourceManager.GetString("sha512_lbl", resourceCulture);
            }
        }
        
        public static string snmpVersion_lbl {
            get {
                return ResourceManager.GetString("snmpVersion_lbl", resourceCulture);
            }
        }
        
        public static string splash_serverversion_lbl {
            get {
                return ResourceManager.GetString("splash_serverversion_lbl", resourceCulture);
            }
        }
        
        public static string splash_toolVersion_lbl {
            get {
                return ResourceManager.GetString("splash_toolVersion_lbl", resourceCulture);
            }
        }
        
        public static string splash_toolVersionNumber_lbl {
            get {
                return ResourceManager.GetString("splash_toolVersionNumber_lbl", resourceCulture);
            }
        }
        
        public static string stanOptionViewer_printer_lbl {
            get {
                return ResourceManager.GetString("stanOptionViewer_printer_lbl", resourceCulture);
            }
        }
        
        public static string stanOptionViewer_title_lbl {
            get {
                return ResourceManager.GetString("stanOptionViewer_title_lbl", resourceCulture);
            }
        }
        
        public static string status_lbl {
            get {
                return ResourceManager.GetString("status_lbl", resourceCulture);
            }
        }
        
        public static string statusRetrieveInterval_lbl {
            get {
                return ResourceManager.GetString("statusRetrieveInterval_lbl", resourceCulture);
            }
        }
        
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        public static string undo_lbl {
            get {
                return ResourceManager.GetString("undo_lbl", resourceCulture);
            }
        }
        
        public static string userName_lbl {
            get {
                return ResourceManager.GetString("userName_lbl", resourceCulture);
            }
        }
        
        public static string v1v2_lbl {
            get {
                return ResourceManager.GetString("v1v2_lbl", resourceCulture);
            }
        }
        
        public static string v3_lbl {
            get {
                return ResourceManager.GetString("v3_lbl", resourceCulture);
            }
        }
        
        public static string version_lbl {
            get {
                return ResourceManager.GetString("version_lbl", resourceCulture);
            }
        }
    }
}
