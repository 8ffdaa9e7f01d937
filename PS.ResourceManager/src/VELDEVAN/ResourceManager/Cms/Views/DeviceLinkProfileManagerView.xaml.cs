namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for DeviceLinkProfileManagerView.xaml
    /// </summary>
    public partial class DeviceLinkProfileManagerView
    {
        /// <summary>
        ///     Initialize the DeviceLinkProfileManagerView
        /// </summary>
        public DeviceLinkProfileManagerView()
        {
            InitializeComponent();
        }
    }
}
