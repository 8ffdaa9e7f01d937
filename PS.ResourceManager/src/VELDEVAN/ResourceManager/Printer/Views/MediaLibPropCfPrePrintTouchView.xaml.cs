/*
 * Restyles the controls of a touch-oriented pre-print and registration-mark property view once the
 * XAML parts exist. Only when the current system configuration has both the Fusion theme and a
 * touch pointing device does it swap the radio buttons, numeric up-downs and the check box to the
 * small styles from application resources. In every other configuration the styles declared in
 * XAML stay as they are.
 */
namespace VELDEVAN.ResourceManager.Printer.Views
{
    using VELDEVAN.Framework;
    using VELDEVAN.Framework.Printer;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public partial class MediaLibPropCfPrePrintTouchView : VELDEVAN.Controls.UserControl
    {
        public MediaLibPropCfPrePrintTouchView()
        {
            // InitializeComponent must run first, because it creates the named controls used
            // below; reading them earlier would find null fields.
            this.InitializeComponent();

            // Both conditions are needed: a Fusion theme with a mouse, or a touch device with
            // another theme, leaves the XAML styles unchanged.
            if (VELDEVAN.Framework.SystemConfiguration.Current.Theme == ThemeType.Fusion
                && VELDEVAN.Framework.SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // A key missing from the application resources makes the indexer return null,
                // which clears the style. A resource that is not a Style makes the cast throw.
                this.PrePrintUse.Style = (Style)Application.Current.Resources["FxRadioButtonStyle_Small"];
                this.PrePrintUnuse.Style = (Style)Application.Current.Resources["FxRadioButtonStyle_Small"];

                this.RegistMarkUse.Style = (Style)Application.Current.Resources["FxRadioButtonStyle_Small"];
                this.RegistMarkUnuse.Style = (Style)Application.Current.Resources["FxRadioButtonStyle_Small"];

                this.RegistMark_HorSizeOutside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
                // A local Width of 280 outranks any Width setter in the small style, so each
                // up-down keeps this width whatever the style defines.
                this.RegistMark_HorSizeOutside.Width = 280;
                this.RegistMark_HorSizeInside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
                this.RegistMark_HorSizeInside.Width = 280;
                this.RegistMark_VerSizeOutside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
                this.RegistMark_VerSizeOutside.Width = 280;
                this.RegistMark_VerSizeInside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
                this.RegistMark_VerSizeInside.Width = 280;
                this.RegistMark_HorPosOutside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
                this.RegistMark_HorPosOutside.Width = 280;
                this.RegistMark_HorPosInside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
                this.RegistMark_HorPosInside.Width = 280;
                this.RegistMark_VerPosOutside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
                this.RegistMark_VerPosOutside.Width = 280;
                this.RegistMark_VerPosInside.Style = (Style)Application.Current.Resources["FxNumericUpDownStyle_Small"];
                this.RegistMark_VerPosInside.Width = 280;

                // The check box gets only the small style and keeps the width it has from XAML.
                this.CB_OutsideEqual.Style = (Style)Application.Current.Resources["FxCheckBoxStyle_Small"];
            }
        }
    }
}
