/*
 * Switches the mark-print panel's controls to compact resource styles when the current system
 * configuration pairs the small theme with a mouse pointer; otherwise the styles from the XAML
 * stay. It handles two parallel groups, one for the tombo mark and one for the verify code. Each
 * group has use/unuse radio buttons, four numeric position fields and an outside-equal check box.
 */
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Printer.ViewModels;

namespace VELDEVAN.ResourceManager.Printer.Views {
	/// <summary>
	/// Interaction logic for MediaLibPropCfMarkPrintTouchView.xaml
	/// </summary>
	public partial class MediaLibPropCfMarkPrintTouchView : VELDEVAN.Controls.UserControl {
		public MediaLibPropCfMarkPrintTouchView() {
			InitializeComponent();

			// The check runs once, after InitializeComponent, so a later theme or pointing-device
			// change won't restyle this view; both conditions must hold, and the small theme with
			// touch keeps the XAML styles.
			if(SystemConfiguration.Current.Theme == ThemeType.Small &&
				SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse) {

				this.TomboMarkUse.Style = (Style)Application.Current.Resources["FxRadioButtonStyle_Small"];
				this.TomboMarkUnuse.Style = (Style)Application.Current.Resources["FxRadioButtonStyle_Small"];
				this.TomboMark_HorPosOutside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
				// Width is set after the style and is a local value, so it takes precedence over
				// any width the style sets; every position field in both groups gets the same 280.
				this.TomboMark_HorPosOutside.Width = 280;
				this.TomboMark_HorPosInside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
				this.TomboMark_HorPosInside.Width = 280;
				this.TomboMark_VerPosOutside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
				this.TomboMark_VerPosOutside.Width = 280;
				this.TomboMark_VerPosInside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
				this.TomboMark_VerPosInside.Width = 280;
				this.CB_OutsideEqual_Tombo.Style = (Style)Application.Current.Resources["FxCheckBoxStyle_Small"];

				// The verify-code group mirrors the tombo-mark group above, so a change to one set
				// of styles or widths usually belongs in both.
				this.VerifyCodeUse.Style = (Style)Application.Current.Resources["FxRadioButtonStyle_Small"];
				this.VerifyCodeUnuse.Style = (Style)Application.Current.Resources["FxRadioButtonStyle_Small"];
				this.VerifyCode_HorPosOutside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
				this.VerifyCode_HorPosOutside.Width = 280;
				this.VerifyCode_HorPosInside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
				this.VerifyCode_HorPosInside.Width = 280;
				this.VerifyCode_VerPosOutside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
				this.VerifyCode_VerPosOutside.Width = 280;
				this.VerifyCode_VerPosInside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
				this.VerifyCode_VerPosInside.Width = 280;
				this.CB_OutsideEqual_CheckCode.Style = (Style)Application.Current.Resources["FxCheckBoxStyle_Small"];

			}
		}

	}
}
