/*
 * Code-behind for a both-color print simulation job-property control; construction only loads the
 * XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class BothColorPrintSimulation : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public BothColorPrintSimulation()
        {
            this.InitializeComponent();
        }
    }
}
