namespace CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties {
    using System;
    
    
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
    public class PrinterDriverAPPRSC {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal PrinterDriverAPPRSC() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CALTAVIA.ClientTool.ProdcutDropUtilityApp.Properties.PrinterDriverAPPRSC", typeof(PrinterDriverAPPRSC).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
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
        ///   :Drop   に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string CFV_STRING_BUTTON_MAKE_DROP {
            get {
                return ResourceManager.GetString("CFV_STRING_BUTTON_MAKE_DROP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Same Job Definition File1   に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string CFV_STRING_BUTTON_SAVE {
            get {
                return ResourceManager.GetString("CFV_STRING_BUTTON_SAVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Print_JBF:    に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string CFV_STRING_CHECKBOX_JBF_PRINT {
            get {
                return ResourceManager.GetString("CFV_STRING_CHECKBOX_JBF_PRINT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Same Settings (No NextWindow)   に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string CFV_STRING_CHECKBOX_SAME_SETTING {
            get {
                return ResourceManager.GetString("CFV_STRING_CHECKBOX_SAME_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :No NextWindow   に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string CFV_STRING_CHK_NOT_NUMBERINGWND {
            get {
                return ResourceManager.GetString("CFV_STRING_CHK_NOT_NUMBERINGWND", resourceCulture);
            }
        }
        
        /// <summary>
        ///    :No SetWindow(Print)   に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string CFV_STRING_CHK_NOT_SETWND_DIRECT {
            get {
                return ResourceManager.GetString("CFV_STRING_CHK_NOT_SETWND_DIRECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :FileName:  に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_LABEL_FILEINFO_FORMAT {
            get {
                return ResourceManager.GetString("CHV_LABEL_FILEINFO_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Printer:  に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_LABEL_PRINTERNAME_FORMAT {
            get {
                return ResourceManager.GetString("CHV_LABEL_PRINTERNAME_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ナ ナ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_STRING_BUTTON_FILESELECT {
            get {
                return ResourceManager.GetString("CHV_STRING_BUTTON_FILESELECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Job Name:     に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_STRING_BUTTON_JOBNAME {
            get {
                return ResourceManager.GetString("CHV_STRING_BUTTON_JOBNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ... に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_STRING_BUTTON_VERSION {
            get {
                return ResourceManager.GetString("CHV_STRING_BUTTON_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Use Screen Viewer to display product images. chkbox  に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_STRING_CHECKBOX {
            get {
                return ResourceManager.GetString("CHV_STRING_CHECKBOX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :File   に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_STRING_FILE {
            get {
                return ResourceManager.GetString("CHV_STRING_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Printer   に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_STRING_PRINTER {
            get {
                return ResourceManager.GetString("CHV_STRING_PRINTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ; に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_STRING_SEMICOLON {
            get {
                return ResourceManager.GetString("CHV_STRING_SEMICOLON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TBLOCK_JOB に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string CHV_STRING_TBLOCK_JOB_DEFAULT {
            get {
                return ResourceManager.GetString("CHV_STRING_TBLOCK_JOB_DEFAULT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Cancel   に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string COMMON_STRING_CANCEL {
            get {
                return ResourceManager.GetString("COMMON_STRING_CANCEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :OK   に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string COMMON_STRING_OK {
            get {
                return ResourceManager.GetString("COMMON_STRING_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Icon 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Icon DropUtility {
            get {
                object obj = ResourceManager.GetObject("DropUtility", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   :Drop_Setting に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string DROPUTILITY_SETTING_FILE {
            get {
                return ResourceManager.GetString("DROPUTILITY_SETTING_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :FourLine_TopOffset に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string FOURLINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET {
            get {
                return ResourceManager.GetString("FOURLINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Not send   に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string INFO_MSG_CanNotSend {
            get {
                return ResourceManager.GetString("INFO_MSG_CanNotSend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Please enter the job name.   に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string INFO_MSG_JobNameBlank {
            get {
                return ResourceManager.GetString("INFO_MSG_JobNameBlank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :ft_Socket_DefaultIPAdress   に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string INFO_MSG_NotSetAddress {
            get {
                return ResourceManager.GetString("INFO_MSG_NotSetAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ・Auto に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string JNCV_STRING_RADIO_AUTO {
            get {
                return ResourceManager.GetString("JNCV_STRING_RADIO_AUTO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ・Custom に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string JNCV_STRING_RADIO_CUSTOM {
            get {
                return ResourceManager.GetString("JNCV_STRING_RADIO_CUSTOM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   t_block_Job に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string JNCV_STRING_TBLOCK_JOB {
            get {
                return ResourceManager.GetString("JNCV_STRING_TBLOCK_JOB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Plese select job to save   に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string JNCV_STRING_TITLE {
            get {
                return ResourceManager.GetString("JNCV_STRING_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Job Save   に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string JOB_SAVE_TITLE {
            get {
                return ResourceManager.GetString("JOB_SAVE_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   KOOLINA_DROPLET_EXTENSION に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string KOOLINA_DROPLET_EXTENSION {
            get {
                return ResourceManager.GetString("KOOLINA_DROPLET_EXTENSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   KOOLINA_FOLDER_NAME に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string KOOLINA_FOLDER_NAME {
            get {
                return ResourceManager.GetString("KOOLINA_FOLDER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   KOOLINA_MW_TITLE に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string KOOLINA_MW_TITLE {
            get {
                return ResourceManager.GetString("KOOLINA_MW_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :OneLine_TopOffset に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string ONELINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET {
            get {
                return ResourceManager.GetString("ONELINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Version Folder Select   に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string POV_STRING_WND_TITLE {
            get {
                return ResourceManager.GetString("POV_STRING_WND_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :修正v1_20191108 に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string PROTOCOL_VERSION {
            get {
                return ResourceManager.GetString("PROTOCOL_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Preview   に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string PV_STRING_WND_TITLE {
            get {
                return ResourceManager.GetString("PV_STRING_WND_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :.shbd   に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string GALNETOR_DROPLET_EXTENSION {
            get {
                return ResourceManager.GetString("GALNETOR_DROPLET_EXTENSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Print-Job   に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string GALNETOR_FOLDER_NAME {
            get {
                return ResourceManager.GetString("GALNETOR_FOLDER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Galnetor Drop Utility   に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string GALNETOR_MW_TITLE {
            get {
                return ResourceManager.GetString("GALNETOR_MW_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Starting.... に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string SUW_STRING_STARTING {
            get {
                return ResourceManager.GetString("SUW_STRING_STARTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :TwoLine_TopOffset   に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string TWOLINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET {
            get {
                return ResourceManager.GetString("TWOLINEPRODUCT_VERSION_TBLOCK_TOP_OFFSET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Version_DropUtility_Galnetor {
            get {
                object obj = ResourceManager.GetObject("Version_DropUtility_Galnetor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   System.Drawing.Bitmap 型のローカライズされたリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap Version_DropUtility_Orca {
            get {
                object obj = ResourceManager.GetObject("Version_DropUtility_Orca", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   :Corporate   に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string VW_STRING_TBLOCK_CORP {
            get {
                return ResourceManager.GetString("VW_STRING_TBLOCK_CORP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Corporate 2   に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string VW_STRING_TBLOCK_CORP_UR2 {
            get {
                return ResourceManager.GetString("VW_STRING_TBLOCK_CORP_UR2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Version   に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string VW_STRING_TBLOCK_VERSION {
            get {
                return ResourceManager.GetString("VW_STRING_TBLOCK_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   :Version Select   に類似した認識されていない名前のローカライズされた文字列を検索します。
        /// </summary>
        public static string VW_STRING_WND_TITLE {
            get {
                return ResourceManager.GetString("VW_STRING_WND_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   System.Byte[] 型のローカライズされたリソースを検索します。
        /// </summary>
        public static byte[] ZZZZZSans {
            get {
                object obj = ResourceManager.GetObject("ZZZZZSans", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
