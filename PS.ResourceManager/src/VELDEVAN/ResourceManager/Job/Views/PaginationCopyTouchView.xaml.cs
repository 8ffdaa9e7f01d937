using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that PaginationTouchCopyFactory opens.
    /// </summary>
    public partial class PaginationCopyTouchView : UserControl
    {
        public PaginationCopyTouchView()
        {
            InitializeComponent();
        }
    }
}
