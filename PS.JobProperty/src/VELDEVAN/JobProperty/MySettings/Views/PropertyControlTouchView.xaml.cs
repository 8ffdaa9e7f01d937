using VELDEVAN.JobProperty.MySettings.Models;
using VELDEVAN.JobProperty.MySettings.ViewModels;

namespace VELDEVAN.JobProperty.MySettings.Views
{
    /// <summary>
    /// Touch layout of the property selection dialog: the selectable items on the left, the chosen
    /// ones on the right.
    /// </summary>
    public partial class PropertyControlTouchView : VELDEVAN.Controls.UserControl
    {
        public PropertyControlTouchView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Scrolls the grouped selectable grid to the group that holds ListItem.
        /// </summary>
        public void ScrollSelectableList()
        {
            var viewModel = DataContext as PropertyControlTouchViewModel;
            if (viewModel == null || viewModel.ListItem == null)
                return;
            foreach (System.Windows.Data.CollectionViewGroup group in viewModel.SelectablePropertyItems.Groups)
            {
                foreach (var item in group.Items)
                {
                    if ((item as PropertyListItem) == viewModel.ListItem)
                    {
                        PropertyControlGrid.ScrollIntoView(group);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Brings ListItem2 into view in the chosen list.
        /// </summary>
        public void ScrollSelectedList()
        {
            var viewModel = DataContext as PropertyControlTouchViewModel;
            if (viewModel != null && viewModel.ListItem2 != null)
            {
                PropertyControlList.ScrollIntoView(viewModel.ListItem2);
            }
        }
    }
}
