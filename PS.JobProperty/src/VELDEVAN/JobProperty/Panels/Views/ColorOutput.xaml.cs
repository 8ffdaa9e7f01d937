using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for ColorOutput.xaml
    /// </summary>
    public partial class ColorOutput : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// Any setup placed before InitializeComponent would run before the layout is loaded from
        /// the markup, so keep that call first.
        /// </summary>
        public ColorOutput ()
        {
            this.InitializeComponent ();
        }
    }
}
