/*
 * Code-behind for the CalibDensityG7ColorsView user control, where four buttons switch the
 * DensityCanvas between the C, M, Y and K channels of a CalibDensityG7ColorsVM. Each handler sets
 * that channel's background and point list on the canvas. It also sets a point-type string and
 * passes the same string to the view model's InitDrawG7YAxis before calling ExpandView_Loaded. The
 * C and M handlers use ColorType.RGB while Y and K use ColorType.CMYK, so the canvas and the G7 Y
 * axis are always given matching types.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using VELDEVAN.ResourceManager.Cms.Models;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CalibDensityG7ColorsView : VELDEVAN.Controls.UserControl
    {
        public CalibDensityG7ColorsView()
        {
            InitializeComponent();
        }

        private void CButton_Click(object sender, RoutedEventArgs e)
        {
            CalibDensityG7ColorsVM vm = this.DataContext as CalibDensityG7ColorsVM;
            DensityCanvas.InputBackground = vm.CMYKDensityColor.cBackground;
            DensityCanvas.InputPointsList = vm.CPointsList;
            // The canvas's point type and the InitDrawG7YAxis argument are both taken from
            // ColorType.RGB.ToString() here, which keeps the two in step for the cyan channel.
            DensityCanvas.InputPointsType = ColorType.RGB.ToString();
            vm.InitDrawG7YAxis(ColorType.RGB.ToString());
            // The background, points, type and Y-axis set-up all happen before ExpandView_Loaded,
            // so that call runs with this channel's settings.
            DensityCanvas.ExpandView_Loaded();
        }

        private void MButton_Click(object sender, RoutedEventArgs e)
        {
            CalibDensityG7ColorsVM vm = this.DataContext as CalibDensityG7ColorsVM;
            DensityCanvas.InputBackground = vm.CMYKDensityColor.mBackground;
            DensityCanvas.InputPointsList = vm.MPointsList;
            DensityCanvas.InputPointsType = ColorType.RGB.ToString();
            vm.InitDrawG7YAxis(ColorType.RGB.ToString());
            DensityCanvas.ExpandView_Loaded();
        }

        private void YButton_Click(object sender, RoutedEventArgs e)
        {
            CalibDensityG7ColorsVM vm = this.DataContext as CalibDensityG7ColorsVM;
            DensityCanvas.InputBackground = vm.CMYKDensityColor.yBackground;
            DensityCanvas.InputPointsList = vm.YPointsList;
            // From here on, yellow and black use ColorType.CMYK for both the canvas and the Y
            // axis, whereas cyan and magenta above use RGB.
            DensityCanvas.InputPointsType = ColorType.CMYK.ToString();
            vm.InitDrawG7YAxis(ColorType.CMYK.ToString());
            DensityCanvas.ExpandView_Loaded();
        }

        private void KButton_Click(object sender, RoutedEventArgs e)
        {
            CalibDensityG7ColorsVM vm = this.DataContext as CalibDensityG7ColorsVM;
            DensityCanvas.InputBackground = vm.CMYKDensityColor.kBackground;
            DensityCanvas.InputPointsList = vm.KPointsList;
            DensityCanvas.InputPointsType = ColorType.CMYK.ToString();
            vm.InitDrawG7YAxis(ColorType.CMYK.ToString());
            DensityCanvas.ExpandView_Loaded();
        }
    }
}
