using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.Panels.ViewModels;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for Clear.xaml.
    /// Represents Clear alert view.
    /// </summary>
    public partial class Clear : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the Clear class.
        /// </summary>
        public Clear()
        {
            // Builds the Clear alert view from its XAML.
            InitializeComponent();
        }
    }
}
