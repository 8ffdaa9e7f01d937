/*
 * Code-behind for a XAML user control; its constructor just calls InitializeComponent.
 */
using VELDEVAN.JobProperty.Panels.Views;

namespace VELDEVAN.JobProperty.Panels.Views
{
    public partial class ImageShiftScaleLcds : VELDEVAN.Controls.UserControl
    {
        public ImageShiftScaleLcds()
        {
            InitializeComponent();
        }
    }
}
