/*
 * Code-behind for a WPF view whose only logic sends the search box text to the bound view model's
 * filtered list.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class SpotColorChartView : VELDEVAN.Controls.UserControl
    {
        public SpotColorChartView()
        {
            InitializeComponent();
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // When DataContext is null or holds another type, the pattern check fails and typing
            // changes nothing.
            if (DataContext is SpotColorChartVM vm)
            {
                string keyword = searchTextBox.Text;
                vm.FilteredList.SearchKeyword = keyword;
            }
        }
    }
}
