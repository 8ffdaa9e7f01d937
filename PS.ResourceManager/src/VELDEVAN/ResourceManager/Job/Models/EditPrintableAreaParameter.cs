/*
 * Carries clip and sheet sizes for a printable-area editor, plus delegates to pass back the new
 * area and signal a change.
 */
using System;
using VELDEVAN.Framework.Models;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class EditPrintableAreaParameter
    {
        public int ClipWidth { get; set; }
        public int ClipHeight { get; set; }
        public uint SheetWidth { get; set; }
        public uint SheetHeight { get; set; }
        public Action<int, int> UpdatePrintableArea { get; set; }
        public Action NotifyChanged { get; set; }
    }
}
