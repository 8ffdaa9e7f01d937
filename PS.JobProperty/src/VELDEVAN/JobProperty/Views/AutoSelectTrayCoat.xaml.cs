/*
 * Provides the tray-selection panel for coated media, typed as IJobProperty.
 */
using System.Windows;
using VELDEVAN;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class AutoSelectTrayCoat : UserControl, IJobProperty
    {
        #region Public Constructors

        public AutoSelectTrayCoat()
        {
            // Builds the layout; the constructor does nothing else.
            InitializeComponent();
        }

        #endregion
    }
}
