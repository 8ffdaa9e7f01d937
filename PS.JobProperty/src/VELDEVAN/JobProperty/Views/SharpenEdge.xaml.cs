/*
 * Provides the edge sharpening setting panel as an IJobProperty user control.
 */
using System.Windows;
using VELDEVAN;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class SharpenEdge : UserControl, IJobProperty
    {
        #region Public Constructors

        public SharpenEdge()
        {
            // Builds the layout; the constructor does nothing else.
            InitializeComponent();
        }

        #endregion
    }
}
