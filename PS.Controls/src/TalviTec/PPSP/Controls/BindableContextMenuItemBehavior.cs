/*
 * Lets a bound Visibility value reach one MenuItem inside a ContextMenu. When the menu raises
 * Loaded, the behavior stores the first direct MenuItem child whose KeyName equals its own KeyName
 * and gives it the current Visibility. After that, the property-changed callback forwards each new
 * value to that stored item.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace TalviTec.PPSP.Controls
{
    public class BindableContextMenuItemBehavior : Behavior<ContextMenu>
    {
        /// <summary>
        /// Changes made before Loaded are kept only on the behavior, because _item is still null;
        /// the Loaded handler then applies the latest value.
        /// </summary>
        public static readonly DependencyProperty VisibilityProperty =
                              DependencyProperty.Register("Visibility", typeof(Visibility), typeof(BindableContextMenuItemBehavior),
                              new PropertyMetadata((DependencyObject d, DependencyPropertyChangedEventArgs e) =>
                              {
                                  (d as BindableContextMenuItemBehavior).OnVisibilityChanged(e);
                              }));

        private MenuItem _item;

        protected override void OnAttached()
        {
            base.OnAttached();
            (AssociatedObject as FrameworkElement).Loaded += ((s, e) =>
            {
                // Only the menu's own Items are searched, not nested submenus. With no match,
                // _item stays null and both this handler and OnVisibilityChanged do nothing.
                _item = (AssociatedObject as ItemsControl).Items.OfType<MenuItem>().ToList().FirstOrDefault(x => x.KeyName == this.KeyName);
                if (_item != null)
                {
                    _item.Visibility = Visibility;
                }
            });
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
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
    }
}
