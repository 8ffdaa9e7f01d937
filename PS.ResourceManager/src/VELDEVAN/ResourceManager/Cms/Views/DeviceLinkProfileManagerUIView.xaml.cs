using System.Windows;
using System.Windows.Controls;

// ReSharper disable once CheckNamespace
namespace VELDEVAN.ResourceManager.Cms.Views
{
	/// <summary>
	/// DeviceLinkProfileManagerUIView.xaml 的交互逻辑
	/// </summary>
	public partial class DeviceLinkProfileManagerUIView
	{
		public DeviceLinkProfileManagerUIView()
		{
			// Builds both the MouseUI and Hybrid grids; this view sets no DataContext itself.
			this.InitializeComponent();
		}
	}
}
