/*
 * Links a data grid to a CmykInputProfileVM's ICC profile list. When a view model of that type
 * becomes the data context, its selection event replaces the grid's selection with the items in
 * MovedItemd. Each edit of the search box writes the box's full text into
 * IccFilteredList.SearchKeyword.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CmykInputIccProfileTouchView_Fenviro
    {

        public CmykInputIccProfileTouchView_Fenviro()
        {
            this.InitializeComponent();
            this.DataContextChanged += (s, e) =>
            {
                if (!(DataContext is CmykInputProfileVM cmykDataContext))
                    return;
                cmykDataContext.OnSelectedItemsChanged += OnItemsSelectedChanged;
            };

        }
        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing before adding means the grid ends up selecting exactly the event's items;
            // an empty MovedItemd clears the selection.
            FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }
        void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (DataContext is CmykInputProfileVM colorModeDataContext)
            {
                string keyword = searchTextBox.Text;
                // Nothing is written when the data context is not a CmykInputProfileVM.
                colorModeDataContext.IccFilteredList.SearchKeyword = keyword;
            }


        }


    }
}
