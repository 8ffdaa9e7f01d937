/*
 * Code-behind that loads its XAML and forwards each search box edit to the filtered list of an
 * inherited RgbInputProfileVM.
 */
using System.Windows.Controls;
using VELDEVAN.Controls;
using Microsoft.Win32;
using VELDEVAN.ResourceManager.Cms.ViewModels;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class RgbInputProfileManagerTouchView_Fenviro : VELDEVAN.Controls.UserControl
    {
        public RgbInputProfileManagerTouchView_Fenviro()
        {
            InitializeComponent();
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The cast yields null when the inherited DataContext is absent or of another type,
            // and the edit is then ignored instead of throwing.
            RgbInputProfileVM vm = DataContext as RgbInputProfileVM;

            if (vm != null)
            {
                string text = this.searchTextBox.Text;
                vm.FilteredList.SearchKeyword = text;
            }
        }
    }
}
