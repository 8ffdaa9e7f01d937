/*
 * Event data carrying a row and column count when a layout changes.
 */
using System;

namespace TalviTec.PPSP.Controls
{
    public class LayoutChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Settable without range checks, so either count stays zero unless assigned.
        /// </summary>
        public int Rows { get; set; }
        public int Columns { get; set; }

        public LayoutChangedEventArgs()
        {
        }
    }
}
