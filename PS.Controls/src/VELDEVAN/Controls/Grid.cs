/*
 * A Grid whose children are described as XAML strings in GridItem entries and built when
 * initialization ends. Items collect in Contents, through XAML or AddItem. EndInit first has the
 * ControlBuilder construct the control, then parses each item's XAML, makes this grid the logical
 * parent of any nested ControlBuilder, grows the row and column definitions to fit the item's
 * cell, and adds the result as a child.
 */
using System.ComponentModel;
using VELDEVAN.Controls.Helper;
using VELDEVAN.Controls.Helper.DependencyInjection;
using VELDEVAN.Controls.Helper.Reflection;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using VELDEVAN.Controls.Helper.Xaml;

namespace VELDEVAN.Controls
{
    public class Grid : VELDEVAN.Portability.Controls.Grid, ISupportInitialize, IControl
    {
        public static readonly DependencyProperty IconMarginProperty =
            DependencyProperty.Register("IconMargin", typeof(Thickness), typeof(Grid));

        public static readonly DependencyProperty LabelMarginProperty =
            DependencyProperty.Register("LabelMargin", typeof(Thickness), typeof(Grid));

        public string KeyName { get; set; }
        internal ControlBuilder ControlBuilder { get; set; }

        #region IStyleKeyAware Members

        public string StyleResource { get; set; }

        #endregion

        #region IResourceKeyAware Members

        public string Resource { get; set; }

        #endregion

        /// <summary>
        /// ControlBuilder里，专门设定外边距属性
        /// </summary>
        public Thickness IconMargin
        {
            get { return (Thickness)GetValue(IconMarginProperty); }
            set { SetValue(IconMarginProperty, value); }
        } 
        public Thickness LabelMargin
        {
            get { return (Thickness)GetValue(LabelMarginProperty); }
            set { SetValue(LabelMarginProperty, value); }
        } 
        public string Icon { get; set; }
        public string ShortCutKey { get; set; }
        public string Accelarator { get; set; }
        public string ItemsKey { get; set; }
        public Collection<GridItem> Contents { get; set; }

        public Grid()
        {
            // EndInit relies on this builder, so it is created together with the control.
            ControlBuilder = new ControlBuilder(this);
            Contents = new Collection<GridItem>();
        }

        public override void BeginInit()
        {
        }

        public override void EndInit()
        {
            ControlBuilder.ConstructControl();
            foreach (GridItem item in Contents)
            {
                AddGridContent(item);
            }
        }

        /// <summary>
        /// Only records the item; building happens in EndInit. Returns true for a GridItem and null
        /// for anything else.
        /// </summary>
        public object AddItem(object item)
        {
            if (item is GridItem)
            {
                Contents.Add(item as GridItem);
                return true;
            }
            return null;
        }

        protected virtual void AddGridContent(GridItem xaml)
        {
            UIElement v = CreateGridContent(xaml);
            if(v is UIElement)
            {
                this.Children.Add(v);
            }
        }

        /// <summary>
        /// 创建网格内容项
        /// </summary>
        /// <param name="xaml">网格内容项xaml配置单元</param>
        private UIElement CreateGridContent(GridItem xaml)
        {
            // The item's XAML text is parsed into an object, and if that object has a
            // ControlBuilder property its builder is given this grid as logical parent.
            Object obj = XamlLoader.CreateObject(xaml.Xaml);
            ControlBuilder cb = ObjectExproler.GetProperty(obj, "ControlBuilder") as ControlBuilder;
            if (cb != null) cb.LogicalParent = this;
            if (obj is UIElement)
            {
                xaml.Content = (UIElement)obj;
                // Definitions are added until the target index exists; for example Row 3 on a grid
                // with one row adds three rows. Spans do not add definitions.
                while (this.RowDefinitions.Count <= xaml.Row)
                {
                    this.RowDefinitions.Add(new RowDefinition());
                }
                while (this.ColumnDefinitions.Count <= xaml.Column)
                {
                    this.ColumnDefinitions.Add(new ColumnDefinition());
                }
                // Margin is set by property name because the parsed object's type is not known
                // here.
                ObjectExproler.SetProperty(obj, "Margin", xaml.Margin);
                Grid.SetRow(obj as FrameworkElement, xaml.Row);
                Grid.SetRowSpan(obj as FrameworkElement, xaml.RowSpan);
                Grid.SetColumn(obj as FrameworkElement, xaml.Column);
                Grid.SetColumnSpan(obj as FrameworkElement, xaml.ColumnSpan);

                //绑定Visibility属性
                ObjectBinder.BindVisibilityProperty(obj, xaml.KeyName);
                return obj as UIElement;
            }
            // Objects that are not elements return null, which AddGridContent skips.
            return null;
        }
    }

    /// <summary>
    /// Describes one cell of the Grid: its XAML, position, span and margin, plus the element built
    /// from it, stored in Content.
    /// </summary>
    public class GridItem
    {
        public string KeyName { get; set; }
        public string Name { get; set; }
        public Thickness Margin { get; set; }
        public string Xaml { get; set; }
        public string ItemsKey { get; set; }
        public int Row { get; set; }
        public int RowSpan { get; set; }
        public int Column { get; set; }
        public int ColumnSpan { get; set; }
        public UIElement Content { get; set; }

        public GridItem()
        {
            // Spans start at one because WPF rejects a row or column span below one.
            RowSpan = 1;
            ColumnSpan = 1;
        }
    }
}
