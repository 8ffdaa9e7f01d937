/*
 * XAML code-behind for an IJobProperty user control whose constructor just builds its markup.
 */
using VELDEVAN.Portability;

namespace VELDEVAN.JobProperty.Views
{
    public partial class SpTonerEmboss : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public SpTonerEmboss()
        {
            this.InitializeComponent();
        }
    }
}
