using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Views
{
    /// <summary>
    /// The view that PCLCustomMediaFactory opens.
    /// </summary>
    public partial class PCLCustomMediaView : UserControl
    {
        public PCLCustomMediaView()
        {
            InitializeComponent();
        }
    }
}
