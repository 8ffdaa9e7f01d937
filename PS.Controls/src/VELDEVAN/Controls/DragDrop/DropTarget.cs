using System;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.Controls.DragDrop
{
    /// <summary>
    /// An element that a DragSource can be dropped on: DragDropManager tells it when a drag enters
    /// and leaves it and when the drag ends over it.
    /// </summary>
    public class DropTarget : ContentControl
    {
        public event EventHandler<DragDropEventArgs> DragOverEnter;

        public event EventHandler<DragDropEventArgs> DragOverLeave;

        public event EventHandler<DragDropEventArgs> Dropped;

        internal void RaiseDragOverEnterEvent(DragSource source, Point pos)
        {
            Raise(DragOverEnter, source, pos);
        }

        internal void RaiseDragOverLeaveEvent(DragSource source, Point pos)
        {
            Raise(DragOverLeave, source, pos);
        }

        internal void RaiseDroppedEvent(DragSource source, Point pos)
        {
            Raise(Dropped, source, pos);
        }

        private void Raise(EventHandler<DragDropEventArgs> handler, DragSource source, Point pos)
        {
            if (handler != null)
            {
                handler(this, new DragDropEventArgs { X = pos.X, Y = pos.Y, Source = source, Target = this });
            }
        }
    }
}
