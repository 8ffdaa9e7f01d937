/*
 * Code-behind for a job-property view that widens one element when the system's pointing device is
 * touch.
 */
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// ImageShiftScale.xaml 的交互逻辑
    /// </summary>
    public partial class ImageShiftScale : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public ImageShiftScale()
        {
            InitializeComponent();

            // Touch setups get a minimum width of 1000; other pointing devices keep the width from
            // the markup.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                this.ImageShiftScaleUnit.MinWidth = 1000;
        }
    }
}
