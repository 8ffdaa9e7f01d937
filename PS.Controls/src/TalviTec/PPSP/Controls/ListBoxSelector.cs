/*
 * A ListBox with no border brush that re-raises each SelectionChanged as SelectedItemChanged,
 * carrying the current SelectedItem as the new value.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.Controls
{
    public class ListBoxSelector : ListBox
    {
        public ListBoxSelector()
            : base()
        {
            this.BorderBrush = null;
            SelectionChanged += new SelectionChangedEventHandler(SelectionControl_SelectionChanged);
        }

        public event RoutedPropertyChangedEventHandler<object> SelectedItemChanged;

        void SelectionControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The old value is always null, so handlers cannot read the previous selection from
            // these arguments.
            if (SelectedItemChanged != null)
                SelectedItemChanged.Invoke(sender, new RoutedPropertyChangedEventArgs<object>(null, this.SelectedItem));
        }
    }
}
