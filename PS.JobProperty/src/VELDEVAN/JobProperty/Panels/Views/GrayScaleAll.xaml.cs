using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for GrayScaleAll.xaml
    /// </summary>
    public partial class GrayScaleAll : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// InitializeComponent loads the markup, and nothing may use the named elements before that
        /// call.
        /// </summary>
        public GrayScaleAll ()
        {
            this.InitializeComponent ();
        }
    }
}
