namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for DeviceLinkProfileEditView.xaml
    /// </summary>
    public partial class DeviceLinkProfileEditView
    {
        /// <summary>
        /// Init DeviceLinkProfileEditView
        /// </summary>
        public DeviceLinkProfileEditView()
        {
            InitializeComponent();
        }
    }
}
