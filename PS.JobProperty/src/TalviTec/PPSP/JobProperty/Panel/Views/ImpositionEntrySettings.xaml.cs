using System.Windows;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panel.Views
{
    /// <summary>
    /// Interaction logic for ImpositionEntrySettings.xaml.
    /// Represents external imposition option settings view.
    /// </summary>
    public partial class ImpositionEntrySettings : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the ImpositionEntrySettings class.
        /// </summary>
        public ImpositionEntrySettings()
        {
            // Builds the external imposition settings view from its XAML.
            InitializeComponent();
        }
    }
}
