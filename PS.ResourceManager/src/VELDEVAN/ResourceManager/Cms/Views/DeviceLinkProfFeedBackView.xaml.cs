using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that DeviceLinkProfFeedBackFactory opens.
    /// </summary>
    public partial class DeviceLinkProfFeedBackView : UserControl
    {
        public DeviceLinkProfFeedBackView()
        {
            InitializeComponent();
        }
    }
}
