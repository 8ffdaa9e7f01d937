/*
 * Code-behind for a selection view that forwards the search box text to the bound JdeSelectVM's
 * filtered item collection.
 */
using VELDEVAN.JobProperty.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace VELDEVAN.JobProperty.Views
{
    public partial class JdeSelectView : VELDEVAN.Controls.UserControl
    {
        public JdeSelectView()
        {
            InitializeComponent();
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The handler expects DataContext to already be a JdeSelectVM. It sends the box's
            // whole current text on every change, not just the change itself.
            var viewModel = DataContext as JdeSelectVM;
            string keyword = searchTextBox.Text;
            viewModel.FilteredItems.SearchKeyword = keyword;
        }
    }
}
