/*
 * Builds a touch view whose DataContext is a DeviceLinkProfileVM wrapping a new
 * DeviceLinkProfileModel, on which Load is called before the view model is built.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.ResourceManager.Cms.Models;
using VELDEVAN.ResourceManager.Cms.ViewModels;

// ReSharper disable once CheckNamespace
namespace VELDEVAN.ResourceManager.Cms.Views
{
	/// <summary>
	/// DeviceLinkProfileManagerTouchView.xaml 的交互逻辑
	/// </summary>
	public partial class DeviceLinkProfileManagerTouchView
	{
		public DeviceLinkProfileManagerTouchView()
		{
			this.InitializeComponent();
			var model = new DeviceLinkProfileModel(false, false, false);
            // The load callback ignores its result.
            model.Load(result => { });
			this.DataContext = new DeviceLinkProfileVM(model);
		}
	}
}
