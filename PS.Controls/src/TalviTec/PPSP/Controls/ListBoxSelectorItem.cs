/*
 * Wraps a list box item as a selector item that holds a single UIElement as view content and maps
 * ISelectorItem.IsSelected to the base selection state.
 */
using System.Windows;

namespace TalviTec.PPSP.Controls
{
    public class ListBoxSelectorItem : ListBoxItem, ISelectorItem
    {
        public ListBoxSelectorItem()
        {

        }

        public object ViewContent
        {
            get;
            set;
        }

        /// <summary>
        /// Returns a boxed true and stores the item only when it is a UIElement. Any other input
        /// returns null and leaves ViewContent unchanged.
        /// </summary>
        public object AddItem(object item)
        {
            if (item is UIElement)
            {
                this.ViewContent = item;
                return true;
            }
            else
            {
                return null;
            }
        }

        bool ISelectorItem.IsSelected
        {
            get
            {
                return base.IsSelected;
            }
            set
            {
                base.IsSelected = value;
            }
        }
    }

}
