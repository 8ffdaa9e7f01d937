using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Panels.ViewModels;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for Cms.xaml.
    /// Represents Cms view.
    /// </summary>
    public partial class Cms : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the Cms class.
        /// </summary>
        public Cms()
        {
            // Builds the Cms view from its XAML.
            InitializeComponent();
        }
    }
}
