/*
 * Checks lists of page numbers, and shows an asynchronous warning when a failure test holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Localization;
using TalviTec.PPSP.ResourceManager.Job.Imposition;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public class ValidateUtility
    {
        /// <summary>
        /// 配列が数列で構築されているか確認する
        /// リストアップされた要素が順番になっているか確認する
        /// </summary>
        /// <param name="collection"></param>
        /// <returns></returns>
        public static bool IsSequencial(ICollection<uint> collection) {
            bool result = true;
            if((collection == null)||!collection.Any()) { return result; }
            // Sorting first makes input order irrelevant and keeps the uint subtraction from
            // wrapping. For example, {3,1,2} passes, while {1,1,2} fails on the zero gap and {1,3}
            // fails on the gap of 2.
            List<uint> list = collection.OrderBy(i => i).ToList<uint>();

            int count = list.Count - 1;
            for (int i = 0; i < count; i++) {
                if (i == count) { break; }
                if (list[i + 1] - list[i] != 1) {
                    result = false;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// 配列が 1 スタートか確認
        /// </summary>
        /// <param name="collection"></param>
        /// <returns></returns>
        public static bool IsOneBasedNumber(ICollection<uint> collection) {
            if((collection == null)||!collection.Any()){ return true; }
            // Only checks that 1 is present, not that it is the minimum, so {0,1} passes.
            return collection.Any(i => i == 1);
        }

        /// <summary>
        /// 条件を満たさない場合，非同期で警告を出す
        /// </summary>
        /// <param name="predicate"></param>
        /// <param name="msgTag"></param>
        public static bool Validate(Func<bool> predicate, string msgTag)
        {
            // A true predicate means failure, so the warning is queued with msgTag and false is
            // returned.
            if (predicate())
            {
                AsyncMessage.ShowWarningMessage(delegate { }, 1, msgTag, null);
                return false;
            }
            return true;
        }
    }
}
