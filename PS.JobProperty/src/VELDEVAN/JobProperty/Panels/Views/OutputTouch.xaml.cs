/*
 * Loads the layout declared in the paired XAML file and adds no behaviour.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    public partial class OutputTouch : UserControl
    {
        public OutputTouch()
        {
            InitializeComponent();
        }
    }
}
