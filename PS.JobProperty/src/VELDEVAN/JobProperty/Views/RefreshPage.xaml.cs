/*
 * Provides the page refresh setting panel as an IJobProperty user control.
 */
using System.Windows;
using VELDEVAN;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class RefreshPage : UserControl, IJobProperty
    {
        #region Public Constructors

        public RefreshPage()
        {
            // Builds the layout; the constructor does nothing else.
            InitializeComponent();
        }

        #endregion
    }
}
