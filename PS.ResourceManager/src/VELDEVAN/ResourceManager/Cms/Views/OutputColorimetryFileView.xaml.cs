/*
 * Code-behind for a grid of output colorimetry files bound to an OutputProfileVM, which it reads
 * from the data context on each event. Row count changes, search text and grid selection are
 * pushed into the view model. A double-click on a row opens the property dialog for the selected
 * entry.
 */
#region Using directives

using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using VELDEVAN.ResourceManager.Cms.ViewModels;

#endregion

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class OutputColorimetryFileView : VELDEVAN.Controls.UserControl
    {
        public OutputColorimetryFileView()
        {
            this.InitializeComponent();
            // Because it listens to the grid's Items, the view model's count follows whatever the
            // grid currently holds.
            this.FilesDataGrid.Items.CollectionChanged += Items_CollectionChanged;
        }

        void Items_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            var vm = (OutputProfileVM)this.DataContext;
            if (vm != null)
            {
                vm.ColorimetryFilteredListCount = this.FilesDataGrid.Items.Count;
            }
        }

        void outputInputProfileDoubleClick(System.Object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var vm = (OutputProfileVM)this.DataContext;
            // The dialog opens only when a colorimetry entry is selected.
            if (vm.SelectedItemColorimetry != null)
            {
                vm.ShowPropDialog();
            }
        }


        private void searchTextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            var vm = this.DataContext as OutputProfileVM;
            if (vm != null)
            {
                string _selectedText = this.searchTextBox.Text;
                vm.ColorimetryFilteredList.SearchKeyword = _selectedText;
            }
        }

        private void OutPutColorDataGrid_SelectionChanged(object sender,
            Telerik.Windows.Controls.SelectionChangeEventArgs e)
        {
            var vm = this.DataContext as OutputProfileVM;
            if (vm != null)
            {
                // Passes the grid's whole current selection each time, not just the added or
                // removed items in e.
                vm.SetColorimetrySelectedItems(FilesDataGrid.SelectedItems);
            }
        }
    }
}
