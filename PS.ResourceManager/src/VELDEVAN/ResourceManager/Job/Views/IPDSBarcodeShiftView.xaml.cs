using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that IPDSBarcodeShiftFactory opens.
    /// </summary>
    public partial class IPDSBarcodeShiftView : UserControl
    {
        public IPDSBarcodeShiftView()
        {
            InitializeComponent();
        }
    }
}
