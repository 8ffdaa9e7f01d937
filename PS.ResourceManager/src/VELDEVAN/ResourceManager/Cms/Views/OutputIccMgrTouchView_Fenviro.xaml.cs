/*
 * Keeps a touch view's file grid and search box in step with an OutputProfileVM data context. Once
 * the data context becomes such a view model, the view subscribes to its selection event. Each
 * time that event is raised, the grid's selection is replaced with the items the event carries.
 * Typing in the search box sends the text to the view model's filtered list.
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
    /// Interaction logic for OutputIccMgrTouchView_Fenviro.xaml
    /// </summary>
    public partial class OutputIccMgrTouchView_Fenviro : VELDEVAN.Controls.UserControl
    {
        public OutputIccMgrTouchView_Fenviro()
        {
            InitializeComponent();

            // Subscribes only when DataContext is an OutputProfileVM; a null or any other value is
            // ignored.
            this.DataContextChanged += (s, e) =>
            {
                OutputProfileVM m = this.DataContext as OutputProfileVM;
                if (m == null)
                    return;

                m.OnSelectedItemsChanged += OnItemsSelectedChanged;
            };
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

        void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            this.FilesDataGrid.SelectedItems.Clear();
            foreach (Object obj in args.MovedItemd)
            {
                this.FilesDataGrid.SelectedItems.Add(obj);
            }
        }
    }
}
