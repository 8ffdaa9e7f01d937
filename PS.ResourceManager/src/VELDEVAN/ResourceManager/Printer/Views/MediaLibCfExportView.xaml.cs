using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// The view that MediaLibraryExportFactory opens.
    /// </summary>
    public partial class MediaLibCfExportView : UserControl
    {
        public MediaLibCfExportView()
        {
            InitializeComponent();
        }
    }
}
