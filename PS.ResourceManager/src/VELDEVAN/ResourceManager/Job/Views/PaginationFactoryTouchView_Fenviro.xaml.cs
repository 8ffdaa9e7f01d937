using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Job.ViewModels;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that PaginationFactory opens.
    /// </summary>
    public partial class PaginationFactoryTouchView_Fenviro : UserControl
    {
        public PaginationFactoryTouchView_Fenviro()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the given view model.
        /// </summary>
        public PaginationFactoryTouchView_Fenviro(PaginationVM viewModel) : this()
        {
            DataContext = viewModel;
        }
    }
}
