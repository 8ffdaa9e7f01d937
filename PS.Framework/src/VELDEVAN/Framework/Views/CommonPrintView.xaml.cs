using System.Windows.Controls;

namespace VELDEVAN.Framework.Views
{
	/// <summary>
	/// Content of the print dialog (CommonPrintDialog): printer, tray and options, bound to
	/// CommonPrintVM.
	/// </summary>
	public partial class CommonPrintView : UserControl
	{
		public CommonPrintView()
		{
			InitializeComponent();
		}
	}
}
