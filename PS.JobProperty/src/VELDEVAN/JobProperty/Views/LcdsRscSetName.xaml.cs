/*
 * Code-behind for the LcdsRscSetName view; its controls come from the XAML via
 * InitializeComponent.
 */
namespace VELDEVAN.JobProperty.Views
{
    public partial class LcdsRscSetName : IJobProperty
    {
        public LcdsRscSetName()
        {
            InitializeComponent();
        }

        #region IJOBPROPERTY

        #endregion
    }
}
