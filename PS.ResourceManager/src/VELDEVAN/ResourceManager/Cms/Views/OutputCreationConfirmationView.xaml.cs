namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// Interaction logic for OutputCreationConfirmationView.xaml
    /// </summary>
    public partial class OutputCreationConfirmationView
    {
        /// <summary>
        ///     Initialize the OutputCreationConfirmationView
        /// </summary>
        public OutputCreationConfirmationView()
        {
            InitializeComponent();
        }
    }
}
