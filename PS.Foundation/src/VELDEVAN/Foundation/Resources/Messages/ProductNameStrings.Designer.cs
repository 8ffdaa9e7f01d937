namespace VELDEVAN.Foundation.Resources.Messages {
    using System;
    
    
    /// <summary>
    ///   製品名を格納した文字列の型を変更しないで下さい。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ProductNameStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ProductNameStrings() {
        }
        
        /// <summary>
        ///   このクラスで使用しているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VELDEVAN.Foundation.Resources.Messages.ProductNameStrings", typeof(ProductNameStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、
        ///   現在のスレッドの CurrentUICulture プロパティをすべてのリソース参照に対してオーバーライドします。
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
        ///   製品名はThemedへ類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string __comment__ {
            get {
                return ResourceManager.GetString("__comment__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ninth CHM2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string productName_CHM2_Ninth {
            get {
                return ResourceManager.GetString("productName_CHM2_Ninth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MIRILIX RISE-T CHMX に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string productName_CHMX {
            get {
                return ResourceManager.GetString("productName_CHMX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MIRILIX RISE-T CHMX (PSR-X1000) に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string productName_CHMX_1000 {
            get {
                return ResourceManager.GetString("productName_CHMX_1000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MIRILIX RISE-T CHMX (PSR-X800) に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string productName_CHMX_800 {
            get {
                return ResourceManager.GetString("productName_CHMX_800", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DIS−B101 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string productName_DISN {
            get {
                return ResourceManager.GetString("productName_DISN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MIRILIX RISE-T EPCH に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string productName_EPCH {
            get {
                return ResourceManager.GetString("productName_EPCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MIRILIX RISE-T EPCH (EPC-H3100) に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string productName_EPCH_3100 {
            get {
                return ResourceManager.GetString("productName_EPCH_3100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MIRILIX RISE-T EPCM に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string productName_EPCM {
            get {
                return ResourceManager.GetString("productName_EPCM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MIRILIX RISE-T EPCM (EPC-M180) に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string productName_EPCM_180 {
            get {
                return ResourceManager.GetString("productName_EPCM_180", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FMM−R1000 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string productName_FUMA {
            get {
                return ResourceManager.GetString("productName_FUMA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SEG−CHM2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string productName_HOUC {
            get {
                return ResourceManager.GetString("productName_HOUC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SEG−H2000 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string productName_HOUH {
            get {
                return ResourceManager.GetString("productName_HOUH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ninth に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string productName_Ninth {
            get {
                return ResourceManager.GetString("productName_Ninth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RISR−S77 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string productName_RISR {
            get {
                return ResourceManager.GetString("productName_RISR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   特殊メディアフィニッシャ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string productName_SABA {
            get {
                return ResourceManager.GetString("productName_SABA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SED に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string productName_SED {
            get {
                return ResourceManager.GetString("productName_SED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   発行機 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string productName_SKSM {
            get {
                return ResourceManager.GetString("productName_SKSM", resourceCulture);
            }
        }
    }
}
