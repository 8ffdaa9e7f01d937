/*
 * Code-behind for a touch view of output colour profiles that keeps its search box and data grid
 * in step with an OutputProfileVM. When the data context becomes such a view model, the view
 * subscribes to its selection event. Typed search text flows to the view model's filter, and
 * selection changes raised by the view model flow back into the grid.
 */
#region Using directives

using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.ResourceManager.Job.Imposition;

#endregion

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class OutputColorMgrTouchView_Fenviro : VELDEVAN.Controls.UserControl
    {
        public OutputColorMgrTouchView_Fenviro()
        {
            this.InitializeComponent();
            // A data context that is not an OutputProfileVM is ignored, so no handler is attached.
            this.DataContextChanged += (s, e) =>
            {
                var vm = this.DataContext as ViewModels.OutputProfileVM;
                if ( vm == null ) return;
                vm.OnSelectedItemsChanged += OnItemsSelectedChanged;
            };
        }

        private void searchTextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            var vm = this.DataContext as ViewModels.OutputProfileVM;
            if ( vm != null )
            {
                string _selectedText = this.searchTextBox.Text;
                vm.ColorimetryFilteredList.SearchKeyword = _selectedText;
            }
        }

        private void OnItemsSelectedChanged(object sender, LayoutItemOrderChangedEventArgs args)
        {
            // Clearing first makes the grid's selection exactly the event's items instead of
            // adding them to the old selection.
            FilesDataGrid.SelectedItems.Clear();
            foreach ( var itemd in args.MovedItemd )
            {
                FilesDataGrid.SelectedItems.Add(itemd);
            }
        }
    }
}
