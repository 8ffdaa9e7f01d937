using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that CustomNoteFactory opens.
    /// </summary>
    public partial class CustomNoteFactoryView : UserControl
    {
        public CustomNoteFactoryView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the given view model.
        /// </summary>
        public CustomNoteFactoryView(ViewModels.CustomNoteVM viewModel) : this()
        {
            DataContext = viewModel;
        }
    }
}
