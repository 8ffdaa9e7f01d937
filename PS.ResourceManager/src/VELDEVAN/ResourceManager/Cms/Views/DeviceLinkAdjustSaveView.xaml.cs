using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that DeviceLinkAdjustSaveFactory opens.
    /// </summary>
    public partial class DeviceLinkAdjustSaveView : UserControl
    {
        public DeviceLinkAdjustSaveView()
        {
            InitializeComponent();
        }
    }
}
