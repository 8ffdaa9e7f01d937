using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that CalibrationSelectFactory opens.
    /// </summary>
    public partial class CalibrationSelectView : UserControl
    {
        public CalibrationSelectView()
        {
            InitializeComponent();
        }
    }
}
