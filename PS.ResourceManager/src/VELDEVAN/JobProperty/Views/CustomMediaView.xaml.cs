/*
 * Code-behind of the custom media view that only builds its XAML-declared content.
 */
namespace VELDEVAN.JobProperty.Views
{
    public partial class CustomMediaView : VELDEVAN.Controls.UserControl
    {
        public CustomMediaView()
        {
            InitializeComponent();
        }
    }
}
