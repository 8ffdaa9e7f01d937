using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.Views
{
    /// <summary>
    /// The view that CustomImposerFactory opens.
    /// </summary>
    public partial class CustomImposerView : UserControl
    {
        public CustomImposerView()
        {
            InitializeComponent();
        }
    }
}
