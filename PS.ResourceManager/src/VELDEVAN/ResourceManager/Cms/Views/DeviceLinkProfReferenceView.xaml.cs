namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for DeviceLinkProfReferenceView.xaml
    /// </summary>
    public partial class DeviceLinkProfReferenceView
    {
        /// <summary>
        /// Init DeviceLinkProfReferenceView
        /// </summary>
        public DeviceLinkProfReferenceView()
        {
            InitializeComponent();
        }
    }
}
