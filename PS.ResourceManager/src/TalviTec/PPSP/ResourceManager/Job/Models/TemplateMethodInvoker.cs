/*
 * Bundles delegates set by the caller: angles per number and face type, the page count, its limit
 * check, and change notification.
 */
using System;
using System.Collections.Generic;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class TemplateMethodInvoker
    {
        public Func<uint, CustomLayoutEnum.FACE_TYPE, IList<uint>> GetAngles { get; set; }

        public Func<int, bool> IsOverMaxNumberOfPages { get; set; }

        public Func<uint> NumberOfPages { get; set; }

        public Action<bool> NotifyChanged { get; set; }
    }
}
