/*
 * Code-behind for a XAML-defined view deriving from VELDEVAN.Controls.UserControl.
 */
using UserControl = VELDEVAN.Controls.UserControl;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public partial class TrappingPropTrapSetView : UserControl
    {
        public TrappingPropTrapSetView()
        {
            // Loads its XAML markup.
            InitializeComponent();
        }
    }
}
