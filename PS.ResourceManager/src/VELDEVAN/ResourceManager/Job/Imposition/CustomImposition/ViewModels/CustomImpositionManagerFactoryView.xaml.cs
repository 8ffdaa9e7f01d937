using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Imposition.CustomImposition.ViewModels
{
    /// <summary>
    /// The view that CustomImpositionFactory opens.
    /// </summary>
    public partial class CustomImpositionManagerFactoryView : UserControl
    {
        public CustomImpositionManagerFactoryView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the given view model.
        /// </summary>
        public CustomImpositionManagerFactoryView(CustomImpositionManagerVM viewModel) : this()
        {
            DataContext = viewModel;
        }
    }
}
