/*
 * Job-property view made up solely of its XAML content, which the constructor loads once per
 * instance.
 */
using VELDEVAN.Controls;
namespace VELDEVAN.JobProperty.Views
{
	/// <summary>
	/// Interaction logic for RealtimeAlignmentCorrectionMode.xaml
	/// </summary>
    public partial class RealtimeAlignmentCorrectionMode : UserControl, IJobProperty
    {
        public RealtimeAlignmentCorrectionMode()
        {
            InitializeComponent();
        }
    }
}
