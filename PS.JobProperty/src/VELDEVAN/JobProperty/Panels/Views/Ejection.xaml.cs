using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for Ejection.xaml
    /// </summary>
    public partial class Ejection : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// InitializeComponent builds this panel from its markup; named elements are null until it
        /// has run.
        /// </summary>
        public Ejection ()
        {
            this.InitializeComponent ();
        }
    }
}
