/*
 * Event data for drag-and-drop notifications: pointer position plus dragged source and drop
 * target.
 */
using System;

namespace VELDEVAN.Controls.DragDrop
{
    public class DragDropEventArgs : EventArgs
    {
        public Double X = 0;

        public Double Y = 0;

        public DragSource Source = null;

        public DropTarget Target = null;
    }
}
