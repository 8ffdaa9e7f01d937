/*
 * Code-behind for a WPF view that hands user input to its SpotColorHalftoneManagerVM. A
 * double-click opens the property dialog when an item is selected, search text becomes the filter
 * keyword, and grid selection changes are copied into the view model.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Controls.GridView;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class SpotColorHalftoneManagerView : VELDEVAN.Controls.UserControl
    {
        public SpotColorHalftoneManagerView()
        {
            InitializeComponent();
        }

        private void spotColorHalftoneManagerDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // This is a direct cast rather than a pattern check, so a DataContext of any other
            // type throws here.
            SpotColorHalftoneManagerVM vm = (SpotColorHalftoneManagerVM)DataContext;
            if (vm.SelectedItem != null)
            {
                vm.ShowPropDialog();
            }
        }

        private void searchTextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (DataContext is SpotColorHalftoneManagerVM vm)
            {
                string keyword = searchTextBox.Text;
                vm.FilteredList.SearchKeyword = keyword;
            }
        }

        private void HalftoneDataGrid_SelectionChanged(object sender, Telerik.Windows.Controls.SelectionChangeEventArgs e)
        {
            if (DataContext is SpotColorHalftoneManagerVM vm)
            {
                // Passes the grid's whole current selection, not only the items added or removed
                // in e.
                vm.SetSelectedItems(FilesDataGrid.SelectedItems);
            }
        }
    }
}
