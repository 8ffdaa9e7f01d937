using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.ResourceSet.Views
{
    /// <summary>
    /// The view that ResourceSetFactory opens.
    /// </summary>
    public partial class ResourceSetTouchView_Fenviro : UserControl
    {
        public ResourceSetTouchView_Fenviro()
        {
            InitializeComponent();
        }
    }
}
