using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that AFPDSCopyFactry opens.
    /// </summary>
    public partial class AFPDSCopyView : UserControl
    {
        public AFPDSCopyView()
        {
            InitializeComponent();
        }
    }
}
