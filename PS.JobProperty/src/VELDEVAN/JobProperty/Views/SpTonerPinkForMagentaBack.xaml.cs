/*
 * Back and Front views of the same shape: IJobProperty user controls whose constructors call
 * InitializeComponent and hold no further state or logic.
 */
using VELDEVAN.Portability;

namespace VELDEVAN.JobProperty.Views
{
    public partial class SpTonerPinkForMagentaBack : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpTonerPinkForMagentaBack()
        {
            this.InitializeComponent();
        }
    }

    public partial class SpTonerPinkForMagentaFront : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpTonerPinkForMagentaFront()
        {
            this.InitializeComponent();
        }
    }
}
