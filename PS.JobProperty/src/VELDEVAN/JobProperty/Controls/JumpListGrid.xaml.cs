/*
 * Pairs a side list of titles with a region of content elements, and scrolls the region to a
 * section when its title is clicked. When the Titles and Contents dependency properties are set,
 * they hand their collections straight to the ItemsSource of JumpText and of ContentsRegion, so
 * the two lists are filled independently. A click matches the title's
 * PropertyListItem.ItemClassType against the runtime type of each content element and animates the
 * scroll helper to the first match. Hover handlers underline the title text.
 */
using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.JobProperty.MySettings.Models;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace VELDEVAN.JobProperty.Controls
{
    /// <summary>
    /// JumpListGrid.xaml 的交互逻辑
    /// </summary>
    public partial class JumpListGrid : UserControl
    {
        /// <summary>
        /// Registered with only a change callback, so the default is null and the list stays empty
        /// until a collection is assigned.
        /// </summary>
        public static readonly DependencyProperty TitlesProperty
            = DependencyProperty.Register("Titles",
                typeof(ObservableCollection<PropertyListItem>),
                typeof(JumpListGrid), new PropertyMetadata(OnTitlesPropertyChanged));

        public static readonly DependencyProperty ContentsProperty
            = DependencyProperty.Register("Contents",
                typeof(ObservableCollection<FrameworkElement>),
                typeof(JumpListGrid), new PropertyMetadata(OnContentsPropertyChanged));

        public JumpListGrid()
        {
            InitializeComponent();
            // The layout depends on the touch panel type. IsFenviroTouch uses the mouse template with
            // a wider column. IsAltabexTouch and IsNBTouch hide the side list. Any other type keeps
            // the 250 width with the mouse template.
            if (SystemConfiguration.Current.IsFenviroTouch)
            {
                this.JumpText.ItemTemplate
                    = (DataTemplate)this.Resources["MouseTemplate"];
                this.firstColumn.Width = new GridLength(350);
            }
            else if(SystemConfiguration.Current.IsAltabexTouch || SystemConfiguration.Current.IsNBTouch)
            {
                this.JumpTextScroll.Visibility = Visibility.Collapsed;
                this.border1.Visibility = Visibility.Collapsed;
                this.firstColumn.Width = GridLength.Auto;
            }
            else
            {
                this.JumpText.ItemTemplate
                    = (DataTemplate)this.Resources["MouseTemplate"];
            }
        }

        public ObservableCollection<PropertyListItem> Titles
        {
            get { return (ObservableCollection<PropertyListItem>)GetValue(TitlesProperty); }
            set { SetValue(TitlesProperty, value); }
        }

        /// <summary>
        /// Runs only when the property value is replaced. Items later added to the same
        /// ObservableCollection reach the list through ItemsSource itself, and assigning null
        /// empties the list.
        /// </summary>
        static void OnTitlesPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var jumpListGrid = d as JumpListGrid;
            jumpListGrid.JumpText.ItemsSource = jumpListGrid.Titles;
        }

        public ObservableCollection<FrameworkElement> Contents
        {
            get { return (ObservableCollection<FrameworkElement>)GetValue(ContentsProperty); }
            set { SetValue(ContentsProperty, value); }
        }

        static void OnContentsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var jumpListGrid = d as JumpListGrid;
            jumpListGrid.ContentsRegion.ItemsSource = jumpListGrid.Contents;
        }

        /// <summary>
        /// Acts only when the sender is a Label whose Content is a TextBlock; any other sender is
        /// ignored.
        /// </summary>
        private void TextBlock_MouseEnter(object sender, MouseEventArgs e)
        {
            var l = sender as Label;
            if (l != null)
            {
                var t = l.Content as System.Windows.Controls.TextBlock;
                if (t != null)
                {
                    t.TextDecorations = System.Windows.TextDecorations.Underline;
                }
            }
        }

        /// <summary>
        /// Sets TextDecorations to null instead of removing only the underline, so any other
        /// decoration on the text is dropped as well.
        /// </summary>
        private void TextBlock_MouseLeave(object sender, MouseEventArgs e)
        {
            var l = sender as Label;
            if (l != null)
            {
                var t = l.Content as System.Windows.Controls.TextBlock;
                if (t != null)
                {
                    t.TextDecorations = null;
                }
            }
        }

        private void Jump(object sender, MouseButtonEventArgs e)
        {
            var l = sender as Label;
            if (l != null)
            {
                var t = l.Content as System.Windows.Controls.TextBlock;
                if (t != null)
                {
                    // Compares exact runtime types, so an element of a subclass of ItemClassType
                    // does not match. When several elements share the type, only the first is ever
                    // reached.
                    foreach (UIElement i in this.ContentsRegion.Items)
                    {
                        PropertyListItem pli = t.DataContext as PropertyListItem;
                        if (pli.ItemClassType == i.GetType())
                        {
                            // Transforming the origin gives the element's top-left corner relative
                            // to ContentsRegion. For example, an element 600 units below the
                            // region's top gives Y = 600, and that Y is used as the target
                            // vertical offset.
                            Point p = i.TransformToVisual(this.ContentsRegion).Transform(new Point(0, 0));
                            this.scrollViewerHelper.AnimatedScrollToVerticalOffset(p.Y, 500, null);

                            // Stops after the first match, so each click starts at most one scroll
                            // animation.
                            return;
                        }
                    }
                }
            }
        }
    }
}
