/*
 * Code-behind for a selection view that forwards the search box text to the bound JdlSelectVM's
 * filtered item collection.
 */
using VELDEVAN.JobProperty.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;


namespace VELDEVAN.JobProperty.Views
{
    public partial class JdlSelectView : VELDEVAN.Controls.UserControl
    {
        public JdlSelectView()
        {
            InitializeComponent();
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The handler expects DataContext to already be a JdlSelectVM. It sends the box's
            // whole current text on every change.
            var viewModel = DataContext as JdlSelectVM;
            string keyword = searchTextBox.Text;
            viewModel.FilteredItems.SearchKeyword = keyword;
        }
    }
}
