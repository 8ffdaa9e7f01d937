/*
 * Code-behind that keeps the view's CMYK profile grid and a DeviceLinkProfileVM view model in step
 * in both directions. When the data context becomes a DeviceLinkProfileVM, the view subscribes to
 * its selection event and copies the items it carries into the grid's selection. Grid selection
 * changes go back through SetSelectedItems. Every change to the grid's item collection writes the
 * current row count to FilteredListCount. A double-click opens the property dialog only when a
 * CMYK item is selected.
 */
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Input;
using VELDEVAN.ResourceManager.Job.Imposition;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class DeviceLinkCmykProfileUIView
    {
        #region initialize

        public DeviceLinkCmykProfileUIView()
        {
            InitializeComponent();

            DataContextChanged += (s, e) =>
            {
                // The "as" cast gives null for any other data context type, so only a
                // DeviceLinkProfileVM gets the selection handler attached.
                DeviceLinkProfileVM viewModel = DataContext as DeviceLinkProfileVM;
                if (viewModel != null)
                {
                    viewModel.OnSelectedItemsChanged += OnItemsSelectedChanged;
                }
            };

            // updating the filtered list count
            FilesDataGrid.Items.CollectionChanged += Items_CollectionChanged;
        }

        #endregion

        /// <summary>
        /// Updating the filtered list count property
        /// </summary>      

        private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            //retrieving viewmodel from Datacontext
            DeviceLinkProfileVM viewModel = (DeviceLinkProfileVM)this.DataContext;
            if (viewModel != null)
            {
                // The count is read after each collection change, so the view model holds the
                // grid's row count as of the latest change.
                viewModel.FilteredListCount = FilesDataGrid.Items.Count;
            }
        }

        #region DeviceLinkCmykProfileDoubleClick

        private void DeviceLinkCmykProfileDoubleClick(object sender, MouseButtonEventArgs e)
        {
            DeviceLinkProfileVM viewModel = (DeviceLinkProfileVM)DataContext;
            // A double-click with no CMYK item selected does nothing, so the dialog never opens
            // without an item to show.
            if (viewModel.SelectedItemCMYK != null)
            {
                viewModel.ShowPropDialog();
            }
        }

        #endregion

        #region Grid Item Select/Unselect

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first makes the grid's selection match exactly the event's items instead of
            // adding to the old selection.
            FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }

        #endregion       

        /// <summary>
        /// Set the selected item in grid into current datacontext view model.
        /// </summary>
        private void DeviceLinkCmykDataGrid_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            DeviceLinkProfileVM viewModel = DataContext as DeviceLinkProfileVM;
            if (viewModel != null)
            {
                viewModel.SetSelectedItems(FilesDataGrid.SelectedItems);
            }
        }
    }
}
