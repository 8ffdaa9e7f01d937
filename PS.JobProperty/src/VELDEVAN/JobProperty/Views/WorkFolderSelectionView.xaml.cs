/*
 * Code-behind that only loads the view's markup through InitializeComponent.
 */
namespace VELDEVAN.JobProperty.Views
{
    public partial class WorkFolderSelectionView : VELDEVAN.Controls.UserControl
    {
        public WorkFolderSelectionView()
        {
            InitializeComponent();
        }
    }
}
