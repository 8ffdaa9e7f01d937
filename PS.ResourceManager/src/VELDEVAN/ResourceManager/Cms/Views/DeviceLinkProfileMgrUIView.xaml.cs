/*
 * Passes each search box text change to the FilteredList of the DeviceLinkProfileVM in
 * DataContext; DataContext is not assigned here.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;

// ReSharper disable once CheckNamespace
namespace VELDEVAN.ResourceManager.Cms.Views
{
	/// <summary>
	/// DeviceLinkProfileMgrUIView.xaml 的交互逻辑
	/// </summary>
	public partial class DeviceLinkProfileMgrUIView
	{
		public DeviceLinkProfileMgrUIView()
		{
			this.InitializeComponent();
		}

		private void searchTextBox_TextChanged(object sender, TextChangedEventArgs e)
		{
			var _vm = this.DataContext as DeviceLinkProfileVM;
			if (null != _vm)
			{
				string s = this.searchTextBox.Text;
				// The whole current text becomes the keyword, including an empty string after the
				// box is cleared.
				_vm.FilteredList.SearchKeyword = s;
			}
		}
	}
}
