using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Printer.Views
{
    /// <summary>
    /// The view that PaperSizePropFactory opens.
    /// </summary>
    public partial class PaperSizePropView : UserControl
    {
        public PaperSizePropView()
        {
            InitializeComponent();
        }
    }
}
