using System.Windows;
using System.Windows.Controls;

// ReSharper disable once CheckNamespace
namespace VELDEVAN.ResourceManager.Cms.Views
{
	/// <summary>
	/// DeviceLinkProfileProgressUIView.xaml 的交互逻辑
	/// </summary>
	public partial class DeviceLinkProfileProgressUIView
	{
		public DeviceLinkProfileProgressUIView()
		{
			// Builds an empty LayoutRoot grid; this view sets no DataContext itself.
			this.InitializeComponent();
		}
	}
}
