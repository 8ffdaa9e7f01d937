using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that PaginationFactory opens.
    /// </summary>
    public partial class PaginationFactoryTouchView : UserControl
    {
        public PaginationFactoryTouchView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the given view model.
        /// </summary>
        public PaginationFactoryTouchView(PaginationVM viewModel) : this()
        {
            DataContext = viewModel;
        }
    }
}
