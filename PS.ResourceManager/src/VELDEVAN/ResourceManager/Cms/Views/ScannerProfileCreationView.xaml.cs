using System.Windows.Markup;
using VELDEVAN.Controls;
using VELDEVAN.Portability;
using RoutedEventArgs = System.Windows.RoutedEventArgs;


namespace VELDEVAN.ResourceManager.Cms.Views
{
	public partial class ScannerProfileCreationView : UserControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ScannerProfileCreationView" /> class.
		/// </summary>
		public ScannerProfileCreationView()
		{
			// Loads the markup; PreButton, NextButton and PrintButton are null before this call,
			// so handlers must attach afterwards.
			InitializeComponent();
		}
	}
}
