/*
 * Supplies clip and sheet sizes plus callbacks that store a new printable area as two integers and
 * announce the change.
 */
using System;
namespace TalviTec.PPSP.ResourceManager.Job.Models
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
