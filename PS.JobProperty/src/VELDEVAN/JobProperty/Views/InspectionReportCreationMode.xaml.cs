/*
 * Partial user control implementing IJobProperty whose only behavior is building its XAML-defined
 * content when it is constructed.
 */
using VELDEVAN.Controls;


namespace VELDEVAN.JobProperty.Views
{
    public partial class InspectionReportCreationMode : UserControl, IJobProperty
    {
        public InspectionReportCreationMode()
        {
            InitializeComponent();
        }
    }
}
