using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// Interaction logic for ColorAll.xaml.
    /// Represents All color view for customization.
    /// </summary>
    public partial class ColorAll : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the ColorAll class.
        /// </summary>
        public ColorAll()
        {
            // Builds the customization color view from its XAML.
            InitializeComponent();
        }
    }
}
