using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// The view that PaperSizeMgrTouchView_KEYK.xaml opens.
    /// </summary>
    public partial class PaperSizeExportView : UserControl
    {
        public PaperSizeExportView()
        {
            InitializeComponent();
        }
    }
}
