using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for CmykQuickProfileGeneration.xaml
    /// </summary>
    public partial class CmykQuickProfileGeneration : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public CmykQuickProfileGeneration()
        {
            // The markup is loaded here, and named elements become usable only after this call
            // returns.
            InitializeComponent();
        }
    }
}
