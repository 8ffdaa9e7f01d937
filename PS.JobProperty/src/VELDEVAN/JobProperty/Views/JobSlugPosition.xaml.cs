/*
 * Code-behind for the JobSlugPosition view; InitializeComponent builds its controls from the XAML.
 */
namespace VELDEVAN.JobProperty.Views
{
    public partial class JobSlugPosition : IJobProperty
    {
        public JobSlugPosition()
        {
            InitializeComponent();
        }

        #region IJOBPROPERTY

        #endregion
    }
}
