/*
 * Sort comparers: one orders thumbnail pages by their original page number, the other orders
 * control points by InValue.
 */
using VELDEVAN.Framework.Models;
using VELDEVAN.Framework.ResourceSet.Models;
using VELDEVAN.ResourceManager.Job.ThumbnailEditor.Models;
using System;
using System.Collections.Generic;

namespace VELDEVAN.ResourceManager.Compare
{
    /// <summary>
    /// Define comparers used by sorts
    /// </summary>
    public class Compare
    {
        /// <summary>
        /// Has the Comparison&lt;T&gt; shape, so it can be passed to List.Sort directly; pages 3
        /// and 7 give -1, and equal numbers give 0.
        /// </summary>
        public static int OrderByOrgPageNumber(ThumbnailPageItemModel lhs, ThumbnailPageItemModel rhs)
        {
            if (lhs.OrgPageNumber < rhs.OrgPageNumber)
            {
                return -1;
            }
            else if (lhs.OrgPageNumber > rhs.OrgPageNumber)
            {
                return 1;
            }

            return 0;
        }
    }
    /// <summary>
    /// Define ListPage's point Comparer for Sorting.
    /// </summary>
    public class PointComparer : IComparer<VELDEVAN.Framework.Models.ControlPointItem>
    {
        public int Compare(VELDEVAN.Framework.Models.ControlPointItem x, VELDEVAN.Framework.Models.ControlPointItem y)
        {
            // Ascending by InValue through its CompareTo.
            return x.InValue.CompareTo(y.InValue);
        }
    }
}
