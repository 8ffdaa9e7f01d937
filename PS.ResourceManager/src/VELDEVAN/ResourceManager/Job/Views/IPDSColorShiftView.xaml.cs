using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that IPDSColorShiftFactory opens.
    /// </summary>
    public partial class IPDSColorShiftView : UserControl
    {
        public IPDSColorShiftView()
        {
            InitializeComponent();
        }
    }
}
