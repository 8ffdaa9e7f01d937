/*
 * Checks collections of page numbers and shows a warning when a predicate check fails. A null or
 * empty collection passes both number checks.
 */
using VELDEVAN.Framework;
using VELDEVAN.Framework.Views;
using System.Collections.Generic;
using System.Linq;

namespace VELDEVAN.ResourceManager.Job.Imposition
{
    public class ValidateUtility
    {
        /// <summary>
        /// After sorting ascending, each value must be exactly one more than the one before it. For
        /// example, {3, 1, 2} passes, {1, 3} fails, and {2, 2} fails because the difference is 0.
        /// Sorting first keeps the unsigned subtraction from going below zero.
        /// </summary>
        public static bool IsSequencial(ICollection<uint> collection)
        {
            bool result = true;
            if (collection == null || !collection.Any())
            {
                return result;
            }

            var sortedColllection = collection.OrderBy(i => i).ToList();
            int max = sortedColllection.Count - 1;
            for (int i = 0; i < max; i++)
            {
                if (i == max)
                {
                    break;
                }
                if (sortedColllection[i + 1] - sortedColllection[i] != 1)
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Passes when the value 1 appears anywhere; the position of 1 and the other values are not
        /// checked. For example, {1, 5} passes and {2, 3} fails.
        /// </summary>
        public static bool IsOneBasedNumber(ICollection<uint> collection)
        {
            if (collection == null || !collection.Any())
            {
                return true;
            }

            return collection.Any(i => i == 1);
        }

        /// <summary>
        /// バリエーションの表示有無確認
        /// </summary>
        /// <param name="predicate"></param>
        /// <param name="msgTag"></param>
        /// <returns></returns>
        public static bool Validate(System.Func<bool> predicate, string msgTag)
        {
            if (predicate())
            {
                AsyncMessage.ShowWarningMessage
                (
                    (s, e) => { }
                    , 1, msgTag
                );
                return false;
            }
            return true;
        }
    }
}
