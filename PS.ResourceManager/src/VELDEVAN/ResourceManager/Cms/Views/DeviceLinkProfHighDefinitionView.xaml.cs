using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that DeviceLinkProfHighDefinitionFactory opens.
    /// </summary>
    public partial class DeviceLinkProfHighDefinitionView : UserControl
    {
        public DeviceLinkProfHighDefinitionView()
        {
            InitializeComponent();
        }
    }
}
