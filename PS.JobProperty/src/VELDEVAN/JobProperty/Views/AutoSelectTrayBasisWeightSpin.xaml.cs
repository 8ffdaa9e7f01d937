/*
 * Code-behind for a XAML control based on VELDEVAN.Controls.UserControl and marked IJobProperty;
 * it only loads its markup.
 */
namespace VELDEVAN.JobProperty.Views
{
    public partial class AutoSelectTrayBasisWeightSpin : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public AutoSelectTrayBasisWeightSpin()
        {
            // InitializeComponent builds the elements declared in the paired .xaml file; without
            // this call the control shows nothing.
            InitializeComponent();
        }
    }
}
