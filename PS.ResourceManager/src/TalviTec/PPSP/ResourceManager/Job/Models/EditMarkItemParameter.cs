/*
 * Passes the clip size, the mark file manager and the enable and execute callbacks into a mark
 * edit model.
 */
using System;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class EditMarkItemParameter
    {
        public int ClipHeight { get; set; }
        public int ClipWidth { get; set; }
        public UserMarkFileManager MarkManager { get; set; }
        public Func<bool> CanExecute { get; set; }
        public Action<MarkItemModel> Execute { get; set; }
    }
}
