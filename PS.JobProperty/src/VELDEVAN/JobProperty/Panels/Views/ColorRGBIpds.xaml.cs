using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for ColorRGBIpds.xaml
    /// </summary>
    public partial class ColorRGBIpds : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// The markup defines the layout; InitializeComponent must run before any added code
        /// touches the elements it names.
        /// </summary>
        public ColorRGBIpds ()
        {
            this.InitializeComponent ();
        }
    }
}
