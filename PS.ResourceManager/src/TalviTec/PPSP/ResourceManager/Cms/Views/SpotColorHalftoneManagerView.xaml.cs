/*
 * Code-behind for a halftone manager list: a double-click opens the property dialog for the
 * selected item, and search text is sent to the view model's filtered list.
 */
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class SpotColorHalftoneManagerView
    {
        public SpotColorHalftoneManagerView()
        {
            InitializeComponent();
        }

        private void spotColorHalftoneManagerDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // This direct cast requires DataContext to be a SpotColorHalftoneManagerVM; with no
            // selected item the double-click does nothing.
            var vm = (SpotColorHalftoneManagerVM)this.DataContext;
            if (vm.SelectedItem != null)
            {
                vm.ShowPropDialog();
            }
        }

        /// <summary>
        /// Searches the specified spot name.
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Event Aruguments.</param>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Unlike the double-click handler, this one does nothing when DataContext is unset or
            // of another type.
            var vm = DataContext as SpotColorHalftoneManagerVM;
            if (vm != null)
            {
                string searchKeyword = searchTextBox.Text;
                vm.FilteredList.SearchKeyword = searchKeyword;
            }
        }
    }
}
