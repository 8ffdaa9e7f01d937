using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that DeviceLinkProfileAdjustProfFactory opens.
    /// </summary>
    public partial class DeviceLinkAdjustProfView : UserControl
    {
        public DeviceLinkAdjustProfView()
        {
            InitializeComponent();
        }
    }
}
