/*
 * Code-behind for an IJobProperty user control with no state, whose constructor builds its XAML
 * content.
 */
using VELDEVAN.Portability;

namespace VELDEVAN.JobProperty.Views
{
    public partial class SpTonerRgbColorCorrection : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpTonerRgbColorCorrection()
        {
            this.InitializeComponent();
        }
    }
}
