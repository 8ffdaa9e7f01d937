using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that LCDSCopyFactory opens.
    /// </summary>
    public partial class LCDSCopyView : UserControl
    {
        public LCDSCopyView()
        {
            InitializeComponent();
        }
    }
}
