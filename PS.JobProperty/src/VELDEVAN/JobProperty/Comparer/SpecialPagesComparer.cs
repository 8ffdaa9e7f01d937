/*
 * Orders special-page items such as inserts, exceptions, covers and repeated media. It sorts first
 * by IndexPage, then, for items sharing a page, by rules on type, insert position and exception
 * range mode. The comparer keeps no state, so one instance can serve any number of sorts.
 */
using VELDEVAN.JobProperty.InsertsAndExceptions.Models;
using System.Collections.Generic;

namespace VELDEVAN.JobProperty.Comparer
{
    /// <summary>
    ///  Class used to Sort the Inserts,Exceptions And DifferentMedia
    /// </summary>
    public class SpecialPagesComparer : IComparer<SpecialPagesItemModel>
    {
        /// <summary>
        /// Inserts position: after the page
        /// </summary>
        private const string AFTERLOCATION = "1";

        /// <summary>
        /// Inserts position: before the page
        /// </summary>
        private const string BEFORELOCATION = "0";

        /// <summary>
        /// Common Compare methodwhich Compare after Sorting for Inserts,Exceptions And DifferentMedia view.
        /// </summary>
        /// <param name="x">x model</param>
        /// <param name="y">y model</param>
        /// <returns>Comparison result.</returns>
        public int Compare(SpecialPagesItemModel x, SpecialPagesItemModel y)
        {
            // Page index is the main key: items on different pages never reach the type rules, so
            // page 3 sorts before page 5 whatever their types.
            int ret = x.IndexPage.CompareTo(y.IndexPage);
            // The tie result stays 0 unless a branch below matches, so uncovered pairs, such as a
            // back cover beside an exception, rank equal.
            if (ret == 0)
            {
                // A repeated-media item always goes first on its page, ahead of any other type.
                if (x.SpecialPageType == SpecialPageTypeEnum.TYPE_REPEAT && y.SpecialPageType != SpecialPageTypeEnum.TYPE_REPEAT)
                {
                    // When both items are TYPE_REPEAT neither branch applies and they compare as
                    // equal.
                    ret = -1;
                }
                else if (y.SpecialPageType == SpecialPageTypeEnum.TYPE_REPEAT && x.SpecialPageType != SpecialPageTypeEnum.TYPE_REPEAT)
                {
                    // Mirror of the branch above, so swapping the arguments flips the sign.
                    ret = 1;
                }
                else if (x.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS 
                    && x.InsertsPosition.Equals(AFTERLOCATION) 
                    && y.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS )
                {
                    // Position is compared as a string, so only exactly "1" counts as after the
                    // page.
                    ret = 1;
                }
                else if (x.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS
                    && x.InsertsPosition.Equals(BEFORELOCATION)
                    && y.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                {
                    // A position other than "0" or "1" matches neither this branch nor the one
                    // above, and leaves the pair tied.
                    ret = -1;
                }
                else if (x.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS
                    && y.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS
                    && y.InsertsPosition.Equals(AFTERLOCATION))
                {
                    // These two branches mirror the pair above: on page 4 an exception precedes an
                    // after-insert and follows a before-insert.
                    ret = -1;
                }
                else if (x.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS
                    && y.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS
                    && y.InsertsPosition.Equals(BEFORELOCATION))
                {
                    ret = 1;
                }
                else if (x.SpecialPageType == SpecialPageTypeEnum.TYPE_FRONTCOVER && y.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS)
                {
                    // A front cover that shares a page with an insert sorts after it.
                    ret = 1;
                }
                else if (x.SpecialPageType == SpecialPageTypeEnum.TYPE_INSERTS && y.SpecialPageType == SpecialPageTypeEnum.TYPE_FRONTCOVER)
                {
                    ret = -1;
                }
                else if (x.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS && y.SpecialPageType == SpecialPageTypeEnum.TYPE_EXCEPTIONS)
                {
                    // Between two exceptions, range mode 1 ranks first, then mode 2, and other
                    // modes tie. Modes 3 and 2 reach the last branch and give 1, putting x after
                    // y. Each mode must parse as an integer, or int.Parse throws.
                    if (int.Parse(x.ExceptionsPageRangeMode) == 1 && int.Parse(y.ExceptionsPageRangeMode) != 1)
                    {
                        ret = -1;
                    }
                    else if (int.Parse(y.ExceptionsPageRangeMode) == 1 && int.Parse(x.ExceptionsPageRangeMode) != 1)
                    {
                        ret = 1;
                    }
                    else if (int.Parse(x.ExceptionsPageRangeMode) == 2 && int.Parse(y.ExceptionsPageRangeMode) != 2)
                    {
                        ret = -1;
                    }
                    else if (int.Parse(y.ExceptionsPageRangeMode) == 2 && int.Parse(x.ExceptionsPageRangeMode) != 2)
                    {
                        ret = 1;
                    }
                }

            }
            return ret;
        }
    }
}
