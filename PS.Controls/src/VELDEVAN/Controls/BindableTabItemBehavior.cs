/*
 * Pushes bindable Header and Visibility values onto one TabItem of a TabControl, chosen by
 * KeyName. The TabItem is looked up when the TabControl raises Loaded, and both current values are
 * copied at that moment. After that, each change callback writes straight to the found item.
 * Changes made before Loaded take effect through that first copy.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;

namespace VELDEVAN.Controls
{
    public class BindableTabItemBehavior : Behavior<TabControl>
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(string), typeof(BindableTabItemBehavior), new PropertyMetadata((d, e) => ((BindableTabItemBehavior)d).OnHeaderChanged(e)));
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(Visibility), typeof(BindableTabItemBehavior), new PropertyMetadata((d, e) => ((BindableTabItemBehavior)d).OnVisibilityChanged(e)));

        public string KeyName { get; set; }
        public string Header
        {
            get { return (string)GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }
        public Visibility Visibility
        {
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }

        /// <summary>
        /// This stays null until Loaded finds a direct TabItem child whose KeyName matches. While
        /// it is null, both change callbacks do nothing.
        /// </summary>
        private TabItem _tabItem;

        protected override void OnAttached()
        {
            base.OnAttached();
            AssociatedObject.Loaded += (s, e) =>
            {
                // The search covers only TabItem containers in Items. Items added through
                // ItemsSource as data objects are not matched.
                _tabItem = AssociatedObject.Items.OfType<TabItem>().ToList().FirstOrDefault(x=>x.KeyName == KeyName);
                if (_tabItem != null)
                {
                    _tabItem.Header = Header;
                    _tabItem.Visibility = Visibility;
                }
            };
        }
        protected virtual void OnHeaderChanged(DependencyPropertyChangedEventArgs e)
        {
            if (_tabItem != null)
            {
                // The new value is assigned as an object, so a null Header clears the tab's
                // header.
                _tabItem.Header = e.NewValue;
            }
        }
        protected virtual void OnVisibilityChanged(DependencyPropertyChangedEventArgs e)
        {
            if (_tabItem != null)
            {
                _tabItem.Visibility = (Visibility)e.NewValue;
            }
        }
        protected override void OnDetaching()
        {
            base.OnDetaching();
        }
    }
}
