/*
 * Provides the tray-selection panel for basis weight, typed as IJobProperty.
 */
using System.Windows;
using VELDEVAN;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class AutoSelectTrayBasisWeight : UserControl, IJobProperty
    {
        #region Public Constructors

        public AutoSelectTrayBasisWeight()
        {
            // Builds the layout; the constructor does nothing else.
            InitializeComponent();
        }

        #endregion
    }
}
