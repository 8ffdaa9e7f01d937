namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for DeviceLinkCmykProfileView.xaml
    /// </summary>
    public partial class DeviceLinkCmykProfileView
    {
        /// <summary>
        /// Init DeviceLinkCmykProfileView
        /// </summary>
        public DeviceLinkCmykProfileView()
        {
            InitializeComponent();
        }
    }
}
