namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for DeviceLinkProfPropsView.xaml
    /// </summary>
    public partial class DeviceLinkProfPropsView
    {
        /// <summary>
        /// Init DeviceLinkProfPropsView
        /// </summary>
        public DeviceLinkProfPropsView()
        {
            InitializeComponent();
        }
    }
}
