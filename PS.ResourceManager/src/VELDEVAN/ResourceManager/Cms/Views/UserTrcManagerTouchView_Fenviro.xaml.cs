/*
 * Builds a UserTrcModel with a COLORMANAGER factory, asks it to load, and makes a UserTrcVM over
 * that model the DataContext. Two paths then connect the view and the view model. Selection
 * changes the view model reports are copied into FilesDataGrid. Text typed in the search box
 * becomes the keyword of the view model's FilteredList.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Job.Imposition;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class UserTrcManagerTouchView_Fenviro : Controls.UserControl
    {
        public UserTrcManagerTouchView_Fenviro()
        {
            InitializeComponent();

            UserTrcModel model = new UserTrcModel();
            model.UserTrcFactory = new UserTrcFactory(WHERE_FROM_ENUM.COLORMANAGER);
            model.Load(result => 
            {
            });
            DataContext = new ViewModels.UserTrcVM(model);

            (DataContext as ViewModels.UserTrcVM).OnSelectedItemsChanged += OnItemsSelectedChanged;
        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first makes the grid select exactly the MovedItemd items rather than adding
            // them to the existing selection.
            FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The as-cast plus null check turns this into a no-op whenever the DataContext is not
            // a UserTrcVM, such as while it is still unset.
            ViewModels.UserTrcVM vm = this.DataContext as ViewModels.UserTrcVM;
            if (vm != null)
            {
                string searhTxt = this.searchTextBox.Text;
                // The whole current text is passed on each change, so emptying the box sets an
                // empty keyword.
                vm.FilteredList.SearchKeyword = searhTxt;
            }
        }
    }
}
