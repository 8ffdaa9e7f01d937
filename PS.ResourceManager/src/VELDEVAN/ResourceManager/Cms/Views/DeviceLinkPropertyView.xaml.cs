using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that DeviceLinkPropertyFactory opens.
    /// </summary>
    public partial class DeviceLinkPropertyView : UserControl
    {
        public DeviceLinkPropertyView()
        {
            InitializeComponent();
        }
    }
}
