/*
 * Sends the search box text to the DeviceLinkProfileVM's FilteredList as its search keyword.
 * Unlike the touch views that build their own model, this view never sets DataContext itself.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;

// ReSharper disable once CheckNamespace
namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// DeviceLinkProfileMgrTouchView_Fenviro.xaml 的交互逻辑
    /// </summary>
    public partial class DeviceLinkProfileMgrTouchView_Fenviro
    {
        public DeviceLinkProfileMgrTouchView_Fenviro()
        {
            InitializeComponent();
        }

        private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Until a DeviceLinkProfileVM is set as DataContext, the cast gives null and typing
            // changes nothing.
            var _vm = this.DataContext as DeviceLinkProfileVM;
            if (null != _vm)
            {
                string s = this.searchTextBox.Text;
                _vm.FilteredList.SearchKeyword = s;
            }
        }
    }
}
