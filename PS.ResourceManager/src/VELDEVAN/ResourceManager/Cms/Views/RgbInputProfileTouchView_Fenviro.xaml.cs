/*
 * Creates its own model and RgbInputProfileVM, feeds search box text into the view model's
 * filtered list and copies selection changes announced by the view model into the grid. The view
 * model is assigned in the constructor, so both handlers normally find it.
 */
using System;
using System.Windows.Controls;
using VELDEVAN.Controls;
using Microsoft.Win32;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class RgbInputProfileTouchView_Fenviro : VELDEVAN.Controls.UserControl
    {
        public RgbInputProfileTouchView_Fenviro()
        {
            InitializeComponent();

            RgbInputProfileModel model_n = new RgbInputProfileModel();
            // The result handed to the callback is ignored.
            model_n.Load(result => { });

            DataContext = new RgbInputProfileVM(model_n);

            (DataContext as RgbInputProfileVM).OnSelectedItemsChanged += new EventHandler<VELDEVAN.ResourceManager.Job.Imposition.LayoutItemOrderChangedEventArgs>(OnItemsSelectedChanged);
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            RgbInputProfileVM vm = DataContext as RgbInputProfileVM;

            // Guards against a DataContext later replaced with null or an object of another type.
            if (vm != null)
            {
                string text = this.searchTextBox.Text;
                vm.FilteredList.SearchKeyword = text;
            }
        }

        private void OnItemsSelectedChanged(object sender, VELDEVAN.ResourceManager.Job.Imposition.LayoutItemOrderChangedEventArgs args)
        {
            // Replaces rather than extends the selection: with A selected and event items B and C,
            // the grid ends with B and C.
            this.FilesDataGrid.SelectedItems.Clear();

            foreach (var item in args.MovedItemd)
            {
                this.FilesDataGrid.SelectedItems.Add(item);
            }
        }
    }
}
