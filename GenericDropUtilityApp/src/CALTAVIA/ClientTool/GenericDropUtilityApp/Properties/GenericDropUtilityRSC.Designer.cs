namespace CALTAVIA.ClientTool.GenericDropUtilityApp.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class GenericDropUtilityRSC {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal GenericDropUtilityRSC() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CALTAVIA.ClientTool.GenericDropUtilityApp.Properties.GenericDropUtilityRSC", typeof(GenericDropUtilityRSC).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべてのリソース検索に対する
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        ///   Cancel に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string BUTTON_CANCEL {
            get {
                return ResourceManager.GetString("BUTTON_CANCEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   OK に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string BUTTON_OK {
            get {
                return ResourceManager.GetString("BUTTON_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Set に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string BUTTON_SET {
            get {
                return ResourceManager.GetString("BUTTON_SET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LPR に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string DAPV_STRING_LABEL_LPR {
            get {
                return ResourceManager.GetString("DAPV_STRING_LABEL_LPR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LocalHost に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string DAPV_STRING_WND_TITLE {
            get {
                return ResourceManager.GetString("DAPV_STRING_WND_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力された送信先情報は既に登録されています に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string DAV_INPUT_ALREADY_MESSAGE {
            get {
                return ResourceManager.GetString("DAV_INPUT_ALREADY_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送信先の名称を入力してください に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string DAV_INPUT_DSTNAME_BLANK_MESSAGE {
            get {
                return ResourceManager.GetString("DAV_INPUT_DSTNAME_BLANK_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アドレスを入力してください に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string DAV_INPUT_IP_BLANK_MESSAG {
            get {
                return ResourceManager.GetString("DAV_INPUT_IP_BLANK_MESSAG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送信先名称 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string DAV_STRING_LABEL_DSTNAME {
            get {
                return ResourceManager.GetString("DAV_STRING_LABEL_DSTNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPアドレス に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string DAV_STRING_LABEL_SERVER_ADDRESS {
            get {
                return ResourceManager.GetString("DAV_STRING_LABEL_SERVER_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送信先の編集 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string DAV_STRING_WND_TITLE {
            get {
                return ResourceManager.GetString("DAV_STRING_WND_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DropUtility に類似した System.Drawing.Icon 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Icon DropUtility {
            get {
                object obj = ResourceManager.GetObject("DropUtility", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   ADD に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string DSV_STRING_BUTTON_CONTENT_ADD {
            get {
                return ResourceManager.GetString("DSV_STRING_BUTTON_CONTENT_ADD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CLOSE に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string DSV_STRING_BUTTON_CONTENT_CLOSE {
            get {
                return ResourceManager.GetString("DSV_STRING_BUTTON_CONTENT_CLOSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DELETE に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string DSV_STRING_BUTTON_CONTENT_DELETE {
            get {
                return ResourceManager.GetString("DSV_STRING_BUTTON_CONTENT_DELETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MODIFY に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string DSV_STRING_BUTTON_CONTENT_MODIFY {
            get {
                return ResourceManager.GetString("DSV_STRING_BUTTON_CONTENT_MODIFY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アドレス に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string DSV_STRING_TBLOCK_TEXT_ADDRESS {
            get {
                return ResourceManager.GetString("DSV_STRING_TBLOCK_TEXT_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   プリンタータイプ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string DSV_STRING_TBLOCK_TEXT_PRINTER {
            get {
                return ResourceManager.GetString("DSV_STRING_TBLOCK_TEXT_PRINTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キュー名 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string DSV_STRING_TBLOCK_TEXT_QUEUE {
            get {
                return ResourceManager.GetString("DSV_STRING_TBLOCK_TEXT_QUEUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送信先編集 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string DSV_STRING_WND_TITLE {
            get {
                return ResourceManager.GetString("DSV_STRING_WND_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   印刷オーダー設定 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string GPOV_STRING_WND_TITLE {
            get {
                return ResourceManager.GetString("GPOV_STRING_WND_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   汎用版印刷アプリケーション に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string GPV_STRING_WND_TITLE {
            get {
                return ResourceManager.GetString("GPV_STRING_WND_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送信先プリンター製品を設定して下さい。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string INITIALIZE_MASSAGE {
            get {
                return ResourceManager.GetString("INITIALIZE_MASSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送信先設定 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string MW_STRING_BUTTON_DEST {
            get {
                return ResourceManager.GetString("MW_STRING_BUTTON_DEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   終了 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string MW_STRING_BUTTON_END {
            get {
                return ResourceManager.GetString("MW_STRING_BUTTON_END", resourceCulture);
            }
        }
        
        /// <summary>
        ///   次へ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string MW_STRING_BUTTON_NEXT {
            get {
                return ResourceManager.GetString("MW_STRING_BUTTON_NEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   汎用アプリケーション に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string MW_STRING_TITLE {
            get {
                return ResourceManager.GetString("MW_STRING_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   無くせる送信先プリンター製品が存在しません に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string NO_DESTINATION_MESSAGE {
            get {
                return ResourceManager.GetString("NO_DESTINATION_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   2.1.0.0 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string PROTOCOL_VERSION {
            get {
                return ResourceManager.GetString("PROTOCOL_VERSION", resourceCulture);
            }
        }
    }
}
