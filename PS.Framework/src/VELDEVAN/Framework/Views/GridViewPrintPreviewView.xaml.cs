namespace VELDEVAN.Framework.Views
{
	#region USING REGIONS
	#region WPF USING REGIONS

	using System.Windows;			// FrameworkElement
	using System.Windows.Controls;	// UserControl : WPF에서는 System.Windows.Controls에 소속
	using System.Windows.Input;		// KeyboardNavigation : WPF에서는 System.Windows.Input에 소속

	#endregion
	#endregion
	/// <summary>
	/// Carries no behaviour of its own and only acts as a container type.
	/// </summary>
	public class GridViewPrintPreviewView : UserControl
	{
		#region CONSTRUCTOR REGION

		public GridViewPrintPreviewView()
		{
		}
		#endregion
	}
}
