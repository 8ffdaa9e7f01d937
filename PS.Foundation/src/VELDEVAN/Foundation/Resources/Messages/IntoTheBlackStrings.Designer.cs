namespace VELDEVAN.Foundation.Resources.Messages {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class IntoTheBlackStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal IntoTheBlackStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VELDEVAN.Foundation.Resources.Messages.IntoTheBlackStrings", typeof(IntoTheBlackStrings).Assembly);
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
        
        public static string allSave_btn {
            get {
                return ResourceManager.GetString("allSave_btn", resourceCulture);
            }
        }
        
        public static string cluster_title_lbl {
            get {
                return ResourceManager.GetString("cluster_title_lbl", resourceCulture);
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
        
        public static string ftpUsers_jobNameEnd_lbl {
            get {
                return ResourceManager.GetString("ftpUsers_jobNameEnd_lbl", resourceCulture);
            }
        }
        
        public static string ftpUsers_jobNameStart_lbl {
            get {
                return ResourceManager.GetString("ftpUsers_jobNameStart_lbl", resourceCulture);
            }
        }
        
        public static string GreaterThan_Title {
            get {
                return ResourceManager.GetString("GreaterThan_Title", resourceCulture);
            }
        }
        
        public static string GridView_Html_FilterString {
            get {
                return ResourceManager.GetString("GridView_Html_FilterString", resourceCulture);
            }
        }
        
        public static string ImpositionRepeat_Title {
            get {
                return ResourceManager.GetString("ImpositionRepeat_Title", resourceCulture);
            }
        }
        
        public static string Insert_Allpage_Number_IN {
            get {
                return ResourceManager.GetString("Insert_Allpage_Number_IN", resourceCulture);
            }
        }
        
        public static string Insert_Allpage_Number_NOTIN {
            get {
                return ResourceManager.GetString("Insert_Allpage_Number_NOTIN", resourceCulture);
            }
        }
        
        public static string jobSettingsView_spotSizeValue {
            get {
                return ResourceManager.GetString("jobSettingsView_spotSizeValue", resourceCulture);
            }
        }
        
        public static string Layout_RepeatFlipHalf_Title {
            get {
                return ResourceManager.GetString("Layout_RepeatFlipHalf_Title", resourceCulture);
            }
        }
        
        public static string LayoutFormPositionLength_Title {
            get {
                return ResourceManager.GetString("LayoutFormPositionLength_Title", resourceCulture);
            }
        }
        
        public static string LayoutFormPositionWidth_Title {
            get {
                return ResourceManager.GetString("LayoutFormPositionWidth_Title", resourceCulture);
            }
        }
        
        public static string lcdsResourceSet_title_lbl {
            get {
                return ResourceManager.GetString("lcdsResourceSet_title_lbl", resourceCulture);
            }
        }
        
        public static string printServerNetworkSettingsView_ipv4Dns_lbl {
            get {
                return ResourceManager.GetString("printServerNetworkSettingsView_ipv4Dns_lbl", resourceCulture);
            }
        }
        
        public static string printServerSettingsView_deviceName_lbl {
            get {
                return ResourceManager.GetString("printServerSettingsView_deviceName_lbl", resourceCulture);
            }
        }
        
        public static string PurgeMode {
            get {
                return ResourceManager.GetString("PurgeMode", resourceCulture);
            }
        }
        
        public static string RecordNumber_Title {
            get {
                return ResourceManager.GetString("RecordNumber_Title", resourceCulture);
            }
        }
        
        public static string resource_cluster_name {
            get {
                return ResourceManager.GetString("resource_cluster_name", resourceCulture);
            }
        }
        
        public static string ShadowTonePriority_Title {
            get {
                return ResourceManager.GetString("ShadowTonePriority_Title", resourceCulture);
            }
        }
        
        public static string splash_serverversion_lbl {
            get {
                return ResourceManager.GetString("splash_serverversion_lbl", resourceCulture);
            }
        }
        
        public static string splash_serverversionNumber_lbl {
            get {
                return ResourceManager.GetString("splash_serverversionNumber_lbl", resourceCulture);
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
        
        public static string systemSettingsChild_FTPCConnectionEntry_lbl {
            get {
                return ResourceManager.GetString("systemSettingsChild_FTPCConnectionEntry_lbl", resourceCulture);
            }
        }
        
        public static string systemSettingsChild_FTPClient_lbl {
            get {
                return ResourceManager.GetString("systemSettingsChild_FTPClient_lbl", resourceCulture);
            }
        }
        
        public static string systemSettingsChild_FTPUser_lbl {
            get {
                return ResourceManager.GetString("systemSettingsChild_FTPUser_lbl", resourceCulture);
            }
        }
        
        public static string systemSettingsChild_HeaderRecord_lbl {
            get {
                return ResourceManager.GetString("systemSettingsChild_HeaderRecord_lbl", resourceCulture);
            }
        }
        
        public static string systemSettingsChild_LPRClient_lbl {
            get {
                return ResourceManager.GetString("systemSettingsChild_LPRClient_lbl", resourceCulture);
            }
        }
        
        public static string systemSettingsChild_RawClient_lbl {
            get {
                return ResourceManager.GetString("systemSettingsChild_RawClient_lbl", resourceCulture);
            }
        }
        
        public static string systemSettingsChild_TrapNoticeClient_lbl {
            get {
                return ResourceManager.GetString("systemSettingsChild_TrapNoticeClient_lbl", resourceCulture);
            }
        }
        
        public static string TopAndTailTrimMode_Title {
            get {
                return ResourceManager.GetString("TopAndTailTrimMode_Title", resourceCulture);
            }
        }
        
        public static string Unit_Link {
            get {
                return ResourceManager.GetString("Unit_Link", resourceCulture);
            }
        }
        
        public static string Unit_Supplement {
            get {
                return ResourceManager.GetString("Unit_Supplement", resourceCulture);
            }
        }
    }
}
