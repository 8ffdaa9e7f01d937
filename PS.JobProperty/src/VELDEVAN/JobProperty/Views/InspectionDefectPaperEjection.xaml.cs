/*
 * Code-behind for a job-property user control; construction only loads the paired XAML, with no
 * logic of its own.
 */
using VELDEVAN.Controls;


namespace VELDEVAN.JobProperty.Views
{
    public partial class InspectionDefectPaperEjection : UserControl, IJobProperty
    {
        public InspectionDefectPaperEjection()
        {
            InitializeComponent();
        }
    }
}
