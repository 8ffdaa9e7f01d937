/*
 * Provides the tray-selection panel for gloss fine media, typed as IJobProperty.
 */
using System.Windows;
using VELDEVAN;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class AutoSelectTrayGlossFine : UserControl, IJobProperty
    {
        #region Public Constructors

        public AutoSelectTrayGlossFine()
        {
            // Builds the layout; the constructor does nothing else.
            InitializeComponent();
        }

        #endregion
    }
}
