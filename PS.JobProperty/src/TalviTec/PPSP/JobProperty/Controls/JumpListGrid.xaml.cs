/*
 * A user control that shows a list of titles beside a region of content elements and scrolls to
 * the matching element when a title is clicked. Assigning Titles or Contents hands the new
 * collection straight to the title list or the content region as its items source. Jump links a
 * title to content by matching the title's ItemClassType against each element's runtime type.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.MySettings.Models;
using System.Collections.ObjectModel;
using Telerik.Windows.Controls.GridView;
using TalviTec.PPSP.Models.CurrenyFeature;
using TalviTec.PPSP.Models.Job;
using TalviTec.PPSP.Models;
using System.Windows.Ink;
using TalviTec.PPSP.JobProperty.Tools;
using System.Windows.Controls.Primitives;
using TalviTec.PPSP.JobProperty.Common;

namespace TalviTec.PPSP.JobProperty.Controls
{
    /// <summary>
    /// JumpListGrid.xaml の相互作用ロジック
    /// </summary>
    public partial class JumpListGrid :TalviTec.PPSP.Controls.UserControl
    {
        // Using a DependencyProperty as the backing store for Titles.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty TitlesProperty =
            DependencyProperty.Register("Titles", typeof(ObservableCollection<PropertyListItem>), typeof(JumpListGrid), new PropertyMetadata(new PropertyChangedCallback(OnTitlesPropertyChanged)));

        public ObservableCollection<PropertyListItem> Titles
        {
            get
            {
                return (ObservableCollection<PropertyListItem>)GetValue(TitlesProperty);
            }
            set
            {
                SetValue(TitlesProperty, value);
            }
        }

        /// <summary>
        /// Reads Titles after the change, so the new collection (or null, which empties the list)
        /// becomes the title list's items source; edits inside the same collection reach the list
        /// through the binding, not through this callback.
        /// </summary>
        private static void OnTitlesPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var own = d as JumpListGrid;
            own.JumpText.ItemsSource = own.Titles;
        }

        // Using a DependencyProperty as the backing store for Contents.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty ContentsProperty =
            DependencyProperty.Register("Contents", typeof(ObservableCollection<FrameworkElement>), typeof(JumpListGrid), new PropertyMetadata(new PropertyChangedCallback(OnContentsPropertyChanged)));

        public ObservableCollection<FrameworkElement> Contents
        {
            get
            {
                return (ObservableCollection<FrameworkElement>)GetValue(ContentsProperty);
            }
            set
            {
                SetValue(ContentsProperty, value);
            }
        }

        /// <summary>
        /// Runs only when a different collection is assigned to Contents, and then points the
        /// content region at it.
        /// </summary>
        private static void OnContentsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var own = d as JumpListGrid;
            own.ContentsRegion.ItemsSource = own.Contents;
        }

        public JumpListGrid()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Underlines a title while the pointer is over it; MouseLeave removes the underline again.
        /// </summary>
        void TextBlock_MouseEnter(object sender, MouseEventArgs e)
        {
            (sender as TextBlock).TextDecorations = System.Windows.TextDecorations.Underline;
        }

        void TextBlock_MouseLeave(object sender, MouseEventArgs e)
        {
            (sender as TextBlock).TextDecorations = null;
        }
        /// <summary>
        /// Handles a mouse button on the title list and finds the content element whose type
        /// matches the clicked title.
        /// </summary>
        private void Jump(object sender, MouseButtonEventArgs e)
        {
            // The exact type is compared, so clicks whose original source is a TextBlock subclass,
            // or any other element, are ignored.
            if (e.OriginalSource.GetType() == typeof(TextBlock))
            {
                TextBlock PropertyItem = e.OriginalSource as TextBlock;
                foreach (UIElement contentItem in ContentsRegion.Items)
                {
                    // Only the first element of the matching type is used, because of the break
                    // below; a second element of the same type can never be a jump target.
                    if ((PropertyItem.DataContext as PropertyListItem).ItemClassType == contentItem.GetType())
                    {
                        // Transforming the point (0, 0) gives the element's top-left corner
                        // relative to the content region, so an element 300 units below the
                        // region's top gives a target vertical offset of 300.
                        Point PP = contentItem.TransformToVisual(ContentsRegion).Transform(new Point(0, 0));
                        scrollViewerHelper.AnimatedScrollToVerticalOffset(PP.Y, 500, null);
                        break;
                    }
                }
            }
        }
    }
}
