using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that OutputCreationFileSelectFactory opens.
    /// </summary>
    public partial class OutputCreationFileSelectView : UserControl
    {
        public OutputCreationFileSelectView()
        {
            InitializeComponent();
        }
    }
}
