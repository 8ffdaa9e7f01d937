/*
 * Carries the dragged ListBoxItem and its proposed offset in sheet units.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public class LayoutItemDroppedEventArgs
    {
        public Point MovedPoint { get; set; }
        public ListBoxItem Item { get; set; }
    }
}
