/*
 * A code-behind class with no members beyond a constructor; its XAML markup defines the whole
 * panel.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for GrayScaleCMYK.xaml
    /// </summary>
    public partial class GrayScaleCMYK : VELDEVAN.Controls.UserControl
    {
        public GrayScaleCMYK ()
        {
            // This builds the elements from the markup before any caller touches them.
            this.InitializeComponent ();
        }
    }
}
