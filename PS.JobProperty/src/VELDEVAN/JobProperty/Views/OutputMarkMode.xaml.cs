using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// Interaction logic for OutputMarkMode.xaml
    /// </summary>
    public partial class OutputMarkMode : UserControl, IJobProperty
    {
        /// <summary>
        /// Mark output settings are declared in markup; InitializeComponent must run before any
        /// named element is accessed in code.
        /// </summary>
        public OutputMarkMode()
        {
            InitializeComponent();
        }
    }
}
