/*
 * Two code-behind classes, Back and Front, both VELDEVAN user controls implementing IJobProperty,
 * each only loading its XAML in the constructor.
 */
using VELDEVAN.Portability;

namespace VELDEVAN.JobProperty.Views
{
    public partial class SpTonerOverlayBack : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpTonerOverlayBack()
        {
            this.InitializeComponent();
        }
    }

    public partial class SpTonerOverlayFront : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpTonerOverlayFront()
        {
            this.InitializeComponent();
        }
    }
}
