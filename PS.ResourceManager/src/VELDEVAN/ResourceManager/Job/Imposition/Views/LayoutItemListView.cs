using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using VELDEVAN.ResourceManager.Job.Models;
using VELDEVAN.Portability;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
	public partial class LayoutItemListView : VELDEVAN.Controls.UserControl
#if !WPF
        , IView
#endif
    {
		public LayoutItemListView()
        {
			InitializeComponent();
		}

        private void OnItemSelectionChanged(object sender, SelectionChangedEventArgs args)
        {
            FaceVM vm = DataContext as FaceVM;
            if (vm != null)
            {
                vm.SelectedLayoutItemList = LayoutItemList.SelectedItems;
            }
        }

        private void OnItemDropped(object sender, LayoutItemDroppedEventArgs e)
        {
            FaceVM vm = DataContext as FaceVM;
            if (vm == null) return;
            if (e.Item == null) return;
            ILayoutItem itemModel = e.Item.Content as ILayoutItem;
            vm.UpdateItemOffset(itemModel, (int)e.MovedPoint.X, (int)e.MovedPoint.Y);
        }
    }
}
