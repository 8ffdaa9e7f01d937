/*
 * Supplies the back-side color mode panel as an IJobProperty user control.
 */
using VELDEVAN;
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class BackSideColorMode : UserControl, IJobProperty
    {
        public BackSideColorMode()
        {
            // Builds the layout; nothing else runs.
            InitializeComponent();
        }
    }
}
