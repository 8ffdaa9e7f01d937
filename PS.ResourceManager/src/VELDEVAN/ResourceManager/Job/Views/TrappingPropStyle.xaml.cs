/*
 * Code-behind for a XAML-defined view with no logic of its own.
 */
using System.Windows.Controls;
using UserControl = VELDEVAN.Controls.UserControl;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public partial class TrappingPropStyle : UserControl
    {
        public TrappingPropStyle()
        {
            // Loads the XAML markup into this control.
            InitializeComponent();
        }
    }
}
