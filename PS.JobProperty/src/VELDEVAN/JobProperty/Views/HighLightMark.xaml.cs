/*
 * Provides the highlight mark setting panel as an IJobProperty user control.
 */
using System.Windows;
using VELDEVAN;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class HighLightMark : UserControl, IJobProperty
    {
        #region Public Constructors

        public HighLightMark()
        {
            // Builds the layout; the constructor does nothing else.
            InitializeComponent();
        }

        #endregion
    }
}
