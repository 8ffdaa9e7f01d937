/*
 * Hosts a file grid over a UserTrcVM built from a UserTrcModel with a COLORMANAGER factory.
 * Selection flows both ways. Grid selection changes are pushed to the view model through
 * SetSelectedItems, and the view model's OnSelectedItemsChanged event rewrites the grid's
 * selection. Double-clicking opens a property dialog for the selected item. Search box text is
 * forwarded as FilteredList's keyword.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Job.Imposition;
using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class UserTrcMgrUIView : Controls.UserControl
    {
        public UserTrcMgrUIView()
        {
            InitializeComponent();

            UserTrcModel model = new UserTrcModel();
            model.UserTrcFactory = new UserTrcFactory(WHERE_FROM_ENUM.COLORMANAGER);
            model.Load(result => 
            {
            });
            DataContext = new ViewModels.UserTrcVM(model);

            this.ResourceSetLbl.Visibility = Visibility.Collapsed;

            (DataContext as ViewModels.UserTrcVM).OnSelectedItemsChanged += OnItemsSelectedChanged;
        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing before adding makes the grid select exactly the items in MovedItemd.
            this.FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                this.FilesDataGrid.SelectedItems.Add(item);
            }
        }

        private void userTrcManagerDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A direct cast: a DataContext of another type throws InvalidCastException, and a null
            // one makes the next line throw NullReferenceException.
            var Vm = (ViewModels.UserTrcVM)this.DataContext;
            // A double-click with no selected item does nothing.
            if(Vm.SelectedItem != null)
            {
                Vm.ShowPropDialog();
            }
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The as-cast plus null check skips the update when the DataContext is not a
            // UserTrcVM.
            ViewModels.UserTrcVM vm = this.DataContext as ViewModels.UserTrcVM;
            if (vm != null)
            {
                string searhTxt = this.searchTextBox.Text;
                vm.FilteredList.SearchKeyword = searhTxt;
            }
        }

        private void UserTrcDataGrid_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            ViewModels.UserTrcVM vm = this.DataContext as ViewModels.UserTrcVM;
            if (vm != null)
            {
                // The grid's whole current selection is handed over, not only the items added or
                // removed in this change.
                vm.SetSelectedItems(this.FilesDataGrid.SelectedItems);
            }
        }
    }
}
