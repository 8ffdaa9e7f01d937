/*
 * Scrolls sheetListBox toward the current sheet. A CurrentSheetChangeAction raises CallAction
 * carrying its bound Index, and a handler with that signature passes the index to ScrollToIndex.
 * ScrollToIndex walks up the visual tree from the item's container to the enclosing
 * ScrollContentPresenter, picks an IScrollInfo to drive, and sets a vertical offset derived from
 * the container height.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Portability.Helper;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class SheetListView : TalviTec.PPSP.Controls.UserControl
    {
        public SheetListView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The signature matches CallActionHandler, so this method fits
        /// CurrentSheetChangeAction.CallAction.
        /// </summary>
        private void OnCurrentSheetChanged(object sender, CurrentSheetChangedEventArgs e)
        {
            this.ScrollToIndex(this.sheetListBox, e.Index);
        }

        private void ScrollToIndex(ItemsControl itemsControl, Int32 scrollIndex)
        {
            // -1 means there is no current sheet and leaves the scroll position alone. Any other
            // index must lie within Items, because the indexer reads it directly.
            if (scrollIndex == -1) return;

            var value = itemsControl.Items[scrollIndex];

            // Returns when no container has been generated for the item, because the offset needs
            // the container's height.
            var item = itemsControl.ItemContainerGenerator.ContainerFromItem(value) as ListBoxItem;
            if (item == null) return;

            ScrollContentPresenter scrollContent = null;

            // Finds the nearest ScrollContentPresenter ancestor; the loop ends at the root if
            // there is none.
            for (UIElement current = item; current != null; current = TalviTec.PPSP.Portability.Helper.VisualTreeHelper.GetParent(current) as UIElement)
            {
                if ((scrollContent = current as ScrollContentPresenter) != null) break;
            }

            if (scrollContent == null) return;

            // Tries, in order, the presenter's content if it scrolls itself, then the first visual
            // child of an ItemsPresenter content, then the ScrollContentPresenter, which
            // implements IScrollInfo.
            var scrollPresenter =
                (scrollContent.Content as System.Windows.Controls.Primitives.IScrollInfo) ??
                (FirstVisualChild(scrollContent.Content as System.Windows.Controls.ItemsPresenter)
                as System.Windows.Controls.Primitives.IScrollInfo) ??
                scrollContent as System.Windows.Controls.Primitives.IScrollInfo;

            // The offset assumes every row has this container's height: 40-pixel rows and index 3
            // give 120.
            scrollPresenter.SetVerticalOffset(item.ActualHeight * scrollIndex);

            // Forces a synchronous layout pass so the new offset is applied before the method
            // returns.
            itemsControl.UpdateLayout();

        }

        private static DependencyObject FirstVisualChild(UIElement visual)
        {
            if (visual == null) return null;

            if (System.Windows.Media.VisualTreeHelper.GetChildrenCount(visual) == 0) return null;

            return System.Windows.Media.VisualTreeHelper.GetChild(visual, 0);
        }
    }

    /// <summary>
    /// When its trigger fires, this action raises CallAction with the bound Index; with no
    /// subscribers, Invoke does nothing.
    /// </summary>
    public class CurrentSheetChangeAction : System.Windows.Interactivity.TriggerAction<FrameworkElement>
    {
        public delegate void CallActionHandler(object sender, CurrentSheetChangedEventArgs e);

        public event CallActionHandler CallAction;

        public static readonly DependencyProperty IndexProperty =
            DependencyProperty.Register("Index", 
            typeof(Int32),
            typeof(CurrentSheetChangeAction),
            new PropertyMetadata(default(Int32)));

        public Int32 Index
        {
            get { return (Int32)GetValue(IndexProperty); }

            set { SetValue(IndexProperty, value); }
        }

        protected override void Invoke(object parameter)
        {
            if (CallAction != null)
            {
                CallAction(this, new CurrentSheetChangedEventArgs() { Index = this.Index });
            }
        }
    }

    public class CurrentSheetChangedEventArgs : EventArgs
    {
        public Int32 Index { get; set; }
    }
}
