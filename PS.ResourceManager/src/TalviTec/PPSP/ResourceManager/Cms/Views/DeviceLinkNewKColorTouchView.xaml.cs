namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for DeviceLinkNewKColorTouchView.xaml
    /// </summary>
    public partial class DeviceLinkNewKColorTouchView
    {
        /// <summary>
        /// Init DeviceLinkNewKColorTouchView
        /// </summary>
        public DeviceLinkNewKColorTouchView()
        {
            // Loads the XAML markup; named elements stay null until this has run.
            InitializeComponent();
        }
    }
}
