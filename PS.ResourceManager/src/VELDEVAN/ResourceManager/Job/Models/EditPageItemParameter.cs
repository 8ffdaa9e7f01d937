/*
 * Carries the rotation and clip size for a page-item editor. Its delegates let the editor ask for
 * the last relative page number and for used or available angles, and report changes back to its
 * owner.
 */
using System;
using System.Collections.Generic;
using VELDEVAN.Framework.Models;
using VELDEVAN.Services;

namespace VELDEVAN.ResourceManager.Job.Models
{
    public class EditPageItemParameter
    {
        public CommonInfoEnum.COMM_ROTATE RotationAngle { get; set; }
        
        public int ClipHeight { get; set; }
        public int ClipWidth { get; set; }

        public Func<uint> LastRelativePageNumber { get; set; }

        public Func<IList<uint>> GetUsedAngleList { get; set; }

        public Func<uint, CustomLayoutEnum.FACE_TYPE, IList<uint>> GetAngles { get; set; }

        public Action UpdateRelativePageNumberUsedState { get; set; }
        public Action NotifyChanged { get; set; }
    }
}
