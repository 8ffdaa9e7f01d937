using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for ColorText.xaml
    /// </summary>
    public partial class ColorText : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public ColorText()
        {
            // Named elements from the markup are assigned only when this call runs.
            InitializeComponent();
        }
    }
}
