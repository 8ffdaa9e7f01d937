/*
 * Shows one of several child views, each created from a DynamicViewSwitcherItem, by toggling
 * Visibility. AddGridContent builds each item's element through XamlLoader from its ItemsKey,
 * places it in the grid and starts it collapsed. ChangeSelectItem then shows the element of the
 * item whose Value equals SelectedValue and collapses the previous one. It runs on every
 * SelectedValue change and once on the first Loaded event.
 */
using VELDEVAN.Controls.Helper;
using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.Controls.Helper.Reflection;
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using portable = VELDEVAN.Portability.Controls;
using VELDEVAN.Controls.Helper.Xaml;

namespace VELDEVAN.Controls
{
    public class DynamicViewSwitcher : Grid
    {
        public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register("SelectedValue", typeof(string), typeof(DynamicViewSwitcher),
            new PropertyMetadata(new PropertyChangedCallback(OnSelectedValuePropertyChanged)));
        public string SelectedValue
        {
            get { return (string)GetValue(SelectedValueProperty); }
            set { SetValue(SelectedValueProperty, value); }
        }
        static void OnSelectedValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as DynamicViewSwitcher).ChangeSelectItem((string)d.GetValue(SelectedValueProperty));
        }
        /// <summary>
        /// Item whose content is currently visible; null until the first successful match.
        /// </summary>
        public DynamicViewSwitcherItem SelectedItem
        {
            get;
            set;
        }
        /// <summary>
        /// Searches in order and uses the first item with an equal Value. If none matches, the
        /// current view stays visible and SelectedItem is unchanged.
        /// </summary>
        public virtual void ChangeSelectItem(string value)
        {
            foreach (DynamicViewSwitcherItem item in this.Contents)
            {
                if (item.Value == value)
                {
                    if (this.SelectedItem != null)
                    {
                        this.SelectedItem.Content.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    item.Content.Visibility = System.Windows.Visibility.Visible;
                    this.SelectedItem = item;
                    return;
                }
            }
        }


        public DynamicViewSwitcher()
        {
            this.Loaded += new RoutedEventHandler(DynamicViewSwitcher_Loaded);
        }

        /// <summary>
        /// Guards the first-load selection, since Loaded can fire again when the control is
        /// re-attached to the tree.
        /// </summary>
        private bool _contentLoaded;
        private void DynamicViewSwitcher_Loaded(object sender, RoutedEventArgs e)
        {
            if (this._contentLoaded)
            {
                return;
            }
            this._contentLoaded = true;
            // Covers a SelectedValue set before the views were created, when the change callback
            // had no matching item to show.
            this.ChangeSelectItem(SelectedValue);    
        }
        protected override void AddGridContent(GridItem itme)
        {
            UIElement uie = CreateContent(itme);
            if (uie != null)
            {
                // Every view starts collapsed so that only the one chosen by ChangeSelectItem
                // becomes visible.
                uie.Visibility = System.Windows.Visibility.Collapsed;
                this.Children.Add(uie);
            }
        }
        /// <summary>
        /// Returns the created element, or null when the XAML object is not a UIElement, in which
        /// case nothing is added to the grid.
        /// </summary>
        private UIElement CreateContent(GridItem item)
        {
            object el = XamlLoader.CreateObject(item.ItemsKey);

            ControlBuilder holder = ObjectExproler.GetProperty(el, "ControlBuilder") as ControlBuilder;
            if (holder != null)
                holder.LogicalParent = this;

            if (el is UIElement)
            {
                item.Content = el as UIElement;

                // Adds rows and columns until the item's indices exist. For example, Row 2 on a
                // grid with no rows adds three rows.
                while (this.RowDefinitions.Count <= item.Row)
                {
                    this.RowDefinitions.Add(new RowDefinition());
                }
                while (this.ColumnDefinitions.Count <= item.Column)
                {
                    this.ColumnDefinitions.Add(new ColumnDefinition());
                }
                // Margin is set by property name through reflection rather than through a typed
                // cast.
                ObjectExproler.SetProperty(el, Panel.MarginProperty.Name, item.Margin);
                Grid.SetRow(el as FrameworkElement, item.Row);
                Grid.SetRowSpan(el as FrameworkElement, item.RowSpan);
                Grid.SetColumn(el as FrameworkElement, item.Column);
                Grid.SetColumnSpan(el as FrameworkElement, item.ColumnSpan);

                ObjectBinder.BindVisibilityProperty(el, item.KeyName);

                return el as UIElement;
            }
            return null;
        }
        
    }
}
