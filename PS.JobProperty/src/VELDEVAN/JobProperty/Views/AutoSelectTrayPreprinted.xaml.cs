/*
 * Provides the tray-selection panel for preprinted media, typed as IJobProperty.
 */
using System.Windows;
using VELDEVAN;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class AutoSelectTrayPreprinted : UserControl, IJobProperty
    {
        #region Public Constructors

        public AutoSelectTrayPreprinted()
        {
            // Builds the layout; the constructor does nothing else.
            InitializeComponent();
        }

        #endregion
    }
}
