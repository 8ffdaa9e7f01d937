/*
 * Carries sheet size, rotation and callbacks that let page-adding code check page-count limits per
 * sheet or template, ask whether the back face is active, and hand over new page items.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class AddPageItemParameter
    {
        public COMM_ROTATE RotationAngle { get; set; }
        public uint SheetHeight { get; set; }
        public uint SheetWidth { get; set; }
        public Func<int, bool> IsOverMaxNumberOfPagesOnSheet { get; set; }
        public Func<int, bool> IsOverMaxNumberOfPagesOnTemplate { get; set; }
        public Func<bool> IsBackFace { get; set; }
        public Action<IList<PageItemModel>> AddPageItem { get; set; }
    }
}
