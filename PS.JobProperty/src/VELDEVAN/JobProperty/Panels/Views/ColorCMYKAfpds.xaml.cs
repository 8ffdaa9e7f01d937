/*
 * A panel view with no logic of its own; its content is defined entirely in its paired XAML
 * markup.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for ColorCMYKAfpds.xaml
    /// </summary>
    public partial class ColorCMYKAfpds : VELDEVAN.Controls.UserControl
    {
        public ColorCMYKAfpds ()
        {
            // This builds the markup-declared elements, so it must run before the view is used.
            this.InitializeComponent ();
        }
    }
}
