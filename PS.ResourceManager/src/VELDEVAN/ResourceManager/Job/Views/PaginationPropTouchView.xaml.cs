using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that PaginationTouchJobPropSettingFactory opens.
    /// </summary>
    public partial class PaginationPropTouchView : UserControl
    {
        public PaginationPropTouchView()
        {
            InitializeComponent();
        }
    }
}
