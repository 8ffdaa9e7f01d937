/*
 * A panel view whose layout and content all live in its XAML; this code only constructs it.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for ColorRGBAfpds.xaml
    /// </summary>
    public partial class ColorRGBAfpds : VELDEVAN.Controls.UserControl
    {
        public ColorRGBAfpds ()
        {
            // This creates the markup-declared elements, so it must happen during construction.
            this.InitializeComponent ();
        }
    }
}
