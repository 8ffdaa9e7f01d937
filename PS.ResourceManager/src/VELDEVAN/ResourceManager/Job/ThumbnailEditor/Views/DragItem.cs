using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The picture of a list box item being dragged, with the item it shows and where it came from.
    /// </summary>
    public class DragItem : Grid
    {
        public ListBoxItem ListBoxItem { get; set; }

        /// <summary>
        /// The index of the dragged item in its list.
        /// </summary>
        public int SourceIndex { get; set; }
    }

    /// <summary>
    /// Items dropped in a list: where (DropIndex, inserted before it or put on it), and whether they
    /// are copied (Ctrl held).
    /// </summary>
    public class ItemDroppedEventArgs : EventArgs
    {
        public MouseButtonEventArgs MouseArgs { get; set; }

        public int DropIndex { get; set; }

        public List<DragItem> DragItemList { get; set; }

        public bool CtrlKeyIsPressed { get; set; }

        public bool InsertFlag { get; set; }
    }
}
