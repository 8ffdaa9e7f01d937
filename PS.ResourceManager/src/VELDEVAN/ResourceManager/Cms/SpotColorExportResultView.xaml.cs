using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// The view that SpotColorExportResultDialogFactory opens.
    /// </summary>
    public partial class SpotColorExportResultView : UserControl
    {
        public SpotColorExportResultView()
        {
            InitializeComponent();
        }
    }
}
