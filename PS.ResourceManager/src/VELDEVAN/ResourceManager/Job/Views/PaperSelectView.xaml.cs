using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that PaperSelectFactory opens.
    /// </summary>
    public partial class PaperSelectView : UserControl
    {
        public PaperSelectView()
        {
            InitializeComponent();
        }
    }
}
