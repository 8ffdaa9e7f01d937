using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that ColorPatchFactory opens.
    /// </summary>
    public partial class ColorPatchFactoryView : UserControl
    {
        public ColorPatchFactoryView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the given view model.
        /// </summary>
        public ColorPatchFactoryView(ViewModels.ColorPatchVM viewModel) : this()
        {
            DataContext = viewModel;
        }
    }
}
