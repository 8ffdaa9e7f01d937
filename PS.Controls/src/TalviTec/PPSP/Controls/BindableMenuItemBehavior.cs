/*
 * Attached to a MenuItem, this behavior mirrors Visibility and IsChecked onto the first child
 * MenuItem in its Items whose KeyName matches. On Loaded the child is found and given the current
 * values. Afterwards, changes to either dependency property are pushed to the child, while the
 * child's Checked and Unchecked events write its state back into IsChecked, so the check mark is
 * linked both ways. The event handlers are removed on detach.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.Controls
{
    public class BindableMenuItemBehavior : Behavior<MenuItem>
    {
        public static readonly DependencyProperty VisibilityProperty =
                              DependencyProperty.Register("Visibility", typeof(Visibility), typeof(BindableMenuItemBehavior),
                              new PropertyMetadata((DependencyObject d, DependencyPropertyChangedEventArgs e) =>
                              {
                                  (d as BindableMenuItemBehavior).OnVisibilityChanged(e);
                              }));
        public static readonly DependencyProperty IsCheckedProperty =
                              DependencyProperty.Register("IsChecked", typeof(bool), typeof(BindableMenuItemBehavior),
                              new PropertyMetadata((DependencyObject d, DependencyPropertyChangedEventArgs e) =>
                              {
                                  (d as BindableMenuItemBehavior).OnIsCheckedChanged(e);
                              }));

        private MenuItem _item;

        protected override void OnAttached()
        {
            base.OnAttached();
            (AssociatedObject as FrameworkElement).Loaded += ((s, e) =>
            {
                // Only direct children are searched. With no match nothing is linked, and every
                // callback below returns early.
                _item = (AssociatedObject as ItemsControl).Items.OfType<MenuItem>().ToList().FirstOrDefault(x => x.KeyName == this.KeyName);
                if (_item != null)
                {
                    _item.Visibility = Visibility;
                    // IsChecked is set before the handlers are attached, so this initial
                    // assignment does not echo back through CheckedChanged.
                    _item.IsChecked = IsChecked;
                    _item.Checked += CheckedChanged;
                    _item.Unchecked += CheckedChanged;
                }
            });
        }

        protected override void OnDetaching()
        {
            if (_item != null)
            {
                _item.Checked -= CheckedChanged;
                _item.Unchecked -= CheckedChanged;
            }
            base.OnDetaching();
        }

        public void CheckedChanged(object sender, RoutedEventArgs e)
        {
            MenuItem menuItem = sender as MenuItem;
            if (menuItem != null)
            {
                // Writing IsChecked runs OnIsCheckedChanged, which sets the same value on the
                // item. The item already holds that value, so the exchange stops there instead of
                // looping.
                IsChecked = (bool)menuItem.IsChecked;
            }
        }

        public string KeyName { get; set; }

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

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        protected virtual void OnIsCheckedChanged(DependencyPropertyChangedEventArgs e)
        {
            if (_item != null)
            {
                _item.IsChecked = (bool)e.NewValue;
            }
        }
    }
}
