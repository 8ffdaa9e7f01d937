namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for OutputCreationSettingView.xaml
    /// </summary>
    public partial class OutputCreationSettingView
    {
        /// <summary>
        ///     Initialize the OutputCreationSettingView
        /// </summary>
        public OutputCreationSettingView()
        {
            InitializeComponent();
        }
    }
}
