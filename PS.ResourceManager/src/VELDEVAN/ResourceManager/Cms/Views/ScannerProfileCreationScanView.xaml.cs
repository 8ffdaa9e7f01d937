using System.Windows.Markup;
using VELDEVAN.Controls;
using VELDEVAN.Portability;


namespace VELDEVAN.ResourceManager.Cms.Views
{
	public partial class ScannerProfileCreationScanView : UserControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ScannerProfileCreationScanView" /> class.
		/// </summary>
		public ScannerProfileCreationScanView()
		{
			// Loads the markup that creates LayoutRoot; any code touching it must run after this
			// call.
			InitializeComponent();
		}
	}
}
