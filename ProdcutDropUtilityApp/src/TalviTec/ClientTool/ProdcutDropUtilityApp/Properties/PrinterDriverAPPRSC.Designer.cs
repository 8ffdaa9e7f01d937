namespace TalviTec.ClientTool.ProdcutDropUtilityApp.Properties {
    using System;
    
    
    /// <summary>
    ///   厳密に型指定されたリソース クラス。文字列を検索したりするなどのために使用します。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直してください。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class PrinterDriverAPPRSC {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PrinterDriverAPPRSC() {
        }
        
        /// <summary>
        ///   このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalviTec.ClientTool.ProdcutDropUtilityApp.Properties.PrinterDriverAPPRSC", typeof(PrinterDriverAPPRSC).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース クラスを使用して、すべての資源の検索に対して、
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
        ///   Make Drop に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string CFV_STRING_BUTTON_MAKE_DROP {
            get {
                return ResourceManager.GetString("CFV_STRING_BUTTON_MAKE_DROP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存 に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string CFV_STRING_BUTTON_SAVE {
            get {
                return ResourceManager.GetString("CFV_STRING_BUTTON_SAVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   JBF print に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string CFV_STRING_CHECKBOX_JBF_PRINT {
            get {
                return ResourceManager.GetString("CFV_STRING_CHECKBOX_JBF_PRINT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Same setting for all documents in this job に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string CFV_STRING_CHECKBOX_SAME_SETTING {
            get {
                return ResourceManager.GetString("CFV_STRING_CHECKBOX_SAME_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Numbering が許可されていません。 に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string CFV_STRING_CHK_NOT_NUMBERINGWND {
            get {
                return ResourceManager.GetString("CFV_STRING_CHK_NOT_NUMBERINGWND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ドロップ方式の場合にのみエラーとなる文言追加 に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string CFV_STRING_CHK_NOT_SETWND_DIRECT {
            get {
                return ResourceManager.GetString("CFV_STRING_CHK_NOT_SETWND_DIRECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   .cham2submit に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string CHAMONIX2_DROPLET_EXTENSION {
            get {
                return ResourceManager.GetString("CHAMONIX2_DROPLET_EXTENSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cham.GraphUI に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string CHAMONIX2_FOLDER_NAME {
            get {
                return ResourceManager.GetString("CHAMONIX2_FOLDER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Chamonix2.0 Job Properties に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string CHAMONIX2_MW_TITLE {
            get {
                return ResourceManager.GetString("CHAMONIX2_MW_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   File { 0 byte,  0 type} に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string CHV_LABEL_FILEINFO_FORMAT {
            get {
                return ResourceManager.GetString("CHV_LABEL_FILEINFO_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Printer { 0, 1, 2} に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string CHV_LABEL_PRINTERNAME_FORMAT {
            get {
                return ResourceManager.GetString("CHV_LABEL_PRINTERNAME_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FILE_SELECT に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string CHV_STRING_BUTTON_FILESELECT {
            get {
                return ResourceManager.GetString("CHV_STRING_BUTTON_FILESELECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Job Name に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string CHV_STRING_BUTTON_JOBNAME {
            get {
                return ResourceManager.GetString("CHV_STRING_BUTTON_JOBNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Version に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string CHV_STRING_BUTTON_VERSION {
            get {
                return ResourceManager.GetString("CHV_STRING_BUTTON_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Same settings for all documents in this job に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string CHV_STRING_CHECKBOX {
            get {
                return ResourceManager.GetString("CHV_STRING_CHECKBOX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   File に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string CHV_STRING_FILE {
            get {
                return ResourceManager.GetString("CHV_STRING_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Printer に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string CHV_STRING_PRINTER {
            get {
                return ResourceManager.GetString("CHV_STRING_PRINTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   &lt; に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string CHV_STRING_SEMICOLON {
            get {
                return ResourceManager.GetString("CHV_STRING_SEMICOLON", resourceCulture);
            }
        }
        
        /// <summary>
        ///    (Job Name) に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string CHV_STRING_TBLOCK_JOB_DEFAULT {
            get {
                return ResourceManager.GetString("CHV_STRING_TBLOCK_JOB_DEFAULT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cancel に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string COMMON_STRING_CANCEL {
            get {
                return ResourceManager.GetString("COMMON_STRING_CANCEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   OK に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string COMMON_STRING_OK {
            get {
                return ResourceManager.GetString("COMMON_STRING_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (アイコン) に類似した System.Drawing.Icon 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Icon DropUtility {
            get {
                object obj = ResourceManager.GetObject("DropUtility", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   dropsetting.xml に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string DROPUTILITY_SETTING_FILE {
            get {
                return ResourceManager.GetString("DROPUTILITY_SETTING_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   60 に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string FOURLINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET {
            get {
                return ResourceManager.GetString("FOURLINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送信できません。 に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string INFO_MSG_CanNotSend {
            get {
                return ResourceManager.GetString("INFO_MSG_CanNotSend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Jobの名称を入力して下さい。 に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string INFO_MSG_JobNameBlank {
            get {
                return ResourceManager.GetString("INFO_MSG_JobNameBlank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   先にアドレス帳を設定してください。 に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string INFO_MSG_NotSetAddress {
            get {
                return ResourceManager.GetString("INFO_MSG_NotSetAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Automatic に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string JNCV_STRING_RADIO_AUTO {
            get {
                return ResourceManager.GetString("JNCV_STRING_RADIO_AUTO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Custom に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string JNCV_STRING_RADIO_CUSTOM {
            get {
                return ResourceManager.GetString("JNCV_STRING_RADIO_CUSTOM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Job Name に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string JNCV_STRING_TBLOCK_JOB {
            get {
                return ResourceManager.GetString("JNCV_STRING_TBLOCK_JOB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Custom Job Naming に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string JNCV_STRING_TITLE {
            get {
                return ResourceManager.GetString("JNCV_STRING_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Save の画面名称 に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string JOB_SAVE_TITLE {
            get {
                return ResourceManager.GetString("JOB_SAVE_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   .mattsubmit に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string MATT_DROPLET_EXTENSION {
            get {
                return ResourceManager.GetString("MATT_DROPLET_EXTENSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cham.GraphUI に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string MATT_FOLDER_NAME {
            get {
                return ResourceManager.GetString("MATT_FOLDER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Matt Job Properties に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string MATT_MW_TITLE {
            get {
                return ResourceManager.GetString("MATT_MW_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   30 に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string ONELINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET {
            get {
                return ResourceManager.GetString("ONELINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   .phin2submit に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string PHIN_DROPLET_EXTENSION {
            get {
                return ResourceManager.GetString("PHIN_DROPLET_EXTENSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Arphin.GraphUI に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string PHIN_FOLDER_NAME {
            get {
                return ResourceManager.GetString("PHIN_FOLDER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Phin.0 Job Properties に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string PHIN_MW_TITLE {
            get {
                return ResourceManager.GetString("PHIN_MW_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Proof and Hold に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string POV_STRING_WND_TITLE {
            get {
                return ResourceManager.GetString("POV_STRING_WND_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ver1.3 に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string PROTOCOL_VERSION {
            get {
                return ResourceManager.GetString("PROTOCOL_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Personal Print に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string PV_STRING_WND_TITLE {
            get {
                return ResourceManager.GetString("PV_STRING_WND_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Start! に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string SUW_STRING_STARTING {
            get {
                return ResourceManager.GetString("SUW_STRING_STARTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   50 に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string TWOLINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET {
            get {
                return ResourceManager.GetString("TWOLINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Version_DropUtility_Chamonix2 {
            get {
                object obj = ResourceManager.GetObject("Version_DropUtility_Chamonix2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Version_DropUtility_Matt {
            get {
                object obj = ResourceManager.GetObject("Version_DropUtility_Matt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   (ビットマップ) に類似した System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Version_DropUtility_Phin {
            get {
                object obj = ResourceManager.GetObject("Version_DropUtility_Phin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   withTOPS. に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string VW_STRING_TBLOCK_CORP {
            get {
                return ResourceManager.GetString("VW_STRING_TBLOCK_CORP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   with DocuWorks / URShare に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string VW_STRING_TBLOCK_CORP_UR2 {
            get {
                return ResourceManager.GetString("VW_STRING_TBLOCK_CORP_UR2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Client Tool { 0.00} に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string VW_STRING_TBLOCK_VERSION {
            get {
                return ResourceManager.GetString("VW_STRING_TBLOCK_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   File Print に類似した静的に型指定された文字列を検索します。
        /// </summary>
        public static string VW_STRING_WND_TITLE {
            get {
                return ResourceManager.GetString("VW_STRING_WND_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (バイト配列) に類似した System.Byte[] 型のローカライズされたリソースを検索します。
        /// </summary>
        public static byte[] ObrefenSans {
            get {
                object obj = ResourceManager.GetObject("ObrefenSans", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
