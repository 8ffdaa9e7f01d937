/*
 * Ties a data grid to a CmykInputProfileVM's ICC profile list. After a view model of that type is
 * set as the data context, its selection event overwrites the grid's selection with the event's
 * items. Each edit of the search box copies the box's full text into
 * IccFilteredList.SearchKeyword.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.ResourceManager.Job.Imposition;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CmykInputIccMgrTouchView_Fenviro
    {
        public CmykInputIccMgrTouchView_Fenviro()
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
                // The complete current text is written on every change, so SearchKeyword always
                // holds the box's latest content, including after characters are deleted.
                colorModeDataContext.IccFilteredList.SearchKeyword = keyword;
            }


        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            FilesDataGrid.SelectedItems.Clear();
            foreach (var item in args.MovedItemd)
            {
                FilesDataGrid.SelectedItems.Add(item);
            }
        }
    }
}
