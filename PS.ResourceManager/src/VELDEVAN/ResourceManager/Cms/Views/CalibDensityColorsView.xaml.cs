/*
 * Code-behind for the CalibDensityColorsView user control, where four buttons pick which CMYK
 * channel the DensityCanvas shows. Each click handler reads the CalibDensityColorsVM data context
 * and copies that channel's background from CMYKDensityColor and its point list onto the canvas.
 * It then calls ExpandView_Loaded, so the canvas state is simply whatever the last clicked channel
 * set.
 */
using VELDEVAN.ResourceManager.Cms.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CalibDensityColorsView : VELDEVAN.Controls.UserControl
    {
        public CalibDensityColorsView()
        {
            InitializeComponent();
        }

        private void CButton_Click(object sender, RoutedEventArgs e)
        {
            // The cyan button pairs cBackground with CPointsList; the M, Y and K handlers below
            // repeat this pattern with their own background and list.
            CalibDensityColorsVM vm = this.DataContext as CalibDensityColorsVM;
            DensityCanvas.InputBackground = vm.CMYKDensityColor.cBackground;
            DensityCanvas.InputPointsList = vm.CPointsList;
            // The two inputs are assigned first, so they already hold this channel's values when
            // ExpandView_Loaded runs.
            DensityCanvas.ExpandView_Loaded();
        }

        private void MButton_Click(object sender, RoutedEventArgs e)
        {
            CalibDensityColorsVM vm = this.DataContext as CalibDensityColorsVM;
            DensityCanvas.InputBackground = vm.CMYKDensityColor.mBackground;
            DensityCanvas.InputPointsList = vm.MPointsList;
            DensityCanvas.ExpandView_Loaded();
        }

        private void YButton_Click(object sender, RoutedEventArgs e)
        {
            CalibDensityColorsVM vm = this.DataContext as CalibDensityColorsVM;
            DensityCanvas.InputBackground = vm.CMYKDensityColor.yBackground;
            DensityCanvas.InputPointsList = vm.YPointsList;
            DensityCanvas.ExpandView_Loaded();
        }

        private void KButton_Click(object sender, RoutedEventArgs e)
        {
            CalibDensityColorsVM vm = this.DataContext as CalibDensityColorsVM;
            DensityCanvas.InputBackground = vm.CMYKDensityColor.kBackground;
            DensityCanvas.InputPointsList = vm.KPointsList;
            DensityCanvas.ExpandView_Loaded();
        }
    }
}
