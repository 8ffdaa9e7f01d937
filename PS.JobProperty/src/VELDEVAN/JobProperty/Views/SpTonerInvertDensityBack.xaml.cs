/*
 * Back and Front XAML views share one file. Each constructor calls InitializeComponent so the
 * content declared in markup exists once the control is created.
 */
using VELDEVAN.Portability;

namespace VELDEVAN.JobProperty.Views
{
    public partial class SpTonerInvertDensityBack : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpTonerInvertDensityBack()
        {
            this.InitializeComponent();
        }
    }

    public partial class SpTonerInvertDensityFront : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpTonerInvertDensityFront()
        {
            this.InitializeComponent();
        }
    }
}
