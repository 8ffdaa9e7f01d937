/*
 * Hosts the colour-replacement list. The constructor builds a ColorReplaceModel and wraps it in a
 * ColorReplaceVM that becomes the DataContext. The grid's selection and the view model's selected
 * items are then kept in step in both directions. Typing in the search box sets the filter
 * keyword, and a double-click on a selected item opens its property dialog.
 */
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class ColorReplaceManagerView : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Same object as DataContext once the constructor finishes; handlers that may run earlier
        /// check it for null.
        /// </summary>
        private ColorReplaceVM _vm;

        public ColorReplaceManagerView()
        {
            InitializeComponent();

            ColorReplaceModel model = new ColorReplaceModel();

            model.Load(result =>
            {
            });

            this._vm = new ColorReplaceVM(model);
            this.DataContext = _vm;
            this.ResourceSetLbl.Visibility = Visibility.Collapsed;

            (DataContext as ColorReplaceVM).OnSelectedItemsChanged += OnItemsSelectedChanged;
        }



        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {

            // The grid selection is replaced, not merged: it is cleared, then each item in
            // args.MovedItemd is added in order.
            this.FilesDataGrid.SelectedItems.Clear();
            foreach (object itm in args.MovedItemd)
            {
                this.FilesDataGrid.SelectedItems.Add(itm);
            }
        }



        private void colorReplaceManagerDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ColorReplaceVM vm = (ColorReplaceVM)this.DataContext;
            // With nothing selected, the double-click does nothing.
            if (vm.SelectedItem != null)
            {
                vm.ShowPropDialog();
            }
        }

        private void searchTextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            string text = this.searchTextBox.Text;
            // Every keystroke passes the whole box text to the view model's FilteredList as its
            // keyword.
            _vm.FilteredList.SearchKeyword = text;
        }

        private void ColorReplaceDataGrid_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            // Selection can change before the constructor assigns _vm, so a null view model is
            // skipped.
            if (_vm != null)
            {
                _vm.SetSelectedItems(this.FilesDataGrid.SelectedItems);
            }
        }
    }
}
