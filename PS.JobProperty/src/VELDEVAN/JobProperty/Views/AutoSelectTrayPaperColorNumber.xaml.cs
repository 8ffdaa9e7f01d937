/*
 * Code-behind for a XAML control implementing IJobProperty, with no logic beyond loading markup.
 */
namespace VELDEVAN.JobProperty.Views
{
    public partial class AutoSelectTrayPaperColorNumber : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public AutoSelectTrayPaperColorNumber()
        {
            InitializeComponent();
        }
    }
}
