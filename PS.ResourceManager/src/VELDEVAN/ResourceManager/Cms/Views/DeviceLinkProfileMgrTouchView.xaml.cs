using System.Windows;
using System.Windows.Controls;

// ReSharper disable once CheckNamespace
namespace VELDEVAN.ResourceManager.Cms.Views
{
	/// <summary>
	/// DeviceLinkProfileMgrTouchView.xaml 的交互逻辑
	/// </summary>
	public partial class DeviceLinkProfileMgrTouchView
	{
		public DeviceLinkProfileMgrTouchView()
		{
			// Builds the grid around the touch profile list; no DataContext is set here.
			this.InitializeComponent();
		}
	}
}
