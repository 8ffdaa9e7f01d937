/*
 * Gives the preview-face combo box compact styles and a width of 130 when the small theme is used
 * with a mouse.
 */
using System.Windows;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Printer.ViewModels;

namespace VELDEVAN.ResourceManager.Printer.Views {
	/// <summary>
	/// Interaction logic for MediaLibPropCfPreviewTouchView.xaml
	/// </summary>
	public partial class MediaLibPropCfPreviewTouchView : VELDEVAN.Controls.UserControl {
		public MediaLibPropCfPreviewTouchView() {
			InitializeComponent();

			if(SystemConfiguration.Current.Theme == ThemeType.Small &&
				SystemConfiguration.Current.PointingDevice == PointingDeviceType.Mouse) {

				this.PreviewFace.Style = (Style)Application.Current.Resources["FxComboBoxStyle_Small"];
				// ItemContainerStyle is set separately because Style only covers the box itself,
				// not the containers of its drop-down items.
				this.PreviewFace.ItemContainerStyle = (Style)Application.Current.Resources["ComboBoxStyle_Small"];
				this.PreviewFace.Width = 130;
			}
		}

	}
}
