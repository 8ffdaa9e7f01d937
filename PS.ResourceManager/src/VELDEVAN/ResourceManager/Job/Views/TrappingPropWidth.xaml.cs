/*
 * Code-behind for a XAML-defined view whose only code is its constructor.
 */
using UserControl = VELDEVAN.Controls.UserControl;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public partial class TrappingPropWidth : UserControl
    {
        public TrappingPropWidth()
        {
            // Builds the markup's elements.
            InitializeComponent();
        }
    }
}
