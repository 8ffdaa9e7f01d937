using System.Windows;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
	/// <summary>
	/// Interaction logic for SpotColorProgressView.xaml
	/// </summary>
	public partial class SpotColorProgressView : UserControl
	{
		/// <summary>
		/// Work starts from Loaded, so it runs again each time the control is loaded.
		/// </summary>
		public SpotColorProgressView()
		{
			InitializeComponent();
		}

		private void SpotColorProgress_Loaded(object sender, RoutedEventArgs e)
		{
			// Unlike UICM or a scan, profile acquisition is a single operation and therefore does not require acquisition state management.
			// Also, the work is lighter than UICM or scan, so I will not use a thread.
			ViewModels.SpotColorProgressVM viewModel = (ViewModels.SpotColorProgressVM)DataContext;
			// Runs synchronously on the UI thread, so the view does not repaint until Processing
			// returns; DataContext must already be a SpotColorProgressVM.
			viewModel.Model.Processing();
		}
	}
}
