/*
 * Code-behind whose constructor calls InitializeComponent, so the view's elements exist from its
 * XAML before use.
 */
using VELDEVAN.Portability;

namespace VELDEVAN.JobProperty.Views
{
    public partial class SpTonerGradationCorrection : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpTonerGradationCorrection()
        {
            this.InitializeComponent();
        }
    }
}
