/*
 * Code-behind for a colorimetry grid bound to a CmykInputProfileVM, with selection passed in both
 * directions. The view model's selection event replaces the grid's selection, and the grid's
 * selection is handed back through SetColorimetrySelectedItems. Every change to the grid's item
 * collection writes the new row count into ColorimetryFilteredListCount. Search text feeds the
 * colorimetry filter, and a double-click opens the properties dialog.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using Telerik.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CmykInputColorimetryFileView
    {
        public CmykInputColorimetryFileView()
        {
            this.InitializeComponent();
            this.DataContextChanged += (s, e) =>
            {
                if (!(DataContext is CmykInputProfileVM cmykDataContext))
                    return;
                cmykDataContext.OnSelectedItemsChanged += OnItemsSelectedChanged;
            };
            // This is subscribed once in the constructor, not per data context, so it reports
            // counts to whichever view model is present when the collection changes.
            FilesDataGrid.Items.CollectionChanged += Items_CollectionChanged;
        }

        private void Items_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            var context = (CmykInputProfileVM)DataContext;

            // A null data context skips the update; for example, if the grid holds 3 items after a
            // change, ColorimetryFilteredListCount becomes 3.
            if (context != null)
                context.ColorimetryFilteredListCount = FilesDataGrid.Items.Count;


        }

        private void OnItemsSelectedChanged(object sender, Job.Imposition.LayoutItemOrderChangedEventArgs args)
        {
            FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }

        void CmykInputProfileDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            var context = (CmykInputProfileVM)DataContext;
            // The dialog opens only when a colorimetry entry is selected, so a double-click with
            // no selection does nothing.
            if (context.SelectedItemColorimetry != null)
            {
                context.ShowPropDialog();
            }
        }

        void searchTextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (DataContext is CmykInputProfileVM colorModeDataContext)
            {
                string keyword = searchTextBox.Text;
                colorModeDataContext.ColorimetryFilteredList.SearchKeyword = keyword;
            }
        }

        private void CMYKInputColorDataGrid_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            if (DataContext is CmykInputProfileVM context)
            {
                // Passes the grid's live SelectedItems collection, so the view model receives
                // every row currently selected, not just the one that changed.
                context.SetColorimetrySelectedItems(FilesDataGrid.SelectedItems);

            }
        }
        
    }
}
