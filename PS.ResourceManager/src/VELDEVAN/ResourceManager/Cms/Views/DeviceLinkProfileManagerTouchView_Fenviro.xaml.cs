/*
 * Creates its own DeviceLinkProfileModel and sets a DeviceLinkProfileVM wrapping it as
 * DataContext. Each change to the search box text goes to the view model's FilteredList as its
 * search keyword.
 */
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;

// ReSharper disable once CheckNamespace
namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLinkProfileManagerTouchView_Fenviro.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceLinkProfileManagerTouchView_Fenviro
    {
        public DeviceLinkProfileManagerTouchView_Fenviro()
        {
            InitializeComponent();
            var model = new DeviceLinkProfileModel(false, false, false);
            // Load is called before the view model wraps the model, and its result callback does
            // nothing.
            model.Load(result => { });
            this.DataContext = new DeviceLinkProfileVM(model);
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // If DataContext is not a DeviceLinkProfileVM, the text change is ignored.
            var _vm = this.DataContext as DeviceLinkProfileVM;
            if (null != _vm)
            {
                string s = this.searchTextBox.Text;
                _vm.FilteredList.SearchKeyword = s;
            }
        }
    }
}
