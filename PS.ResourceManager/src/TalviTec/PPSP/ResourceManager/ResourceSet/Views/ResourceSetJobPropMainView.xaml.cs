using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.ResourceSet.Views
{
    public partial class ResourceSetJobPropMainView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// constructor
        /// </summary>
        public ResourceSetJobPropMainView()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Handles the TextChanged event of the TextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="TextChangedEventArgs"/> instance containing the event data.</param>
        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Assumes the DataContext is a ResourceSetVM; otherwise the cast yields null and the
            // next lines throw.
            var viewModel = this.DataContext as ResourceSetVM;
            var searchKey = this.searchTextBox.Text;
            // Each keystroke updates the filter keyword, so the list narrows while typing.
            viewModel.FilteredItems.SearchKeyword = searchKey;
        }
    }
}
