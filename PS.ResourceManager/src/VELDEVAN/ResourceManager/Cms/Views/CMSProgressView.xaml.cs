using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that CMSProgressFactory opens.
    /// </summary>
    public partial class CMSProgressView : UserControl
    {
        public CMSProgressView()
        {
            InitializeComponent();
        }
    }
}
