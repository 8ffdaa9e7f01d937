namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for OutputCreationProgressView.xaml
    /// </summary>
    public partial class OutputCreationProgressView
    {
        public OutputCreationProgressView()
        {
            InitializeComponent();
        }
    }
}
