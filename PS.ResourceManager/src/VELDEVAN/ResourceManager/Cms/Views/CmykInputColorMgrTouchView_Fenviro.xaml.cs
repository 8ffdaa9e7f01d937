/*
 * Keeps a data grid in step with a CmykInputProfileVM. Once a view model of that type becomes the
 * data context, the view listens for its selection event and copies the items the event carries
 * into the grid's selection. Text typed in the search box goes to the view model's colorimetry
 * filter.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CmykInputColorMgrTouchView_Fenviro
    {
        public CmykInputColorMgrTouchView_Fenviro()
        {
            this.InitializeComponent();
            this.DataContextChanged += (s, e) =>
            {
                if (!(DataContext is CmykInputProfileVM cmykDataContext))
                    return;

                cmykDataContext.OnSelectedItemsChanged += OnItemsSelectedChanged;
            };
        }

        void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DataContext is CmykInputProfileVM colorModeDataContext)
            {
                string keyword = searchTextBox.Text;
                colorModeDataContext.ColorimetryFilteredList.SearchKeyword = keyword;
            }


        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first makes the grid's selection equal exactly the event's items, so rows
            // selected earlier but absent from MovedItemd are deselected. An empty MovedItemd
            // leaves nothing selected.
            FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }
    }
}
