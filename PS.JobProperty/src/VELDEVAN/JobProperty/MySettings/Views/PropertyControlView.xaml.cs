/*
 * Code-behind for the property editor. It forwards drag-and-drop reorders to the view model's
 * MoveCurrentItem and provides scroll helpers that the view model's commands call after changing a
 * selection. ScrollSelectableList finds the group holding ListItem in the grouped grid, and
 * ScrollSelectedList brings ListItem2 into view.
 */
using VELDEVAN.Controls;
using VELDEVAN.JobProperty.MySettings.Models;
using VELDEVAN.JobProperty.MySettings.ViewModels;
using VELDEVAN.JobProperty.Views;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.MySettings.Views
{
    /// <summary>
    /// Interaction logic for PropertyControlView.xaml
    /// </summary>
    public partial class PropertyControlView : VELDEVAN.Controls.UserControl
    {
        public PropertyControlView()
        {
            InitializeComponent();
            // Each drop passes its From and To indices to MoveCurrentItem, and nothing happens
            // when DataContext is not a PropertyControlViewModel.
            PropertyListBoxDragDropBehavior.Boundary = Boundary;
            PropertyListBoxDragDropBehavior.OnItemDropped += (s, e) =>
            {
                PropertyControlViewModel viewModel =
                    DataContext as PropertyControlViewModel;
                if (viewModel != null)
                {
                    viewModel.MoveCurrentItem(e.From, e.To);
                }
            };
        }

        public void ScrollSelectableList()
        {
            var sortColumn = PropertyControlGrid.Columns[0];
            PropertyControlViewModel viewModel =
                   DataContext as PropertyControlViewModel;
            if (viewModel != null && viewModel.ListItem != null)
            {
                foreach (System.Windows.Data.CollectionViewGroup lItem in viewModel.SelectablePropertyItems.Groups)
                {
                    foreach (var pItem in lItem.Items)
                    {
                        if ((pItem as PropertyListItem) == viewModel.ListItem)
                        {
                            // Scrolls to the group containing ListItem, not to the item itself,
                            // then sets SelectedItem to null and back so the grid re-applies the
                            // same selection; only the first matching group is used.
                            PropertyControlGrid.ScrollIntoView(lItem, sortColumn);
                            object oSelected = PropertyControlGrid.SelectedItem;
                            PropertyControlGrid.SelectedItem = null;
                            PropertyControlGrid.SelectedItem = oSelected;
                            return;
                        }
                    }
                }
            }
        }

        public void ScrollSelectedList()
        {
            PropertyControlViewModel viewModel =
                   DataContext as PropertyControlViewModel;

            if (viewModel != null && viewModel.ListItem2 != null)
            {
                PropertyControlList.ScrollIntoView(viewModel.ListItem2);
            }
        }
    }
}
