using System.Windows;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
	/// <summary>
	/// Interaction logic for UICMLoadView.xaml
	/// </summary>
	public partial class UICMLoadView : UserControl
	{
		/// <summary>
		/// Only builds the XAML tree; content comes from binding.
		/// </summary>
		public UICMLoadView()
		{
			InitializeComponent();
		}
	}
}
