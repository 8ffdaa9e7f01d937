namespace CustomInstaller.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CustomInstallerRSC {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CustomInstallerRSC() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CustomInstaller.Properties.CustomInstallerRSC", typeof(CustomInstallerRSC).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースに対し、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string DESTINATION_LIST_FILE_NAME {
            get {
                return ResourceManager.GetString("DESTINATION_LIST_FILE_NAME", resourceCulture);
            }
        }
        
        internal static string DROPUTILITY_PATH {
            get {
                return ResourceManager.GetString("DROPUTILITY_PATH", resourceCulture);
            }
        }
        
        internal static string DropUtilityShortCutComment {
            get {
                return ResourceManager.GetString("DropUtilityShortCutComment", resourceCulture);
            }
        }
        
        internal static string DropUtilityShortCutName {
            get {
                return ResourceManager.GetString("DropUtilityShortCutName", resourceCulture);
            }
        }
        
        internal static string DropUtilityShortCutName_Extension {
            get {
                return ResourceManager.GetString("DropUtilityShortCutName_Extension", resourceCulture);
            }
        }
        
        internal static string DropUtilityShortCutName_HEAD {
            get {
                return ResourceManager.GetString("DropUtilityShortCutName_HEAD", resourceCulture);
            }
        }
        
        internal static string GENERIC_APP_NAME {
            get {
                return ResourceManager.GetString("GENERIC_APP_NAME", resourceCulture);
            }
        }
        
        internal static string ICON_INDEX {
            get {
                return ResourceManager.GetString("ICON_INDEX", resourceCulture);
            }
        }
        
        internal static string PRINTOPTION_SETTING_SAVE_FILE_NAME {
            get {
                return ResourceManager.GetString("PRINTOPTION_SETTING_SAVE_FILE_NAME", resourceCulture);
            }
        }
        
        internal static string RegistryKeyApproved {
            get {
                return ResourceManager.GetString("RegistryKeyApproved", resourceCulture);
            }
        }
        
        internal static string RegistryKeyCommand {
            get {
                return ResourceManager.GetString("RegistryKeyCommand", resourceCulture);
            }
        }
        
        internal static string RegistryKeyDefaultIcon {
            get {
                return ResourceManager.GetString("RegistryKeyDefaultIcon", resourceCulture);
            }
        }
        
        internal static string RegistryKeyExternalInfo {
            get {
                return ResourceManager.GetString("RegistryKeyExternalInfo", resourceCulture);
            }
        }
        
        internal static string RegistryKeyInProcServer32 {
            get {
                return ResourceManager.GetString("RegistryKeyInProcServer32", resourceCulture);
            }
        }
        
        internal static string RegistryKeyProductIndex {
            get {
                return ResourceManager.GetString("RegistryKeyProductIndex", resourceCulture);
            }
        }
        
        internal static string RegistryKeyProfileList {
            get {
                return ResourceManager.GetString("RegistryKeyProfileList", resourceCulture);
            }
        }
        
        internal static string RegistryKeyShellEXDropHandler {
            get {
                return ResourceManager.GetString("RegistryKeyShellEXDropHandler", resourceCulture);
            }
        }
        
        internal static string RegistryKeyShellOpen {
            get {
                return ResourceManager.GetString("RegistryKeyShellOpen", resourceCulture);
            }
        }
        
        internal static string RegistryValueApartment {
            get {
                return ResourceManager.GetString("RegistryValueApartment", resourceCulture);
            }
        }
        
        internal static string RegistryValueCommandLine {
            get {
                return ResourceManager.GetString("RegistryValueCommandLine", resourceCulture);
            }
        }
        
        internal static string RegistryValueEditFlags {
            get {
                return ResourceManager.GetString("RegistryValueEditFlags", resourceCulture);
            }
        }
        
        internal static string RegistryValueNameThreadingmodel {
            get {
                return ResourceManager.GetString("RegistryValueNameThreadingmodel", resourceCulture);
            }
        }
        
        internal static string RegistryValueProfileImagePath {
            get {
                return ResourceManager.GetString("RegistryValueProfileImagePath", resourceCulture);
            }
        }
        
        internal static string Galnetor_Description {
            get {
                return ResourceManager.GetString("Galnetor_Description", resourceCulture);
            }
        }
        
        internal static string Galnetor_DropUtilityShortCutName {
            get {
                return ResourceManager.GetString("Galnetor_DropUtilityShortCutName", resourceCulture);
            }
        }
        
        internal static string Galnetor_Extension {
            get {
                return ResourceManager.GetString("Galnetor_Extension", resourceCulture);
            }
        }
        
        internal static string Galnetor_FileTypeName {
            get {
                return ResourceManager.GetString("Galnetor_FileTypeName", resourceCulture);
            }
        }
        
        internal static string Galnetor_ProductName {
            get {
                return ResourceManager.GetString("Galnetor_ProductName", resourceCulture);
            }
        }
        
        internal static string Galnetor_ProductNumber {
            get {
                return ResourceManager.GetString("Galnetor_ProductNumber", resourceCulture);
            }
        }
        
        internal static string Galnetor_RegistryValueCLSID {
            get {
                return ResourceManager.GetString("Galnetor_RegistryValueCLSID", resourceCulture);
            }
        }
        
        internal static string Galnetor_ShellExtentionDLL {
            get {
                return ResourceManager.GetString("Galnetor_ShellExtentionDLL", resourceCulture);
            }
        }
        
        internal static string Chamonix2_Description {
            get {
                return ResourceManager.GetString("Chamonix2_Description", resourceCulture);
            }
        }
        
        internal static string Chamonix2_DropUtilityShortCutName {
            get {
                return ResourceManager.GetString("Chamonix2_DropUtilityShortCutName", resourceCulture);
            }
        }
        
        internal static string Chamonix2_Extension {
            get {
                return ResourceManager.GetString("Chamonix2_Extension", resourceCulture);
            }
        }
        
        internal static string Chamonix2_FileTypeName {
            get {
                return ResourceManager.GetString("Chamonix2_FileTypeName", resourceCulture);
            }
        }
        
        internal static string Chamonix2_ProductName {
            get {
                return ResourceManager.GetString("Chamonix2_ProductName", resourceCulture);
            }
        }
        
        internal static string Chamonix2_ProductNumber {
            get {
                return ResourceManager.GetString("Chamonix2_ProductNumber", resourceCulture);
            }
        }
        
        internal static string Chamonix2_RegistryValueCLSID {
            get {
                return ResourceManager.GetString("Chamonix2_RegistryValueCLSID", resourceCulture);
            }
        }
        
        internal static string Chamonix2_ShellExtentionDLL {
            get {
                return ResourceManager.GetString("Chamonix2_ShellExtentionDLL", resourceCulture);
            }
        }
        
        internal static string Matt_Description {
            get {
                return ResourceManager.GetString("Matt_Description", resourceCulture);
            }
        }
        
        internal static string Matt_DropUtilityShortCutName {
            get {
                return ResourceManager.GetString("Matt_DropUtilityShortCutName", resourceCulture);
            }
        }
        
        internal static string Matt_Extension {
            get {
                return ResourceManager.GetString("Matt_Extension", resourceCulture);
            }
        }
        
        internal static string Matt_FileTypeName {
            get {
                return ResourceManager.GetString("Matt_FileTypeName", resourceCulture);
            }
        }
        
        internal static string Matt_ProductName {
            get {
                return ResourceManager.GetString("Matt_ProductName", resourceCulture);
            }
        }
        
        internal static string Matt_ProductNumber {
            get {
                return ResourceManager.GetString("Matt_ProductNumber", resourceCulture);
            }
        }
        
        internal static string Matt_RegistryValueCLSID {
            get {
                return ResourceManager.GetString("Matt_RegistryValueCLSID", resourceCulture);
            }
        }
        
        internal static string Matt_ShellExtentionDLL {
            get {
                return ResourceManager.GetString("Matt_ShellExtentionDLL", resourceCulture);
            }
        }
        
        internal static string Orca_Description {
            get {
                return ResourceManager.GetString("Orca_Description", resourceCulture);
            }
        }
        
        internal static string Orca_DropUtilityShortCutName {
            get {
                return ResourceManager.GetString("Orca_DropUtilityShortCutName", resourceCulture);
            }
        }
        
        internal static string Orca_Extension {
            get {
                return ResourceManager.GetString("Orca_Extension", resourceCulture);
            }
        }
        
        internal static string Orca_FileTypeName {
            get {
                return ResourceManager.GetString("Orca_FileTypeName", resourceCulture);
            }
        }
        
        internal static string Orca_ProductName {
            get {
                return ResourceManager.GetString("Orca_ProductName", resourceCulture);
            }
        }
        
        internal static string Orca_ProductNumber {
            get {
                return ResourceManager.GetString("Orca_ProductNumber", resourceCulture);
            }
        }
        
        internal static string Orca_RegistryValueCLSID {
            get {
                return ResourceManager.GetString("Orca_RegistryValueCLSID", resourceCulture);
            }
        }
        
        internal static string Orca_ShellExtentionDLL {
            get {
                return ResourceManager.GetString("Orca_ShellExtentionDLL", resourceCulture);
            }
        }
        
        internal static string Phin_Description {
            get {
                return ResourceManager.GetString("Phin_Description", resourceCulture);
            }
        }
        
        internal static string Phin_DropUtilityShortCutName {
            get {
                return ResourceManager.GetString("Phin_DropUtilityShortCutName", resourceCulture);
            }
        }
        
        internal static string Phin_Extension {
            get {
                return ResourceManager.GetString("Phin_Extension", resourceCulture);
            }
        }
        
        internal static string Phin_FileTypeName {
            get {
                return ResourceManager.GetString("Phin_FileTypeName", resourceCulture);
            }
        }
        
        internal static string Phin_ProductName {
            get {
                return ResourceManager.GetString("Phin_ProductName", resourceCulture);
            }
        }
        
        internal static string Phin_ProductNumber {
            get {
                return ResourceManager.GetString("Phin_ProductNumber", resourceCulture);
            }
        }
        
        internal static string Phin_RegistryValueCLSID {
            get {
                return ResourceManager.GetString("Phin_RegistryValueCLSID", resourceCulture);
            }
        }
        
        internal static string Phin_ShellExtentionDLL {
            get {
                return ResourceManager.GetString("Phin_ShellExtentionDLL", resourceCulture);
            }
        }
        
        internal static string STR_UNINST_SAVEDATA_QUESTION {
            get {
                return ResourceManager.GetString("STR_UNINST_SAVEDATA_QUESTION", resourceCulture);
            }
        }
        
        internal static string STR_UNINST_SAVEDATA_TITLE {
            get {
                return ResourceManager.GetString("STR_UNINST_SAVEDATA_TITLE", resourceCulture);
            }
        }
    }
}
