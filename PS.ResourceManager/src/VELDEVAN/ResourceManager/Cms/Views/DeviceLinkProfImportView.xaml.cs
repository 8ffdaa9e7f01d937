namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for DeviceLinkProfImportView.xaml
    /// </summary>
    public partial class DeviceLinkProfImportView
    {
        /// <summary>
        /// constructor of DeviceLinkProfImportView
        /// </summary>
        public DeviceLinkProfImportView()
        {
            InitializeComponent();
        }
    }
}
