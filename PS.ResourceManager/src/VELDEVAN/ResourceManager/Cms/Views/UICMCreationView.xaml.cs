using System.Windows;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
	/// <summary>
	/// Interaction logic for UICMCreationView.xaml
	/// </summary>
	public partial class UICMCreationView : UserControl
	{
		/// <summary>
		/// Only builds the XAML tree; button behaviour comes from the bound view model.
		/// </summary>
		public UICMCreationView()
		{
			InitializeComponent();
		}
	}
}
