using System.Windows.Controls;

namespace VELDEVAN.Framework.Views
{
	/// <summary>
	/// Content of the progress dialog (ProgressDialogFactory), bound to ProgressDialogViewModel.
	/// </summary>
	public partial class ProgressDialogView : UserControl
	{
		public ProgressDialogView()
		{
			InitializeComponent();
		}
	}
}
