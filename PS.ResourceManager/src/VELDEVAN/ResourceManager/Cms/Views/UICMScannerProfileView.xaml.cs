using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that UICMScannerProfileFactory opens.
    /// </summary>
    public partial class UICMScannerProfileView : UserControl
    {
        public UICMScannerProfileView()
        {
            InitializeComponent();
        }
    }
}
