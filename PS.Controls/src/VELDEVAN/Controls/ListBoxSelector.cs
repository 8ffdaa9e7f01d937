/*
 * A WPF ListBox with its border brush cleared. Every SelectionChanged is passed on as a
 * SelectedItemChanged event whose new value is the current SelectedItem.
 */
using VELDEVAN.Controls.Helper;
using System;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace VELDEVAN.Controls
{
    /// <summary>
	/// 公共ListBox控件
	/// </summary>
    public class ListBoxSelector : System.Windows.Controls.ListBox
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ListBoxSelector"/> class.
        /// </summary>
        public ListBoxSelector()
        {
            BorderBrush = null;
            SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(SelectionControl_SelectionChanged);
        }

        private void SelectionControl_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // The old value is always null, so handlers cannot read the previous selection from
            // these arguments; the sender comes unchanged from SelectionChanged.
            if (SelectedItemChanged != null)
                SelectedItemChanged(sender, new RoutedPropertyChangedEventArgs<Object>(null, SelectedItem));
        }

        public  event RoutedPropertyChangedEventHandler<Object> SelectedItemChanged;


    }
}
