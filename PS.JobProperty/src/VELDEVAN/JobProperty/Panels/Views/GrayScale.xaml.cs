using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for GrayScale.xaml
    /// </summary>
    public partial class GrayScale : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Any setup added here must follow InitializeComponent, which builds the layout from the
        /// markup.
        /// </summary>
        public GrayScale ()
        {
            this.InitializeComponent ();
        }
    }
}
