/*
 * Drives the Header and Visibility of one TabItem inside a TabControl from bindable properties. On
 * Loaded, the first TabItem in the control's Items with a matching KeyName is stored and given the
 * current Header and Visibility. Later changes to either property are copied to it by the change
 * callbacks. Until Loaded finds the tab, changes are only kept on the behavior.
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
    public class BindableTabItemBehavior : Behavior<TabControl>
    {
        public string KeyName { get; set; }

        public static readonly DependencyProperty HeaderProperty =
                              DependencyProperty.Register("Header", typeof(string), typeof(BindableTabItemBehavior),
                              new PropertyMetadata((DependencyObject d, DependencyPropertyChangedEventArgs e) =>
                              {
                                (d as BindableTabItemBehavior).OnHeaderChanged(e);
                              }));
        public string Header
        {
            get { return (string)GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        protected virtual void OnHeaderChanged(DependencyPropertyChangedEventArgs e)
        {
            if (_tabItem != null)
            {
                // Header is typed as string here but assigned as an object; a null value clears
                // the tab header.
                _tabItem.Header = e.NewValue;
            }
        }

        public static readonly DependencyProperty VisibilityProperty =
                              DependencyProperty.Register("Visibility", typeof(Visibility), typeof(BindableTabItemBehavior),
                              new PropertyMetadata((DependencyObject d, DependencyPropertyChangedEventArgs e) =>
                              {
                                  (d as BindableTabItemBehavior).OnVisibilityChanged(e);
                              }));

        public Visibility Visibility
        {
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }

        protected virtual void OnVisibilityChanged(DependencyPropertyChangedEventArgs e)
        {
            if (_tabItem != null)
            {
                _tabItem.Visibility = (Visibility)e.NewValue;
            }
        }

        private TabItem _tabItem;

        protected override void OnAttached()
        {
            base.OnAttached();
            (AssociatedObject as FrameworkElement).Loaded += ((s, e) =>
            {
                // OfType<TabItem> matches only TabItem containers placed directly in Items. Items
                // added as plain data objects are skipped, which leaves _tabItem null.
                _tabItem = (AssociatedObject as ItemsControl).Items.OfType<TabItem>().ToList().FirstOrDefault(x => x.KeyName == this.KeyName);
                if (_tabItem != null)
                {
                    // Applying both values here covers bindings that resolved before the tab was
                    // found, when the change callbacks had nothing to update.
                    _tabItem.Header = Header;
                    _tabItem.Visibility = Visibility;
                }
            });
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
        }

    }
}
