/*
 * Binds a touch view's file grid and search box to an OutputProfileVM data context. Selection
 * events from the view model overwrite the grid's selection, and edits in the search box become
 * the filtered list's search keyword. Nothing is wired until the data context is set to an
 * OutputProfileVM.
 */
namespace VELDEVAN.ResourceManager.Cms.Views
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using VELDEVAN.Controls;
    using VELDEVAN.ResourceManager.Cms.ViewModels;
    using VELDEVAN.ResourceManager.Job.Imposition;
    /// <summary>
    /// Interaction logic for OutputIccProfileTouchView_Fenviro.xaml
    /// </summary>
    public partial class OutputIccProfileTouchView_Fenviro : VELDEVAN.Controls.UserControl
    {
        public OutputIccProfileTouchView_Fenviro()
        {
            InitializeComponent();

            this.DataContextChanged += (s, e) =>
            {
                OutputProfileVM m = this.DataContext as OutputProfileVM;
                if (m == null)
                    return;

                m.OnSelectedItemsChanged += OnItemsSelectedChanged;
            };
        }

        void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // The selection is replaced rather than extended, so after the loop the grid holds
            // only the event's MovedItemd items.
            this.FilesDataGrid.SelectedItems.Clear();
            foreach (Object obj in args.MovedItemd)
            {
                this.FilesDataGrid.SelectedItems.Add(obj);
            }
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            OutputProfileVM m = this.DataContext as OutputProfileVM;
            // Text typed while no view model is attached is not passed on anywhere.
            if (null != m)
            {
                String matchStr = this.searchTextBox.Text;
                m.IccFilteredList.SearchKeyword = matchStr;
            }
        }
    }
}
