/*
 * Code-behind for the LcdsAccSumPageBehavior view, an IJobProperty whose constructor just loads
 * its XAML markup.
 */
namespace VELDEVAN.JobProperty.Views
{
    public partial class LcdsAccSumPageBehavior : IJobProperty
    {
        public LcdsAccSumPageBehavior()
        {
            InitializeComponent();
        }

        #region IJOBPROPERTY

        #endregion
    }
}
