using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for ColorCMYK.xaml
    /// </summary>
    public partial class ColorCMYK : VELDEVAN.Controls.UserControl
    {
        /// <summary>
        /// The markup supplies the whole layout, and the constructor must call InitializeComponent
        /// before anything touches its named elements.
        /// </summary>
        public ColorCMYK ()
        {
            this.InitializeComponent ();
        }
    }
}
