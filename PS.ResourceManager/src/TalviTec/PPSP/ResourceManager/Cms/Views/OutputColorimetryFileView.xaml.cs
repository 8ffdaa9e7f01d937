/*
 * Passes two user actions to the OutputProfileVM held in DataContext: a double-click opens the
 * property dialog only when a colorimetry item is selected, and each search-box edit sets the
 * filtered list's keyword.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for OutputColorimetryFileView.xaml
    /// </summary>
    public partial class OutputColorimetryFileView
    {
        public OutputColorimetryFileView()
        {
            InitializeComponent();
        }

        private void outputInputProfileDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var root = (OutputProfileVM)DataContext;
            if (root.SelectedItemColorimetry != null)
            {
                root.ShowPropDialog();
            }
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The as-check turns the search into a no-op when DataContext is null or not an
            // OutputProfileVM, instead of throwing.
            var vm = DataContext as OutputProfileVM;
            if (vm != null)
            {
                var text = searchTextBox.Text;
                vm.ColorimetryFilteredList.SearchKeyword = text;
            }
        }
    }
}
