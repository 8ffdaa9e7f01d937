/*
 * Provides the tray-selection panel for drilled media, typed as IJobProperty.
 */
using System.Windows;
using VELDEVAN;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class AutoSelectTrayDrilled : UserControl, IJobProperty
    {
        #region Public Constructors

        public AutoSelectTrayDrilled()
        {
            // Builds the layout; the constructor does nothing else.
            InitializeComponent();
        }

        #endregion
    }
}
