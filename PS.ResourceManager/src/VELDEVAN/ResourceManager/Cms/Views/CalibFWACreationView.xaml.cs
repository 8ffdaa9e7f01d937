using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that CalibFWACreationFactory opens.
    /// </summary>
    public partial class CalibFWACreationView : UserControl
    {
        public CalibFWACreationView()
        {
            InitializeComponent();
        }
    }
}
