using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that LCDSSampleFactory opens.
    /// </summary>
    public partial class LCDSSampleTouchView : UserControl
    {
        public LCDSSampleTouchView()
        {
            InitializeComponent();
        }
    }
}
