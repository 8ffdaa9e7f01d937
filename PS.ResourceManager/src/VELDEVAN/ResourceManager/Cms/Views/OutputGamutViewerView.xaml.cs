using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that OutputGamutViewerFactory opens.
    /// </summary>
    public partial class OutputGamutViewerView : UserControl
    {
        public OutputGamutViewerView()
        {
            InitializeComponent();
        }
    }
}
