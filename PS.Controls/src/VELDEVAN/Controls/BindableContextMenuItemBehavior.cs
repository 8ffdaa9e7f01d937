/*
 * Lets a bindable Visibility value control one item of a ContextMenu, chosen by KeyName. When the
 * menu raises Loaded, the behavior finds the matching MenuItem and copies the current Visibility
 * onto it. After that, OnVisibilityChanged pushes each new value to the item. Values set before
 * the item is found are not lost, because the Loaded handler reads the current value.
 */
using System.Linq;
using System.Windows.Controls;
using System.Windows.Interactivity;
using System.Windows;

namespace VELDEVAN.Controls
{
    public class BindableContextMenuItemBehavior : Behavior<ContextMenu>
    {
        private MenuItem _item;

        public string KeyName { get; set; }

        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(Visibility), typeof(BindableContextMenuItemBehavior), new PropertyMetadata((d, e) => ((BindableContextMenuItemBehavior)d).OnVisibilityChanged(e)));
        
        public Visibility Visibility
        {
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }
        protected virtual void OnVisibilityChanged(DependencyPropertyChangedEventArgs e)
        {
            // Before Loaded has found an item, this does nothing.
            if (_item != null)
            {
                _item.Visibility = (Visibility)e.NewValue;
            }
        }

        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.Loaded += (s, e) =>
            {
                // Only the menu's direct MenuItem children are searched, and the first match wins.
                // If nothing matches, _item stays null and every later change is ignored.
                _item = AssociatedObject.Items.OfType<MenuItem>().ToList().FirstOrDefault(x => x.KeyName == KeyName);
                if (_item != null)
                {
                    _item.Visibility = Visibility;
                }
            };
        }
        protected override void OnDetaching()
        {
            base.OnDetaching();
        }
    }
}
