using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for ColorRGB.xaml
    /// </summary>
    public partial class ColorRGB : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// InitializeComponent loads the markup, so named elements are only usable after this call
        /// has returned.
        /// </summary>
        public ColorRGB ()
        {
            this.InitializeComponent ();
        }
    }
}
