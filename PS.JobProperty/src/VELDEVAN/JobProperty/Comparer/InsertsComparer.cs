using VELDEVAN.JobProperty.InsertsAndExceptions.Models;
using System.Collections.Generic;

namespace VELDEVAN.JobProperty.Comparer
{
    /// <summary>
    ///  Class used to Sort the Inserts.
    /// </summary>
    public class InsertsComparer : IComparer<SpecialPagesItemModel>
    {
        /// <summary>
        /// Common Compare methodwhich Compare after Sorting for Inserts view.
        /// </summary>
        /// <param name="x">x model</param>
        /// <param name="y">y model</param>
        /// <returns>Comparison result.</returns>
        public int Compare(SpecialPagesItemModel x, SpecialPagesItemModel y)
        {
            // Inserts are ordered purely by InsertsIndex; equal indexes return zero, and their
            // relative order after List.Sort is not fixed.
            return x.InsertsIndex.CompareTo(y.InsertsIndex);
        }
    }
}
