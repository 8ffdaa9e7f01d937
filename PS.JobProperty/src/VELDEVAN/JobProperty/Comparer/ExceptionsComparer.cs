using VELDEVAN.JobProperty.InsertsAndExceptions.Models;
using System.Collections.Generic;

namespace VELDEVAN.JobProperty.Comparer
{
    /// <summary>
    ///  Class used to Sort the Exceptions.
    /// </summary>
    public class ExceptionsComparer : IComparer<SpecialPagesItemModel>
    {
        /// <summary>
        /// Common Compare methodwhich Compare after Sorting for Exceptions view.
        /// </summary>
        /// <param name="x">x model</param>
        /// <param name="y">y model</param>
        /// <returns>Comparison result.</returns>
        public int Compare(SpecialPagesItemModel x, SpecialPagesItemModel y)
        {
            // Orders exceptions only by the lower end of their page range, so two exceptions
            // starting on the same page compare as equal and keep no defined order under
            // List.Sort.
            return x.ExceptionsPageRangeMin.CompareTo(y.ExceptionsPageRangeMin);
        }
    }
}
