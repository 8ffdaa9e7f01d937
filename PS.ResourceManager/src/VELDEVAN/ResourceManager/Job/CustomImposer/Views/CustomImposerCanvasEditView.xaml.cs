using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.CustomImposer.Views
{
    /// <summary>
    /// The view that CustomImposerCanvasEditFactory opens.
    /// </summary>
    public partial class CustomImposerCanvasEditView : UserControl
    {
        public CustomImposerCanvasEditView()
        {
            InitializeComponent();
        }
    }
}
