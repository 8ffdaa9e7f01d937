using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for CmykColorCorrectionSystem.xaml
    /// </summary>
    public partial class CmykColorCorrectionSystem : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public CmykColorCorrectionSystem()
        {
            // Named elements from the markup stay null until this call, so later constructor code
            // goes after it.
            InitializeComponent();
        }
    }
}
