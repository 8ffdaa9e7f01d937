/*
 * Provides the gloss control setting panel as an IJobProperty user control.
 */
using System.Windows;
using VELDEVAN;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class GlossControl : UserControl, IJobProperty
    {
        #region Public Constructors

        public GlossControl()
        {
            // Builds the layout; the constructor does nothing else.
            InitializeComponent();
        }

        #endregion
    }
}
