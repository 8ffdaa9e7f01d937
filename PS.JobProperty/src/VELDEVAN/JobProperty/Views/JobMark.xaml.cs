/*
 * Code-behind for the JobMark XAML view; the constructor only loads its markup.
 */
namespace VELDEVAN.JobProperty.Views
{
    public partial class JobMark : IJobProperty
    {
        public JobMark()
        {
            InitializeComponent();
        }

        #region IJOBPROPERTY

        #endregion
    }
}
