using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that SpecialTonerFactory opens.
    /// </summary>
    public partial class SpecialTonerFactoryView : UserControl
    {
        public SpecialTonerFactoryView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the given view model.
        /// </summary>
        public SpecialTonerFactoryView(SpecialTonerVM viewModel) : this()
        {
            DataContext = viewModel;
        }
    }
}
