/*
 * Code-behind for a XAML-defined view; its layout and bindings live in the markup.
 */
using System.Windows.Controls;
using UserControl = VELDEVAN.Controls.UserControl;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public partial class TrappingPropThreshold : UserControl
    {
        public TrappingPropThreshold()
        {
            // Builds the markup's elements.
            InitializeComponent();
        }
    }
}
