/*
 * A code-behind class whose constructor only loads the panel's XAML-declared content; it adds no
 * other logic.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for ImageDetailAfpds.xaml
    /// </summary>
    public partial class ImageDetailAfpds : VELDEVAN.Controls.UserControl
    {
        public ImageDetailAfpds ()
        {
            // This builds the markup elements and must run before the view is shown.
            InitializeComponent ();
        }
    }
}
