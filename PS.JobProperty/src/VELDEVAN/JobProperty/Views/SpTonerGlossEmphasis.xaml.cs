/*
 * Builds this IJobProperty user control from its XAML markup and adds no behavior in code.
 */
using VELDEVAN.Portability;

namespace VELDEVAN.JobProperty.Views
{
    public partial class SpTonerGlossEmphasis : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpTonerGlossEmphasis()
        {
            this.InitializeComponent();
        }
    }
}
