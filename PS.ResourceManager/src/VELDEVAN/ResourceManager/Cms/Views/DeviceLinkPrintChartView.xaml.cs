using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that DeviceLinkPrintChartFactory opens.
    /// </summary>
    public partial class DeviceLinkPrintChartView : UserControl
    {
        public DeviceLinkPrintChartView()
        {
            InitializeComponent();
        }
    }
}
