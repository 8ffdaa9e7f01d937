/*
 * Provides the automatic tray selection dialog view, typed as IJobProperty.
 */
using System.Windows;
using VELDEVAN;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class AutoSelectTrayDialogView : UserControl, IJobProperty
    {
        #region Public Constructors

        public AutoSelectTrayDialogView()
        {
            // Builds the layout; the constructor does nothing else.
            InitializeComponent();
        }

        #endregion
    }
}
