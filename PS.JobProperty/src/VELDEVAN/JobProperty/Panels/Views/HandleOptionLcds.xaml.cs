/*
 * A code-behind class with no fields, handlers or state; the panel's content comes from its XAML.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for HandleOptionLcds.xaml
    /// </summary>
    public partial class HandleOptionLcds : VELDEVAN.Controls.UserControl
    {
        public HandleOptionLcds ()
        {
            // This loads the markup content and has to run before the view is displayed.
            this.InitializeComponent ();
        }
    }
}
