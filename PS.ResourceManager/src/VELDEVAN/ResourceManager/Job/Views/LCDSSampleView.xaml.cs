using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that LCDSSampleFactory opens.
    /// </summary>
    public partial class LCDSSampleView : UserControl
    {
        public LCDSSampleView()
        {
            InitializeComponent();
        }
    }
}
