using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that ColorMeasurementFactory opens.
    /// </summary>
    public partial class ColorMeasurementView : UserControl
    {
        public ColorMeasurementView()
        {
            InitializeComponent();
        }
    }
}
