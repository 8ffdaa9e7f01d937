using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// The view that PaperSizePropDialogFactory opens.
    /// </summary>
    public partial class PaperSizePropTouchView_Fenviro : UserControl
    {
        public PaperSizePropTouchView_Fenviro()
        {
            InitializeComponent();
        }
    }
}
