using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for CMYKColorCorrection.xaml
    /// </summary>
    public partial class CMYKColorCorrection : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public CMYKColorCorrection()
        {
            // Loads the markup; any constructor logic using named elements must follow this call.
            InitializeComponent();
        }
    }
}
