/*
 * Code-behind for the main resource set view; it forwards each change of the search box text to
 * the view model's filtered list.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using VELDEVAN.ResourceManager.ResourceSet.ViewModels;

namespace VELDEVAN.ResourceManager.ResourceSet.Views
{
    /// <summary>
    /// ResourceSetMainView.xaml の相互作用ロジック
    /// </summary>
    public partial class ResourceSetMainView : VELDEVAN.Controls.UserControl
    {
        public ResourceSetMainView()
        {
            InitializeComponent();
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            ResourceSetVM viewModel = this.DataContext as ResourceSetVM;
            String searchWord = searchTextBox.Text;

            // Every text change sets the keyword, so the list filters as the user types; clearing
            // the box sets an empty keyword.
            viewModel.FilteredItems.SearchKeyword = searchWord;
        }

    }
    

}
