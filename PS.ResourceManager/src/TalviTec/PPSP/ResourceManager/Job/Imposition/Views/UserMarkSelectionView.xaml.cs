/*
 * Builds a PPSP user control and, when the system is configured for pen or touch input, switches
 * reloadButton to the "ReloadButtonTouchStyle" style from the control's own resources.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;

using Button = TalviTec.PPSP.Controls.Button;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class UserMarkSelectionView : TalviTec.PPSP.Controls.UserControl
    {
        public UserMarkSelectionView()
        {
            InitializeComponent();

            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.PenTouch)
            {
                this.reloadButton.Style = (Style)this.Resources["ReloadButtonTouchStyle"];
            }
        }
    }
}
