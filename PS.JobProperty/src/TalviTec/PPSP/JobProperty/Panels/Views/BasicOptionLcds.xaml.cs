using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for BasicOptionLcds.xaml.
    /// Represents Basic option view for LCDS.
    /// </summary>
    public partial class BasicOptionLcds : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the BasicOptionLcds class.
        /// </summary>
        public BasicOptionLcds()
        {
            // Builds the LCDS basic option view from its XAML.
            InitializeComponent();
        }
    }
}
