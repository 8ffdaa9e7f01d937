using System.Windows.Markup;
using VELDEVAN.Controls;
using VELDEVAN.Portability;


namespace VELDEVAN.ResourceManager.Cms.Views
{
	public partial class ScannerProfileCreationLoadView : UserControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ScannerProfileCreationLoadView" /> class.
		/// </summary>
		public ScannerProfileCreationLoadView()
		{
			// Loads the markup that creates LayoutRoot; any code touching it must run after this
			// call.
			InitializeComponent();
		}
	}
}
