/*
 * Code-behind for a list of layout items bound to a FaceVM. It syncs selection both ways between
 * the PageMarkListGrid and the view model. On touch devices the constructor also swaps in touch
 * styles for the move buttons and their panel. OnItemSelectionChanged hands the grid's selected
 * items to the view model's SelectedLayoutItemList. When the view model reports a reorder,
 * OnItemOrderChanged reselects exactly the moved items in the grid.
 */
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PageMarkItemCollectionView : TalviTec.PPSP.Controls.UserControl
    {
        public PageMarkItemCollectionView()
        {
            InitializeComponent();
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                moveButtonPanel.Style = (Style)this.Resources["MoveButtonPanelTouchStyle"];
                moveTop.Style = (Style)this.Resources["MoveLayoutItemButtonTouchStyle"];
                moveUp.Style = (Style)this.Resources["MoveLayoutItemButtonTouchStyle"];
                moveDown.Style = (Style)this.Resources["MoveLayoutItemButtonTouchStyle"];
                moveBotton.Style = (Style)this.Resources["MoveLayoutItemButtonTouchStyle"];
            }
            // Each time a FaceVM becomes the DataContext, this handler subscribes to its reorder
            // event. A context of any other type is ignored.
            this.DataContextChanged += (s, e) =>
            {
                FaceVM edittingFace = this.DataContext as FaceVM;
                if (null == edittingFace)
                {
                    return;
                }
                edittingFace.OnLayoutItemOrderChanged += OnItemOrderChanged; ;
            };
        }

        void OnItemSelectionChanged(object sender, SelectionChangedEventArgs args)
        {
            FaceVM edittingFace = this.DataContext as FaceVM;
            if (null != edittingFace)
            {
                // The grid's live SelectedItems collection is assigned, not a snapshot of it.
                edittingFace.SelectedLayoutItemList = PageMarkListGrid.SelectedItems;
            }
        }

        void OnItemOrderChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {

            // Clearing first makes the selection equal the moved items, so earlier selections do
            // not linger after a move.
            PageMarkListGrid.SelectedItems.Clear();
            foreach (object item in args.MovedItemd)
            {
                PageMarkListGrid.SelectedItems.Add(item);
            }
        }
    }
}
