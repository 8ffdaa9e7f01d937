/*
 * Supplies the automatic job start panel as an IJobProperty user control.
 */
using VELDEVAN;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class AutoJobStart : UserControl, IJobProperty
    {
        #region Public Constructors

        public AutoJobStart()
        {
            // Builds the layout; the constructor does nothing else.
            InitializeComponent();
        }

        #endregion
    }
}
