/*
 * Extension method that turns an enum value into display text. It looks up the key
 * TypeName_ValueName in a resource manager, EnumStrings by default. When the lookup throws, it
 * logs the error and returns the bare key.
 */
using System;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.Foundation.Localizability
{
    /// <summary>
    /// 列挙型の対応メッセージ文字列化実用部品
    /// </summary>
    public static class EnumUtility
    {
        /// <summary>
        /// 列挙項目表記メッセージ文字列取得
        /// </summary>
        /// <typeparam name="T">列挙型</typeparam>
        /// <param name="type">列挙型の値</param>
        /// <param name="resMgr">表記メッセージが定義されているリソースマネージャ。列挙型が定義されているリソースマネージャと異なる場合に指定</param>
        /// <returns>列挙項目表記</returns>
        public static string GetString<T>(this T type, System.Resources.ResourceManager resMgr = null)
            where T : struct, IConvertible
        {
            // "typeの列挙型名" + "_" + "列挙項目"をキーとしてメッセージ文字列を取得する
            // EnumStrings.resxからメッセージを取得する
            string key = typeof(T).Name + "_" + type.ToString();
            // For example, a value Mode.Fast gives the key Mode_Fast. A key that is absent from a
            // resource set that was found makes GetString return null rather than the key.
            try
            {
                if (resMgr == null)
                {
                    resMgr = EnumStrings.ResourceManager;
                }
                return resMgr.GetString(key);
            }
            catch (Exception)
            {
                Logger.Error("resource not found: EnumStrings.{0}", key);
                return key;
            }
        }
    }
}
