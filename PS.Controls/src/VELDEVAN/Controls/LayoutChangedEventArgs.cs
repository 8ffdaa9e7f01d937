/*
 * Event data carrying settable row and column integers, with no range checks.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class LayoutChangedEventArgs : EventArgs
    {
        public int Rows { get; set; }
        public int Columns { get; set; }
    }
}
