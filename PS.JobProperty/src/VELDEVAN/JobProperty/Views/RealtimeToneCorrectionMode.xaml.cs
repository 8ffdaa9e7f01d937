/*
 * Code-behind with no state or handlers; each instance builds its markup-defined content through
 * InitializeComponent when it is created.
 */
using VELDEVAN.Controls;

namespace VELDEVAN.JobProperty.Views
{
	/// <summary>
	/// Interaction logic for RealtimeToneCorrectionMode.xaml
	/// </summary>
    public partial class RealtimeToneCorrectionMode : UserControl, IJobProperty
    {
        public RealtimeToneCorrectionMode()
        {
            InitializeComponent();
        }
    }
}
