/*
 * Applies compact resource styles to the page-number panel's use/unuse radio buttons, its four
 * position fields and its outside-equal check box, but only when the system runs the small theme
 * with a mouse. Each position field is also given a fixed width of 280.
 */
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Printer.ViewModels;

namespace VELDEVAN.ResourceManager.Printer.Views {
	/// <summary>
	/// Interaction logic for MediaLibPropCfPageNumberTouchView.xaml
	/// </summary>
	public partial class MediaLibPropCfPageNumberTouchView : VELDEVAN.Controls.UserControl {
		public MediaLibPropCfPageNumberTouchView() {
			InitializeComponent();

			// Evaluated once per construction; with any other theme or pointing device the XAML
			// styles remain.
			if(SystemConfiguration.Current.Theme == ThemeType.Small &&
				SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse) {

				this.PageNumberUse.Style = (Style)Application.Current.Resources["FxRadioButtonStyle_Small"];
				this.PageNumberUnuse.Style = (Style)Application.Current.Resources["FxRadioButtonStyle_Small"];
				this.PageNumber_HorPosOutside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
				this.PageNumber_HorPosOutside.Width = 280;
				this.PageNumber_HorPosInside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
				this.PageNumber_HorPosInside.Width = 280;
				this.PageNumber_VerPosOutside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
				this.PageNumber_VerPosOutside.Width = 280;
				this.PageNumber_VerPosInside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
				this.PageNumber_VerPosInside.Width = 280;
				this.CB_OutsideEqual.Style = (Style)Application.Current.Resources["FxCheckBoxStyle_Small"];

			}
		}

	}
}
