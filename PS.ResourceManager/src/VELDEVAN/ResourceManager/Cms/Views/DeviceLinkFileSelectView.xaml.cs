using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that DeviceLinkFileSelectFactory opens.
    /// </summary>
    public partial class DeviceLinkFileSelectView : UserControl
    {
        public DeviceLinkFileSelectView()
        {
            InitializeComponent();
        }
    }
}
