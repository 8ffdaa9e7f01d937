/*
 * Connects the layout item list to its FaceVM data context. When the selection changes, the list's
 * selected items are handed to the view model. Drop events with a moved point become integer
 * offset updates. Both handlers return without effect when the data context is not a FaceVM.
 */
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    ///     This view show the layoutItem list allow user move and update its
    /// </summary>
    public partial class LayoutItemListView
    {
        /// <summary>
        ///     Initializes a new instance of the LayoutItemListView class.
        /// </summary>
        public LayoutItemListView()
        {
            InitializeComponent();
        }

        private void OnItemSelectionChanged(object sender, SelectionChangedEventArgs args)
        {
            var faceVM = DataContext as FaceVM;
            if (faceVM != null)
            {
                faceVM.SelectedLayoutItemList = LayoutItemList.SelectedItems;
            }
        }

        private void OnItemDropped(object sender, LayoutItemDroppedEventArgs e)
        {
            var faceVM = DataContext as FaceVM;
            if (faceVM == null)
            {
                return;
            }

            // A drop with no list box item has no content to move, so it is ignored.
            if(e.Item == null)
            {
                return;
            }

            var layoutItem = e.Item.Content as ILayoutItem;
            // Casting to int truncates toward zero, so a moved point of (12.7, -3.4) becomes
            // offsets 12 and -3.
            faceVM.UpdateItemOffset(layoutItem, (int)e.MovedPoint.X, (int)e.MovedPoint.Y);
        }
    }
}
