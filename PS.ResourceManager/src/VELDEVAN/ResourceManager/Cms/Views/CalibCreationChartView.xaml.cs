/*
 * Code-behind for the CalibCreationChartView user control; the constructor chains to the base
 * constructor and calls InitializeComponent, and nothing else.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    public partial class CalibCreationChartView : VELDEVAN.Controls.UserControl
    {
        public CalibCreationChartView() : base()
        {
            InitializeComponent();
        }
    }
}
