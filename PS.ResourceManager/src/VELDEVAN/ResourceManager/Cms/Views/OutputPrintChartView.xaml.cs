using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that OutputPrintChartFactory opens.
    /// </summary>
    public partial class OutputPrintChartView : UserControl
    {
        public OutputPrintChartView()
        {
            InitializeComponent();
        }
    }
}
