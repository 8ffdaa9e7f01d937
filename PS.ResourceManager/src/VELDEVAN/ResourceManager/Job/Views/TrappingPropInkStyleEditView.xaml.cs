/*
 * Code-behind for a XAML-defined view, based on VELDEVAN.Controls.UserControl through the alias
 * below.
 */
using System.Windows.Controls;
using UserControl = VELDEVAN.Controls.UserControl;

namespace VELDEVAN.ResourceManager.Job.Views
{
    public partial class TrappingPropInkStyleEditView : UserControl
    {
        public TrappingPropInkStyleEditView()
        {
            // Builds the controls declared in the XAML markup.
            InitializeComponent();
        }
    }
}
