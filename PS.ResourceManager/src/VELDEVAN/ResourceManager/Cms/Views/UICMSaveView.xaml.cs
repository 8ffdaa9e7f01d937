using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Cms.Views
{
    /// <summary>
    /// The view that UICMSaveFactory opens.
    /// </summary>
    public partial class UICMSaveView : UserControl
    {
        public UICMSaveView()
        {
            InitializeComponent();
        }
    }
}
