/*
 * Code-behind for an IJobProperty user control whose constructor only loads its XAML markup.
 */
using VELDEVAN.Portability;

namespace VELDEVAN.JobProperty.Views
{
    public partial class SpTonerEdgeDensity : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpTonerEdgeDensity()
        {
            this.InitializeComponent();
        }
    }
}
