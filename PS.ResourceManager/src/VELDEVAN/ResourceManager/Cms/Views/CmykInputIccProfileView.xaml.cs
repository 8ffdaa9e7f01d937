/*
 * Code-behind for an ICC profile grid bound to a CmykInputProfileVM, with selection synced both
 * ways. The view model's selection event replaces the grid's selection, and the grid's selection
 * is handed back through SetICCSelectedItems. Every change to the grid's item collection stores
 * the row count in IccFilteredListCount. Search text feeds IccFilteredList, and a double-click
 * opens the properties dialog while ICC items are selected.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CmykInputIccProfileView
    {
        public CmykInputIccProfileView()
        {
            this.InitializeComponent();
            this.DataContextChanged += (s, e) =>
            {
                if (!(DataContext is CmykInputProfileVM cmykDataContext))
                    return;

                cmykDataContext.OnSelectedItemsChanged += OnItemsSelectedChanged;
            };

            // This is subscribed once in the constructor, independent of the data context, so the
            // count goes to whatever view model is present when the collection changes.
            FilesDataGrid.Items.CollectionChanged += Items_CollectionChanged;
        }

        private void Items_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            var context = (CmykInputProfileVM)DataContext;

            // A null data context skips the update; for example, a grid left with 5 items sets
            // IccFilteredListCount to 5.
            if (context != null)
                context.IccFilteredListCount = FilesDataGrid.Items.Count;

            
        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }

        void CmykInputIccProfileDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var context = (CmykInputProfileVM)DataContext;
            // ShowPropDialog is reached only when SelectedItemsICC is non-null.
            if (context.SelectedItemsICC != null)
            {
                context.ShowPropDialog();
            }
        }

        void searchTextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (DataContext is CmykInputProfileVM colorModeDataContext)
            {
                string keyword = searchTextBox.Text;
                colorModeDataContext.IccFilteredList.SearchKeyword = keyword;
            }

          
        }

        private void CMYKInputICCDataGrid_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            if (DataContext is CmykInputProfileVM context)
            {
                // Hands over the grid's live SelectedItems collection, so the view model sees the
                // full current selection.
                context.SetICCSelectedItems(FilesDataGrid.SelectedItems);

            }
        }
        
    }
}
