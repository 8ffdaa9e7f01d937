/*
 * Bundles the rotation and sheet size that a page-adding routine needs, plus delegates it calls to
 * check page limits and which face it is on, and to hand new page items back.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.Framework.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class AddPageItemParameter
    {
        public CommonInfoEnum.COMM_ROTATE RotationAngle { get; set; }
        public uint SheetHeight { get; set;}
        public uint SheetWidth { get; set; }

        public Func<int, bool> IsOverMaxNumberOfPagesOnSheet { get; set; }
        public Func<int, bool> IsOverMaxNumberOfPagesOnTemplate { get; set; }
        public Func<bool> IsBackFace { get; set; }

        public Action<IList<PageItemModel>> AddPageItem { get; set; }
    }
}
