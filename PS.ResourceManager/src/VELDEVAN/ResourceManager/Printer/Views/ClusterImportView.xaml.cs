using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// The view that ClusterImportFactory opens.
    /// </summary>
    public partial class ClusterImportView : UserControl
    {
        public ClusterImportView()
        {
            InitializeComponent();
        }
    }
}
