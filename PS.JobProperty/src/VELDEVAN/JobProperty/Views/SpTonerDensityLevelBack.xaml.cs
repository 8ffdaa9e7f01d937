/*
 * Code-behind for the Back and Front XAML views, both IJobProperty user controls. Each constructor
 * only calls InitializeComponent to build its markup.
 */
using VELDEVAN.Portability;

namespace VELDEVAN.JobProperty.Views
{
    public partial class SpTonerDensityLevelBack : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpTonerDensityLevelBack()
        {
            this.InitializeComponent();
        }
    }

    public partial class SpTonerDensityLevelFront : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpTonerDensityLevelFront()
        {
            this.InitializeComponent();
        }
    }
}
