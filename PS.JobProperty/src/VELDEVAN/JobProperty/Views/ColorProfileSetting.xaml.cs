using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for ColorProfileSetting.xaml
    /// </summary>
    public partial class ColorProfileSetting : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public ColorProfileSetting()
        {
            // Loads the markup; any code touching named elements belongs after this line.
            InitializeComponent();
        }
    }
}
