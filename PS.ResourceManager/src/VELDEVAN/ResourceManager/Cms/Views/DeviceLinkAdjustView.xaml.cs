using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that DeviceLinkProfileAdjustFactory opens.
    /// </summary>
    public partial class DeviceLinkAdjustView : UserControl
    {
        public DeviceLinkAdjustView()
        {
            InitializeComponent();
        }
    }
}
