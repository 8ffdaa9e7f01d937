/*
 * Connects the desktop ICC profile grid to its OutputProfileVM data context in both directions.
 * Changes to the grid's items update the view model's count, grid selection changes are sent to
 * the view model, and the view model's selection events set the grid's selection. Double-clicking
 * opens the property dialog for the selected profile, and the search box sets the filtered list's
 * keyword.
 */
namespace VELDEVAN.ResourceManager.Cms.Views
{
    using System;
    using System.Collections.Specialized;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using VELDEVAN.Controls;
    using VELDEVAN.ResourceManager.Cms.ViewModels;
    using VELDEVAN.ResourceManager.Job.Imposition;
    using Telerik.Windows.Controls;
    /// <summary>
    /// Interaction logic for OutputIccProfileView.xaml
    /// </summary>
    public partial class OutputIccProfileView : VELDEVAN.Controls.UserControl
    {
        public OutputIccProfileView()
        {
            InitializeComponent();

            // This is hooked in the constructor, before any data context exists, so the handler
            // must accept a null DataContext.
            FilesDataGrid.Items.CollectionChanged += Items_CollectionChanged;

            this.DataContextChanged += (s, e) =>
            {
                OutputProfileVM m = this.DataContext as OutputProfileVM;
                if (m == null)
                    return;

                m.OnSelectedItemsChanged += OnItemsSelectedChanged;
            };
        }

        void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            var vm = (OutputProfileVM)DataContext;
            if (null != vm)
                vm.IccFilteredListCount = FilesDataGrid.Items.Count;
        }

        void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            FilesDataGrid.SelectedItems.Clear();
            foreach (Object obj in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(obj);
            }
        }

        private void outputInputProfileIccDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var vm = (OutputProfileVM)DataContext;
            // The dialog opens only when a profile is selected; otherwise the double-click does
            // nothing.
            if (null != vm.SelectedItemICC)
                vm.ShowPropDialog();
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            OutputProfileVM m = this.DataContext as OutputProfileVM;
            if (null != m)
            {
                String matchStr = searchTextBox.Text;
                m.IccFilteredList.SearchKeyword = matchStr;
            }
        }

        private void OutPutICCDataGrid_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            OutputProfileVM m = this.DataContext as OutputProfileVM;
            if (null != m)
            {
                // Sends the grid's whole current selection, not just the items added or removed in
                // this change.
                m.SetICCSelectedItems(this.FilesDataGrid.SelectedItems);
            }
        }
    }
}
