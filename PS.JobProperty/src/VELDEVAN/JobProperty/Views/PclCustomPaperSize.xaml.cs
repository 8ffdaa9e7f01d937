/*
 * Provides the PCL custom paper size panel as an IJobProperty user control.
 */
using System.Windows;
using VELDEVAN;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class PclCustomPaperSize : UserControl, IJobProperty
    {
        #region Public Constructors

        public PclCustomPaperSize()
        {
            // Builds the layout; the constructor does nothing else.
            InitializeComponent();
        }

        #endregion
    }
}
