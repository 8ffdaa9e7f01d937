using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms
{
    /// <summary>
    /// The view that SpotColorImportResultDialogFactory opens.
    /// </summary>
    public partial class SpotColorImportResultView : UserControl
    {
        public SpotColorImportResultView()
        {
            InitializeComponent();
        }
    }
}
