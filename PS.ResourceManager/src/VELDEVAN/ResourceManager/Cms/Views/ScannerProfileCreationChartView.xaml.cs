using System.Windows.Markup;
using VELDEVAN.Controls;
using VELDEVAN.Portability;


namespace VELDEVAN.ResourceManager.Cms.Views
{
	public partial class ScannerProfileCreationChartView : UserControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ScannerProfileCreationChartView" /> class.
		/// </summary>
		public ScannerProfileCreationChartView()
		{
			// Loads the markup; Explain, Copies, OutputTray and PrintBtn stay null until this call
			// returns.
			InitializeComponent();
		}
	}
}
