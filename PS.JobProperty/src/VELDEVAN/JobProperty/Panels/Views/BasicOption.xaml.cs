using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Panels.Views
{
    public partial class BasicOption : UserControl
    {
        public BasicOption()
        {
            // Loads the XAML layout; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
