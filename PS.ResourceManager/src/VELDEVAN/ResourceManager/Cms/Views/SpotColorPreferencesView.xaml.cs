using System.Windows;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
	/// <summary>
	/// Interaction logic for SpotColorPreferencesView.xaml
	/// </summary>
	public partial class SpotColorPreferencesView : UserControl
	{
		/// <summary>
		/// Only builds the XAML tree; the preferences content is expected to come through
		/// DataContext binding.
		/// </summary>
		public SpotColorPreferencesView()
		{
			InitializeComponent();
		}
	}
}
