/*
 * Provides the clear-toner setting panel as an IJobProperty user control.
 */
using System.Windows;
using VELDEVAN;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class ApplyClearToner : UserControl, IJobProperty
    {
        #region Public Constructors

        public ApplyClearToner()
        {
            // Builds the layout; the constructor does nothing else.
            InitializeComponent();
        }

        #endregion
    }
}
