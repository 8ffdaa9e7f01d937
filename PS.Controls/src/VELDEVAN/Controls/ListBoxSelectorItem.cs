/*
 * A list item that exposes the base class's IsSelected through ISelectorItem and accepts a UI
 * element as its view content through AddItem.
 */
using VELDEVAN.Controls.Helper;
using System.Windows;

namespace VELDEVAN.Controls
{
    using System.Windows.Controls;

    /// <summary>
    /// 公共ListBoxItem控件
    /// </summary>
    public class ListBoxSelectorItem : ListBoxItem, ISelectorItem
    {
        public ListBoxSelectorItem()
        {

        }

        #region ISelectorItem

        #region ISelectorItem.IsSelected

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
        #endregion

        #region ISelectorItem.AddItem

        public object ViewContent { get; set; }

        /// <summary>
        /// Returns boxed true after storing a UIElement in ViewContent. Any other object, including
        /// null, is ignored, null is returned and ViewContent keeps its value.
        /// </summary>
        public object AddItem(object item)
        {
           
            if (item is UIElement)
            {
                this.ViewContent = item;
                return true;
            }

            return null;
        }

        #endregion

        #endregion
    }
}
