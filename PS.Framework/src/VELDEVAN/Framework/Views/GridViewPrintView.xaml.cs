/*
 * User control that loads its XAML layout and, on hybrid pointing devices, adds spacing above the
 * vertical radio button.
 */
namespace VELDEVAN.Framework.Views
{
	#region USING REGIONS
	#region WPF USING REGIONS

	using System.Windows;			// FrameworkElement
	using System.Windows.Controls;	// UserControl : WPF에서는 System.Windows.Controls에 소속
	using System.Windows.Input;		// KeyboardNavigation : WPF에서는 System.Windows.Input에 소속

	#endregion
	#endregion
	public partial class GridViewPrintView : UserControl
	{
		#region CONSTRUCTOR REGION

		public GridViewPrintView()
		{
			InitializeComponent();

			if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Hybrid)
			{
				// The 14-unit top margin applies only in Hybrid mode; other device types keep the
				// margin set in XAML.
				RadiobuttonVertical.Margin = new Thickness(0, 14, 0, 0);
			}
		}
		#endregion
	}
}
