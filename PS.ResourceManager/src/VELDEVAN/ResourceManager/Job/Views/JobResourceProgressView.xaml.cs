using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that JobResourceProgressFactory opens.
    /// </summary>
    public partial class JobResourceProgressView : UserControl
    {
        public JobResourceProgressView()
        {
            InitializeComponent();
        }
    }
}
