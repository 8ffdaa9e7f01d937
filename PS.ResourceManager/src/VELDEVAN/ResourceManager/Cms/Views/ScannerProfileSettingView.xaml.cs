using System.Windows.Markup;
using VELDEVAN.Controls;
using VELDEVAN.Portability;


namespace VELDEVAN.ResourceManager.Cms.Views
{
	public partial class ScannerProfileSettingView : UserControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ScannerProfileSettingView" /> class.
		/// </summary>
		public ScannerProfileSettingView()
		{
			// Creates the three combo boxes; they are null until this call returns.
			InitializeComponent();
		}
	}
}
