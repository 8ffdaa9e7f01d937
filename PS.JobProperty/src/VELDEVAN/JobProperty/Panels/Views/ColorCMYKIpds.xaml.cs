/*
 * A code-behind class that adds no behaviour; everything this panel shows comes from its XAML
 * markup.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for ColorCMYKIpds.xaml
    /// </summary>
    public partial class ColorCMYKIpds : VELDEVAN.Controls.UserControl
    {
        public ColorCMYKIpds ()
        {
            // This loads the generated markup content; without it the panel would be empty.
            this.InitializeComponent ();
        }
    }
}
