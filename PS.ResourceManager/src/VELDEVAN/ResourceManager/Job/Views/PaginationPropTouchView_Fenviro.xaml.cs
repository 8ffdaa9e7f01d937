using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that PaginationTouchJobPropSettingFactory opens.
    /// </summary>
    public partial class PaginationPropTouchView_Fenviro : UserControl
    {
        public PaginationPropTouchView_Fenviro()
        {
            InitializeComponent();
        }
    }
}
