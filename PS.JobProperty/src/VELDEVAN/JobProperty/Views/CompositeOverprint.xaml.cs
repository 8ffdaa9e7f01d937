using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for CompositeOverprint.xaml
    /// </summary>
    public partial class CompositeOverprint : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public CompositeOverprint()
        {
            // Loads the markup; code reading named elements must run after this line.
            InitializeComponent();
        }
    }
}
