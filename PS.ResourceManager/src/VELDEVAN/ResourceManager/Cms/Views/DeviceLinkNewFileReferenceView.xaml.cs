using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that DeviceLinkNewFileReferenceFactory opens.
    /// </summary>
    public partial class DeviceLinkNewFileReferenceView : UserControl
    {
        public DeviceLinkNewFileReferenceView()
        {
            InitializeComponent();
        }
    }
}
