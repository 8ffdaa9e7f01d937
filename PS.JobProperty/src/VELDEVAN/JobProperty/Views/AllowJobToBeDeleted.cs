/*
 * Supplies the job-deletion setting panel as a user control implementing IJobProperty.
 */
using VELDEVAN;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class AllowJobToBeDeleted : UserControl, IJobProperty
    {
        #region Public Constructors

        public AllowJobToBeDeleted()
        {
            // Builds the panel's layout; no other setup runs.
            InitializeComponent();
        }

        #endregion
    }
}
