using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for Booklet.xaml.
    /// Represents Booklet layout view.
    /// </summary>
    public partial class Booklet : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the Booklet class.
        /// </summary>
        public Booklet()
        {
            // Builds the booklet layout view from its XAML.
            InitializeComponent();
        }
    }
}
