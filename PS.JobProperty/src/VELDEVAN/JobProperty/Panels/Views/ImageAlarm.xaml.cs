using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for ImageAlarm.xaml
    /// </summary>
    public partial class ImageAlarm : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// InitializeComponent builds the layout from the markup, and named elements are null
        /// before it runs.
        /// </summary>
        public ImageAlarm ()
        {
            this.InitializeComponent ();
        }
    }
}
