using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that SaveFolderSelectFactory opens.
    /// </summary>
    public partial class SaveFolderSelectView : UserControl
    {
        public SaveFolderSelectView()
        {
            InitializeComponent();
        }
    }
}
