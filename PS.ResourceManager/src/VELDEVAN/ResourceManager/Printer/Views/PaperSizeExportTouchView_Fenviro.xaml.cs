using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// The view that PaperSizePropDialogFactory opens.
    /// </summary>
    public partial class PaperSizeExportTouchView_Fenviro : UserControl
    {
        public PaperSizeExportTouchView_Fenviro()
        {
            InitializeComponent();
        }
    }
}
