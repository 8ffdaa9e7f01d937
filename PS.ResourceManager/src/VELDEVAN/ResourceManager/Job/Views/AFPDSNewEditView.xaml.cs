using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that AFPDSNewEditFactory opens.
    /// </summary>
    public partial class AFPDSNewEditView : UserControl
    {
        public AFPDSNewEditView()
        {
            InitializeComponent();
        }
    }
}
