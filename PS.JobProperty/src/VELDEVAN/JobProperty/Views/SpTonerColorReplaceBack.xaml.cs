/*
 * Code-behind for the Back and Front XAML views. Each is a user control marked IJobProperty and
 * adds no logic of its own.
 */
using VELDEVAN.Portability;

namespace VELDEVAN.JobProperty.Views
{
    public partial class SpTonerColorReplaceBack : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpTonerColorReplaceBack()
        {
            this.InitializeComponent();
        }
    }

    public partial class SpTonerColorReplaceFront : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpTonerColorReplaceFront()
        {
            this.InitializeComponent();
        }
    }
}
