using VELDEVAN.JobProperty.InsertsAndExceptions.Models;
using System.Collections.Generic;

namespace VELDEVAN.JobProperty.Comparer
{
    /// <summary>
    ///  Class used to Sort the page ranges.
    /// </summary>
    public class PageRangeComparer : IComparer<PageRangeItem>
    {
        /// <summary>
        /// Common Compare method which Compares page ranges by minimum, then by maximum.
        /// </summary>
        /// <param name="x">x model</param>
        /// <param name="y">y model</param>
        /// <returns>Comparison result.</returns>
        public int Compare(PageRangeItem x, PageRangeItem y)
        {
            // Ranges are ordered by their lower bound first; only ties fall through to the upper
            // bound, so 3-5 sorts before 3-8 and both before 4-4.
            int ret = x.Min.CompareTo(y.Min);
            if (ret == 0)
            {
                ret = x.Max.CompareTo(y.Max);
            }
            return ret;
        }
    }
}
