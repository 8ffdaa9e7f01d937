/*
 * Bundles rotation, clip size and callbacks for page item editing: reading the last relative page
 * number, getting the used and per-face angle lists, and announcing that relative page number use
 * or other data has changed.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class EditPageItemParameter
    {
        public COMM_ROTATE RotationAngle { get; set; }
        public int ClipHeight { get; set; }
        public int ClipWidth { get; set; }
        public Func<uint> LastRelativePageNumber { get; set; }
        public Func<IList<uint>> GetUsedAngleList { get; set; }
        public Func<uint, CustomLayoutEnum.FACE_TYPE, IList<uint>> GetAngles { get; set; }
        public Action UpdateRelativePageNumberUsedState { get; set; }
        public Action NotifyChanged { get; set; }
    }
}
