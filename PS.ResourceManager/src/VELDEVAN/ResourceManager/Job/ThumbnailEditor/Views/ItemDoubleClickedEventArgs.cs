/*
 * Event data holding the index of a double-clicked item, which stays -1 until it is assigned.
 */
using System;

namespace VELDEVAN.ResourceManager.Job.ThumbnailEditor.Views
{
    public class ItemDoubleClickedEventArgs : EventArgs
    {
        public int SelectedIndex = -1;
    }
}
