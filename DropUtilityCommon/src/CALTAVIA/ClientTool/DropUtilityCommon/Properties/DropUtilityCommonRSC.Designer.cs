namespace CALTAVIA.ClientTool.DropUtilityCommon.Properties {
    /// <summary>
    ///   DropUtilityCommon の文字列リソース (DropUtilityCommonRSC.resx)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class DropUtilityCommonRSC {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal DropUtilityCommonRSC() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("CALTAVIA.ClientTool.DropUtilityCommon.Properties.DropUtilityCommonRSC", typeof(DropUtilityCommonRSC).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string CMN_KEYWORD_GENERIC_WND_TITLE {
            get {
                return ResourceManager.GetString("CMN_KEYWORD_GENERIC_WND_TITLE", resourceCulture);
            }
        }

        public static string DESTINATION_LIST_FILE_NAME {
            get {
                return ResourceManager.GetString("DESTINATION_LIST_FILE_NAME", resourceCulture);
            }
        }

        public static string DROPUTILITY_PATH {
            get {
                return ResourceManager.GetString("DROPUTILITY_PATH", resourceCulture);
            }
        }

        public static string DROP_FILEINFO_EXT_EPS {
            get {
                return ResourceManager.GetString("DROP_FILEINFO_EXT_EPS", resourceCulture);
            }
        }

        public static string DROP_FILEINFO_EXT_JPEG {
            get {
                return ResourceManager.GetString("DROP_FILEINFO_EXT_JPEG", resourceCulture);
            }
        }

        public static string DROP_FILEINFO_EXT_PDF {
            get {
                return ResourceManager.GetString("DROP_FILEINFO_EXT_PDF", resourceCulture);
            }
        }

        public static string DROP_FILEINFO_EXT_POSTSCRIPT {
            get {
                return ResourceManager.GetString("DROP_FILEINFO_EXT_POSTSCRIPT", resourceCulture);
            }
        }

        public static string DROP_FILEINFO_EXT_TIFF {
            get {
                return ResourceManager.GetString("DROP_FILEINFO_EXT_TIFF", resourceCulture);
            }
        }

        public static string DROP_FILEINFO_EXT_UNKNOWN {
            get {
                return ResourceManager.GetString("DROP_FILEINFO_EXT_UNKNOWN", resourceCulture);
            }
        }

        public static string ERROP_UNKNOWN_MESSAGE {
            get {
                return ResourceManager.GetString("ERROP_UNKNOWN_MESSAGE", resourceCulture);
            }
        }

        public static string ERROR_1002_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_1002_MESSAGE", resourceCulture);
            }
        }

        public static string ERROR_1003_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_1003_MESSAGE", resourceCulture);
            }
        }

        public static string ERROR_2001_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_2001_MESSAGE", resourceCulture);
            }
        }

        public static string ERROR_2002_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_2002_MESSAGE", resourceCulture);
            }
        }

        public static string ERROR_2100_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_2100_MESSAGE", resourceCulture);
            }
        }

        public static string ERROR_2101_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_2101_MESSAGE", resourceCulture);
            }
        }

        public static string ERROR_2200_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_2200_MESSAGE", resourceCulture);
            }
        }

        public static string ERROR_2202_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_2202_MESSAGE", resourceCulture);
            }
        }

        public static string ERROR_2203_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_2203_MESSAGE", resourceCulture);
            }
        }

        public static string ERROR_2300_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_2300_MESSAGE", resourceCulture);
            }
        }

        public static string ERROR_4000_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_4000_MESSAGE", resourceCulture);
            }
        }

        public static string ERROR_500_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_500_MESSAGE", resourceCulture);
            }
        }

        public static string ERROR_501_MESSAGE {
            get {
                return ResourceManager.GetString("ERROR_501_MESSAGE", resourceCulture);
            }
        }

        public static string POUC_STRING_LISTVIEW_DATE_FORMAT {
            get {
                return ResourceManager.GetString("POUC_STRING_LISTVIEW_DATE_FORMAT", resourceCulture);
            }
        }

        public static string POUC_STRING_MSG_CANCELED {
            get {
                return ResourceManager.GetString("POUC_STRING_MSG_CANCELED", resourceCulture);
            }
        }

        public static string PRINTOPTION_SETTING_SAVE_FILE_NAME {
            get {
                return ResourceManager.GetString("PRINTOPTION_SETTING_SAVE_FILE_NAME", resourceCulture);
            }
        }

        public static string PUC_STRING_STATE_CANCELWAIT {
            get {
                return ResourceManager.GetString("PUC_STRING_STATE_CANCELWAIT", resourceCulture);
            }
        }

        public static string ResponseErrorMessage {
            get {
                return ResourceManager.GetString("ResponseErrorMessage", resourceCulture);
            }
        }
    }
}
