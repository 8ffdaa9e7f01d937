/*
 * Builds a PPSP user control for sheet display commands. When the system's pointing device is
 * PenTouch, it restyles the six sheet command buttons with "SheetCommandButtonTouchStyle" and
 * currentSheetNumber with "SheetIndexTextTouchStyle", both taken from the control's own resources.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using VELDEVAN.Controls;
using VELDEVAN.Framework;
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;

using Button = VELDEVAN.Controls.Button;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class SheetDisplaySettingView : VELDEVAN.Controls.UserControl
    {
        public SheetDisplaySettingView()
        {
            InitializeComponent();

            // With any other pointing device, the controls keep their default styles.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.PenTouch)
            {
                this.singleSheet.Style = (Style)this.Resources["SheetCommandButtonTouchStyle"];
                this.multiSheet.Style = (Style)this.Resources["SheetCommandButtonTouchStyle"];
                this.moveFirst.Style = (Style)this.Resources["SheetCommandButtonTouchStyle"];
                this.moveNext.Style = (Style)this.Resources["SheetCommandButtonTouchStyle"];
                this.movePrev.Style = (Style)this.Resources["SheetCommandButtonTouchStyle"];
                this.moveLast.Style = (Style)this.Resources["SheetCommandButtonTouchStyle"];
                this.currentSheetNumber.Style = (Style)this.Resources["SheetIndexTextTouchStyle"];
            }
        }
    }
}
