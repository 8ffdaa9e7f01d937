using VELDEVAN.Controls;
using VELDEVAN.ResourceManager.Printer.ViewModels;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// The view that PaperSizeMgrTouchView_KEYK.xaml opens.
    /// </summary>
    public partial class PaperSizeImportView : UserControl
    {
        public PaperSizeImportView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the given view model.
        /// </summary>
        public PaperSizeImportView(PaperSizeImportVM viewModel) : this()
        {
            DataContext = viewModel;
        }
    }
}
