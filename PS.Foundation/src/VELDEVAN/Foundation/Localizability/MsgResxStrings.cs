/*
 * Looks up numbered messages in embedded resource files named after a system and a task, and lists
 * which of those files and keys exist. GetString builds a resource name and a key, fetches a
 * ResourceManager from a static per-name cache through GetResourceManager, and returns the key
 * itself when the lookup yields null or throws. GetMsgResxNames and GetMsgResxNumbers enumerate
 * resources of the assembly containing ApplicationStrings, the same assembly the cached managers
 * read from.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using VELDEVAN.Foundation.Resources.Messages;

namespace VELDEVAN.Foundation.Localizability
{
    /// <summary>
    /// メッセージリソースからメッセージ文字列を取得する実用部品
    /// </summary>
    public static class MsgResxStrings
    {
        /// <summary>
        /// リソースマネージャーの生成に必要なネームシェープ名
        /// </summary>
        public const string MSG_RESX_NAMESPACE = "VELDEVAN.Foundation.Resources.Messages.Msg";

        /// <summary>
        /// 指定されたリソース番号の文字列をリソースマネージャから取得する
        /// </summary>
        /// <param name="systemName">オペレーションシステム名</param>
        /// <param name="taskName">オペレーションタスク名</param>
        /// <param name="sectionName">セクション名</param>
        /// <param name="msgNum">メッセージ番号</param>
        /// <param name="isErrorMsg">警告・エラーテキスト取得か</param>
        /// <param name="culture">対象の属するカルチャ名</param>
        /// <returns>リソース番号に対応するメッセージ文字列.取得できない場合はHEX値表記のリソース番号を返す</returns>
        public static string GetString(string systemName, string taskName, string sectionName, uint msgNum, CultureInfo culture, bool isErrorMsg = false)
        {
            // System and task names are joined with no separator: AB and CD give the name ending
            // Msg.ABCD, and error messages come from the name ending Msg.ABCD_err.
            string resxName = MSG_RESX_NAMESPACE + "." + systemName + taskName;  //リソースファイル名を生成する
            // X4 writes the number as at least four uppercase hex digits: section Main with number
            // 26 gives Main_001A, and 70000 gives Main_11170.
            string resxNum = sectionName + "_" + msgNum.ToString("X4");        //リソースファイル内のキーを生成する

            if (isErrorMsg)
            {
                resxName += "_err";
            }

            try
            {
                // A null culture makes ResourceManager use the current UI culture. A missing key
                // returns null, which is replaced by the key text.
                return GetResourceManager(resxName).GetString(resxNum, culture) ?? resxNum;
            }
            catch (Exception)
            {
                Logger.Error("{0}{1}: {2}: message not found", systemName, taskName, resxNum);
                return resxNum;
            }
        }

        /// <summary>
        /// 指定されたリソース番号の文字列をリソースマネージャから取得する
        /// </summary>
        /// <param name="systemName">オペレーションシステム名</param>
        /// <param name="taskName">オペレーションタスク名</param>
        /// <param name="sectionName">セクション名</param>
        /// <param name="msgNum">メッセージ番号</param>
        /// <param name="isErrorMsg">警告・エラーテキスト取得か</param>
        /// <returns>リソース番号に対応するメッセージ文字列.取得できない場合はHEX値表記のリソース番号を返す</returns>
        public static string GetString(string systemName, string taskName, string sectionName, uint msgNum, bool isErrorMsg = false)
        {
            return GetString(systemName, taskName, sectionName, msgNum, null, isErrorMsg);
        }

        /// <summary>
        /// Holds one ResourceManager per full resource name, filled on first use and never cleared.
        /// </summary>
        private static IDictionary<string, ResourceManager> _resMgrDict = new Dictionary<string, ResourceManager>();

        /// <summary>
        /// リソースマネージャを取得する.
        /// </summary>
        /// <param name="resxName">リソース名</param>
        /// <returns>リソースマネージャ</returns>
        public static ResourceManager GetResourceManager(string resxName)
        {
            // The same name returns the same instance, so later lookups reuse its loaded resource
            // sets.
            if (_resMgrDict.ContainsKey(resxName))
            {
                return _resMgrDict[resxName];
            }

            var resMgr = new ResourceManager(resxName, typeof(ApplicationStrings).Assembly);
            _resMgrDict[resxName] = resMgr;
            return resMgr;
        }

        /// <summary>
        /// リソース名一覧を取得する.
        /// </summary>
        /// <returns>リソース名一覧</returns>
        public static IEnumerable<string> GetMsgResxNames()
        {
            foreach (var o in typeof(ApplicationStrings).Assembly.GetManifestResourceNames())
            {
                if (o.StartsWith(MSG_RESX_NAMESPACE + ".") && o.EndsWith(".resources"))
                {
                    // The namespace prefix and ".resources" suffix are stripped. For example,
                    // "VELDEVAN.Foundation.Resources.Messages.Msg.AB.resources" becomes "AB",
                    // the name GetMsgResxNumbers expects.
                    yield return o.Replace(MSG_RESX_NAMESPACE + ".", "").Replace(".resources", "");
                }
            }
        }

        /// <summary>
        /// リソース名に対応するキー一覧を取得する.
        /// </summary>
        /// <param name="resxName">リソース名</param>
        /// <returns>キー一覧</returns>
        public static IEnumerable<string> GetMsgResxNumbers(string resxName)
        {
            // Keys are read for the current thread's culture, creating the set if needed and
            // falling back to parent cultures. Both this method and GetMsgResxNames are iterators,
            // so nothing is read until the result is enumerated.
            var resourceSet = GetResourceManager(MSG_RESX_NAMESPACE + "." + resxName).GetResourceSet(System.Threading.Thread.CurrentThread.CurrentCulture, true, true);

            foreach (var obj in resourceSet)
            {
                // Entries of a ResourceSet enumerate as DictionaryEntry, so this cast holds for
                // each item.
                System.Collections.DictionaryEntry entry = (System.Collections.DictionaryEntry)obj;
                yield return entry.Key.ToString();
            }
        }
    }
}
