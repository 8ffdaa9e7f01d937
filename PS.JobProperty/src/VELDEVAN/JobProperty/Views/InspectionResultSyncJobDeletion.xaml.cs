/*
 * Job-property user control whose constructor does nothing beyond InitializeComponent, so all of
 * its content comes from markup.
 */
using VELDEVAN.Controls;


namespace VELDEVAN.JobProperty.Views
{
    public partial class InspectionResultSyncJobDeletion : UserControl, IJobProperty
    {
        public InspectionResultSyncJobDeletion()
        {
            InitializeComponent();
        }
    }
}
