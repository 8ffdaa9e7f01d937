using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// The view that PaperSizePropDialogFactory opens.
    /// </summary>
    public partial class PaperSizeImportTouchView_Fenviro : UserControl
    {
        public PaperSizeImportTouchView_Fenviro()
        {
            InitializeComponent();
        }
    }
}
