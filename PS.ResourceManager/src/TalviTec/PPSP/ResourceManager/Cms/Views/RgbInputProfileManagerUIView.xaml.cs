/*
 * Code-behind for a profile list view that sends each change in the search box text to the bound
 * view model's filtered list.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.RgbInputProfile.Models;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class RgbInputProfileManagerUIView
    {
        public RgbInputProfileManagerUIView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Searches the specified Profile Name.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Aruguments.</param>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // When DataContext is unset or is not an RgbInputProfileVM, the as-cast gives null and
            // the handler does nothing rather than throw.
            var vm = DataContext as RgbInputProfileVM;
            if (vm != null)
            {
                string searchKeyword = searchTextBox.Text;
                // Each keystroke passes the whole current text, not just the change, so the filter
                // always reflects exactly what the box shows.
                vm.FilteredList.SearchKeyword = searchKeyword;
            }
        }
    }
}
