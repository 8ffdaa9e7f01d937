/*
 * A panel view that only builds its XAML-defined content when constructed and holds no state or
 * handlers.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for HandleOptionFIMP.xaml
    /// </summary>
    public partial class HandleOptionFIMP : VELDEVAN.Controls.UserControl
    {
        public HandleOptionFIMP ()
        {
            // Without this call, none of the elements declared in the markup would exist.
            this.InitializeComponent ();
        }
    }
}
