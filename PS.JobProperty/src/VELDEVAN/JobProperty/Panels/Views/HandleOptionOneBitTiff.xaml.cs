/*
 * A panel view that adds no code beyond construction, so its appearance is defined entirely by its
 * markup.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for HandleOptionOneBitTiff.xaml
    /// </summary>
    public partial class HandleOptionOneBitTiff : VELDEVAN.Controls.UserControl
    {
        public HandleOptionOneBitTiff ()
        {
            // This creates the elements declared in the XAML, so they exist once construction
            // finishes.
            this.InitializeComponent ();
        }
    }
}
