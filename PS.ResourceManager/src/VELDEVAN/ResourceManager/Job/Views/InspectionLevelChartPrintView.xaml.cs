using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that InspectionLevelChartPrintProps opens.
    /// </summary>
    public partial class InspectionLevelChartPrintView : UserControl
    {
        public InspectionLevelChartPrintView()
        {
            InitializeComponent();
        }
    }
}
