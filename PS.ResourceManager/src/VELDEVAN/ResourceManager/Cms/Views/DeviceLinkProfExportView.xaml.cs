using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that DeviceLinkProfExportFactory opens.
    /// </summary>
    public partial class DeviceLinkProfExportView : UserControl
    {
        public DeviceLinkProfExportView()
        {
            InitializeComponent();
        }
    }
}
