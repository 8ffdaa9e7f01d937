/*
 * A selector of radio button items. AddItem hooks each item's Checked event so that checking an
 * item sets SelectedValue, and ChangeSelectItem selects an item by value from code.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Foundation;

namespace VELDEVAN.Controls
{
    public class RadioButtonSelector : ButtonSelector
    {
        #region Constructors
        public RadioButtonSelector()
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Selects and checks the first child whose Value equals value, then passes the old and new
        /// items to the two-argument overload. No match changes nothing, and every child must be a
        /// RadioButtonSelectorItem or the foreach cast throws.
        /// </summary>
        public override void ChangeSelectItem(string value)
        {
            foreach (RadioButtonSelectorItem child in Children)
            {
                if (child.Value == value)
                {
                    var oldValue = SelectedItem;
                    SelectedItem = child;
                    child.IsChecked = true;
                    ChangeSelectItem(oldValue, child);
                    break;
                }
            }
        }


        /// <summary>
        /// Returns boxed true when the item is accepted, and null for anything else.
        /// </summary>
        public object AddItem(object item)
        {
            if (item is RadioButtonSelectorItem)
            {
                RadioButtonSelectorItem child = item as RadioButtonSelectorItem;
                child.Checked += buttonSelectorItem_Checked;
                Children.Add(child);
                return true;
            }
            else
                return null;
        }
        #endregion

        #region EventHandlers
        protected override void buttonSelectorItem_Checked(object sender, RoutedEventArgs e)
        {
            if (sender is RadioButtonSelectorItem)
            {
                var selectedItem = (sender as RadioButtonSelectorItem);
                SelectedValue = (selectedItem).Value;
            }
        }
        #endregion
    }
}
