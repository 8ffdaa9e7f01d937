using System;
using System.Collections.Generic;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Compare
{
    /// <summary>
    /// Related known points comparison class
    /// </summary>
    public class PointComparer : IComparer<ControlPointItem>
    {
        /// <summary>
        /// Compare x, y.
        /// </summary>
        /// <param name="x">Object to be compared 1</param>
        /// <param name="y">Object to be compared 2</param>
        /// <returns>-1:x less than y, 0: x equal y, 1:x greater than y, respectively.</returns>
        public int Compare(ControlPointItem x, ControlPointItem y)
        {
            // Comparison of known items
            return x.InValue.CompareTo(y.InValue);
        }
    }
}
