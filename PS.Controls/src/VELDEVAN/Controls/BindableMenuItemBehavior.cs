/*
 * Links one child item of a MenuItem, chosen by KeyName, to bindable Visibility and IsChecked
 * values. The lookup runs when the parent item raises Loaded. It applies the current values and
 * then subscribes to Checked and Unchecked, so that checking the item writes back into IsChecked.
 * That makes IsChecked work in both directions. The check state is applied only when the found
 * item is a RadMenuItem.
 */
using System.Linq;
using System.Windows.Controls;
using System.Windows.Interactivity;
using System.Windows;
using Telerik.Windows.Controls;

namespace VELDEVAN.Controls
{
    public class BindableMenuItemBehavior: Behavior<MenuItem>
    {
        private MenuItem _item;

        public string KeyName { get; set; }
        
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(Visibility), typeof(BindableMenuItemBehavior), new PropertyMetadata((d, e) => ((BindableMenuItemBehavior)d).OnVisibilityChanged(e)));
        public Visibility Visibility
        {
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }
        protected virtual void OnVisibilityChanged(DependencyPropertyChangedEventArgs e)
        {
            if (_item != null)
            {
                _item.Visibility = (Visibility)e.NewValue;
            }
        }

        /// <summary>
        /// A change callback fires only when the value actually changes. Because of that, the round
        /// trip from CheckedChanged to IsChecked and back to the item ends after one pass.
        /// </summary>
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool), typeof(BindableMenuItemBehavior), new PropertyMetadata((d, e) => ((BindableMenuItemBehavior)d).OnIsCheckedChanged(e)));
        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }
        protected virtual void OnIsCheckedChanged(DependencyPropertyChangedEventArgs e)
        {
            if (_item != null)
            {
                // A plain MenuItem ignores IsChecked; only a RadMenuItem receives it.
                var item = _item as RadMenuItem;
                if(item != null)
                item.IsChecked = (bool)e.NewValue;
            }
        }

        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.Loaded += (s, e) =>
            {
                // The search covers the attached item's own sub-items, not the item itself.
                _item = AssociatedObject.Items.OfType<MenuItem>().ToList().FirstOrDefault(x => x.KeyName == KeyName);
                if (_item != null)
                {
                    _item.Visibility = Visibility;
                    var item = _item as RadMenuItem;
                    if (item != null)
                    {
                        item.IsChecked = IsChecked;
                        item.Checked += CheckedChanged;
                        item.Unchecked += CheckedChanged;
                    }
                }
            };
        }
        protected override void OnDetaching()
        {
            // Only the item found by the most recent Loaded is unsubscribed.
            if (_item != null)
            {
                var item = _item as RadMenuItem;
                if (item != null)
                {
                    item.Checked -= CheckedChanged;
                    item.Unchecked -= CheckedChanged;
                }
            }
            base.OnDetaching();
        }

        /// <summary>
        /// Example: the user checks the item, Checked fires, and IsChecked becomes true. The bound
        /// source then sees true, and OnIsCheckedChanged sets the same value on the item.
        /// </summary>
        public void CheckedChanged(object sender, RoutedEventArgs e)
        {
            var item = sender as MenuItem;
            if (item != null)
            {
                IsChecked = item.IsChecked;
            }
        }

    }
}
