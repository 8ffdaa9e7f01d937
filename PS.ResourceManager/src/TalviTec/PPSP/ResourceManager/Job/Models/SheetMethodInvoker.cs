/*
 * Holds a page-count limit delegate and a TemplateMethodInvoker, both set by the caller.
 */
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class SheetMethodInvoker
    {
        public Func<int, bool> IsOverMaxNumberOfPages { get; set; }

        public TemplateMethodInvoker Template { get; set; }
    }
}
