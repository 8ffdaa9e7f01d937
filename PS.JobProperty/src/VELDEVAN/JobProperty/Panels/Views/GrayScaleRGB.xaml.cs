using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for GrayScaleRGB.xaml
    /// </summary>
    public partial class GrayScaleRGB : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// InitializeComponent builds the layout from the markup, so later code can count on the
        /// named elements.
        /// </summary>
        public GrayScaleRGB ()
        {
            this.InitializeComponent ();
        }
    }
}
