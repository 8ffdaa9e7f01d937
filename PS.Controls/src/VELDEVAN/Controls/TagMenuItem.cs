/*
 * A MenuItem carrying a public IsModified flag for callers to set and read.
 */
using System.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class TagMenuItem : MenuItem
    {
        public bool IsModified;
    }
}
