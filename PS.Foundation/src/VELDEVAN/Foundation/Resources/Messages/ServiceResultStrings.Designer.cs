namespace VELDEVAN.Foundation.Resources.Messages {
    using System;
    
    
    /// <summary>
    ///   サービスの戻り値 (Result.Code) のメッセージです。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ServiceResultStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ServiceResultStrings() {
        }
        
        /// <summary>
        ///   このクラスで使用しているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VELDEVAN.Foundation.Resources.Messages.ServiceResultStrings", typeof(ServiceResultStrings).Assembly);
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
        ///    に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string __comment__ {
            get {
                return ResourceManager.GetString("__comment__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定された名前は存在しません。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string BadGroupName {
            get {
                return ResourceManager.GetString("BadGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   使用禁止文字が含まれています。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string BadPassword {
            get {
                return ResourceManager.GetString("BadPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   使用禁止文字が含まれています。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string BadUserComment {
            get {
                return ResourceManager.GetString("BadUserComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   使用禁止文字が含まれています に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string BadUserName {
            get {
                return ResourceManager.GetString("BadUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サーバーの記憶領域がフルです に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string DiskFull {
            get {
                return ResourceManager.GetString("DiskFull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クライアント UUID が重複しています。 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string DuplicateClientUniqueId {
            get {
                return ResourceManager.GetString("DuplicateClientUniqueId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   まだ対応していないエラーです に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クライアントの数が制限を超えています に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ExceedClientCount {
            get {
                return ResourceManager.GetString("ExceedClientCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザー数が制限を超えています に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ExceedUserCount {
            get {
                return ResourceManager.GetString("ExceedUserCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザーグループ数が制限を超えています に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string ExceedUserGroupCount {
            get {
                return ResourceManager.GetString("ExceedUserGroupCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルのロックに失敗しました に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string FileLockError {
            get {
                return ResourceManager.GetString("FileLockError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルが見つかりません に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string FileNotFound {
            get {
                return ResourceManager.GetString("FileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   許可されていないホスト名です に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string HostNotAllowed {
            get {
                return ResourceManager.GetString("HostNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   初期化ファイルの中身が不正です に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string IniFileError {
            get {
                return ResourceManager.GetString("IniFileError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サーバーの初期化エラー に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string InitializeError {
            get {
                return ResourceManager.GetString("InitializeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定されたジョブは存在しません に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string JobNotFound {
            get {
                return ResourceManager.GetString("JobNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Success に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サーバーのメモリが不足しました に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string OutOfMemory {
            get {
                return ResourceManager.GetString("OutOfMemory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確認用パスワードが間違っています に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string PasswordMismatch {
            get {
                return ResourceManager.GetString("PasswordMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   更新用パスワードでログインしていません に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string PasswordPermission {
            get {
                return ResourceManager.GetString("PasswordPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   既に登録されています に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string PatliteAlreadyExist {
            get {
                return ResourceManager.GetString("PatliteAlreadyExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ホストの解決に失敗しました に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string PatliteBadHost {
            get {
                return ResourceManager.GetString("PatliteBadHost", resourceCulture);
            }
        }
        
        /// <summary>
        ///   登録できません に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string PatliteDefAccess {
            get {
                return ResourceManager.GetString("PatliteDefAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字数が制限を超えています に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string TooLongPassword {
            get {
                return ResourceManager.GetString("TooLongPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字数が制限を超えています に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string TooLongUserName {
            get {
                return ResourceManager.GetString("TooLongUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   登録されていないパトランプです に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string UnknownPatlite {
            get {
                return ResourceManager.GetString("UnknownPatlite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定された名前は存在しません に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string UnknownUserName {
            get {
                return ResourceManager.GetString("UnknownUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   既に同じ名前のユーザーが存在します に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string UserAlreadyExist {
            get {
                return ResourceManager.GetString("UserAlreadyExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   既に同じ名前のユーザーグループが存在します に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        public static string UserGroupAlreadyExist {
            get {
                return ResourceManager.GetString("UserGroupAlreadyExist", resourceCulture);
            }
        }
    }
}
