using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// The view that ClusterExportFactory opens.
    /// </summary>
    public partial class ClusterExportView : UserControl
    {
        public ClusterExportView()
        {
            InitializeComponent();
        }
    }
}
