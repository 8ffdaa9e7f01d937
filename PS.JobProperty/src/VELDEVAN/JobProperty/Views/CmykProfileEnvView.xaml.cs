using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for CmykProfileEnvView.xaml
    /// </summary>
    public partial class CmykProfileEnvView : VELDEVAN.Controls.UserControl
    {
        public CmykProfileEnvView()
        {
            // Builds the control tree from the markup; named fields are null before this runs.
            InitializeComponent();
        }
    }
}
