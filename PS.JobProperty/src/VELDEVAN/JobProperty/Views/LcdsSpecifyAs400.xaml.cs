/*
 * Code-behind for the LcdsSpecifyAs400 view, an IJobProperty built from its XAML markup.
 */
namespace VELDEVAN.JobProperty.Views
{
    public partial class LcdsSpecifyAs400 : IJobProperty
    {
        public LcdsSpecifyAs400()
        {
            InitializeComponent();
        }
        #region IJOBPROPERTY

        #endregion
    }
}
