/*
 * Code-behind for a spot colour chart view that sends each change in the search box text to the
 * bound view model's filtered list.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class SpotColorChartView
    {
        public SpotColorChartView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Searches the specified spot name.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Aruguments.</param>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // When DataContext is unset or is not a SpotColorChartVM, the as-cast gives null, so
            // the handler does nothing instead of throwing.
            var vm = DataContext as SpotColorChartVM;
            if (vm != null)
            {
                string searchKeyword = searchTextBox.Text;
                vm.FilteredList.SearchKeyword = searchKeyword;
            }
        }
    }
}
