using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that ColorShiftFactory opens.
    /// </summary>
    public partial class ColorShiftView : UserControl
    {
        public ColorShiftView()
        {
            InitializeComponent();
        }
    }
}
