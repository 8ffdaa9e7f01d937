using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that MediaSelectFactory opens.
    /// </summary>
    public partial class MediaSelectView : UserControl
    {
        public MediaSelectView()
        {
            InitializeComponent();
        }
    }
}
