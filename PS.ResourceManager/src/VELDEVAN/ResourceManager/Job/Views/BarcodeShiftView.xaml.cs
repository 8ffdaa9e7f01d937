/*
 * Code-behind for a XAML user control whose only logic is loading its paired markup in the
 * constructor.
 */
namespace VELDEVAN.ResourceManager.Job.Views {
    /// <summary>
    /// BarcodeShiftView
    /// </summary>
    public partial class BarcodeShiftView : VELDEVAN.Controls.UserControl {
        
        public BarcodeShiftView() {
            InitializeComponent();
        }
    }
}
